namespace ZaltaTia {
    partial class MemberP {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberP));
            this.CardNumTxt = new CCWin.SkinControl.SkinWaterTextBox();
            this.PhoneTxt = new CCWin.SkinControl.SkinWaterTextBox();
            this.NameTxt = new CCWin.SkinControl.SkinWaterTextBox();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.CardLab = new CCWin.SkinControl.SkinLabel();
            this.NameLab = new CCWin.SkinControl.SkinLabel();
            this.PhoneLab = new CCWin.SkinControl.SkinLabel();
            this.LevelLab = new CCWin.SkinControl.SkinLabel();
            this.DiscountLab = new CCWin.SkinControl.SkinLabel();
            this.IntegralTxt = new CCWin.SkinControl.SkinLabel();
            this.BalanceTxt = new CCWin.SkinControl.SkinLabel();
            this.skinLabel8 = new CCWin.SkinControl.SkinLabel();
            this.skinLabel9 = new CCWin.SkinControl.SkinLabel();
            this.PaymentLab = new CCWin.SkinControl.SkinLabel();
            this.GatherinLab = new CCWin.SkinControl.SkinLabel();
            this.logGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.SelectButton = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.OKButton = new CCWin.SkinControl.SkinButton();
            this.skinLine2 = new CCWin.SkinControl.SkinLine();
            this.logGroupBox.SuspendLayout();
            this.skinGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CardNumTxt
            // 
            this.CardNumTxt.Location = new System.Drawing.Point(220, 71);
            this.CardNumTxt.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.CardNumTxt.Name = "CardNumTxt";
            this.CardNumTxt.Size = new System.Drawing.Size(165, 31);
            this.CardNumTxt.TabIndex = 1;
            this.CardNumTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.CardNumTxt.WaterText = "卡号";
            // 
            // PhoneTxt
            // 
            this.PhoneTxt.Location = new System.Drawing.Point(13, 71);
            this.PhoneTxt.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.PhoneTxt.Name = "PhoneTxt";
            this.PhoneTxt.Size = new System.Drawing.Size(164, 31);
            this.PhoneTxt.TabIndex = 0;
            this.PhoneTxt.WaterColor = System.Drawing.Color.Red;
            this.PhoneTxt.WaterText = "手机号";
            // 
            // NameTxt
            // 
            this.NameTxt.Location = new System.Drawing.Point(428, 71);
            this.NameTxt.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.NameTxt.Name = "NameTxt";
            this.NameTxt.Size = new System.Drawing.Size(164, 31);
            this.NameTxt.TabIndex = 2;
            this.NameTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.NameTxt.WaterText = "姓名";
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.Transparent;
            this.skinLine1.LineColor = System.Drawing.Color.Silver;
            this.skinLine1.LineHeight = 1;
            this.skinLine1.Location = new System.Drawing.Point(1, 121);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(809, 10);
            this.skinLine1.TabIndex = 3;
            this.skinLine1.Text = "skinLine1";
            // 
            // CardLab
            // 
            this.CardLab.AutoSize = true;
            this.CardLab.BackColor = System.Drawing.Color.Transparent;
            this.CardLab.BorderColor = System.Drawing.Color.Transparent;
            this.CardLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CardLab.Location = new System.Drawing.Point(324, 151);
            this.CardLab.Name = "CardLab";
            this.CardLab.Size = new System.Drawing.Size(97, 21);
            this.CardLab.TabIndex = 4;
            this.CardLab.Text = "会员卡号: --";
            // 
            // NameLab
            // 
            this.NameLab.AutoSize = true;
            this.NameLab.BackColor = System.Drawing.Color.Transparent;
            this.NameLab.BorderColor = System.Drawing.Color.Transparent;
            this.NameLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.NameLab.Location = new System.Drawing.Point(356, 191);
            this.NameLab.Name = "NameLab";
            this.NameLab.Size = new System.Drawing.Size(65, 21);
            this.NameLab.TabIndex = 5;
            this.NameLab.Text = "姓名: --";
            // 
            // PhoneLab
            // 
            this.PhoneLab.AutoSize = true;
            this.PhoneLab.BackColor = System.Drawing.Color.Transparent;
            this.PhoneLab.BorderColor = System.Drawing.Color.Transparent;
            this.PhoneLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PhoneLab.Location = new System.Drawing.Point(324, 231);
            this.PhoneLab.Name = "PhoneLab";
            this.PhoneLab.Size = new System.Drawing.Size(97, 21);
            this.PhoneLab.TabIndex = 6;
            this.PhoneLab.Text = "手机号码: --";
            // 
            // LevelLab
            // 
            this.LevelLab.AutoSize = true;
            this.LevelLab.BackColor = System.Drawing.Color.Transparent;
            this.LevelLab.BorderColor = System.Drawing.Color.Transparent;
            this.LevelLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LevelLab.Location = new System.Drawing.Point(324, 271);
            this.LevelLab.Name = "LevelLab";
            this.LevelLab.Size = new System.Drawing.Size(97, 21);
            this.LevelLab.TabIndex = 7;
            this.LevelLab.Text = "会员级别: --";
            // 
            // DiscountLab
            // 
            this.DiscountLab.AutoSize = true;
            this.DiscountLab.BackColor = System.Drawing.Color.Transparent;
            this.DiscountLab.BorderColor = System.Drawing.Color.Transparent;
            this.DiscountLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DiscountLab.Location = new System.Drawing.Point(340, 310);
            this.DiscountLab.Name = "DiscountLab";
            this.DiscountLab.Size = new System.Drawing.Size(81, 21);
            this.DiscountLab.TabIndex = 8;
            this.DiscountLab.Text = "折扣率: --";
            // 
            // IntegralTxt
            // 
            this.IntegralTxt.AutoSize = true;
            this.IntegralTxt.BackColor = System.Drawing.Color.Transparent;
            this.IntegralTxt.BorderColor = System.Drawing.Color.Transparent;
            this.IntegralTxt.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IntegralTxt.Location = new System.Drawing.Point(356, 351);
            this.IntegralTxt.Name = "IntegralTxt";
            this.IntegralTxt.Size = new System.Drawing.Size(65, 21);
            this.IntegralTxt.TabIndex = 9;
            this.IntegralTxt.Text = "积分: --";
            // 
            // BalanceTxt
            // 
            this.BalanceTxt.AutoSize = true;
            this.BalanceTxt.BackColor = System.Drawing.Color.Transparent;
            this.BalanceTxt.BorderColor = System.Drawing.Color.Transparent;
            this.BalanceTxt.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BalanceTxt.Location = new System.Drawing.Point(356, 391);
            this.BalanceTxt.Name = "BalanceTxt";
            this.BalanceTxt.Size = new System.Drawing.Size(65, 21);
            this.BalanceTxt.TabIndex = 10;
            this.BalanceTxt.Text = "余额: --";
            // 
            // skinLabel8
            // 
            this.skinLabel8.AutoSize = true;
            this.skinLabel8.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel8.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel8.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel8.Location = new System.Drawing.Point(357, 471);
            this.skinLabel8.Name = "skinLabel8";
            this.skinLabel8.Size = new System.Drawing.Size(46, 21);
            this.skinLabel8.TabIndex = 11;
            this.skinLabel8.Text = "应付:";
            // 
            // skinLabel9
            // 
            this.skinLabel9.AutoSize = true;
            this.skinLabel9.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel9.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel9.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel9.Location = new System.Drawing.Point(325, 511);
            this.skinLabel9.Name = "skinLabel9";
            this.skinLabel9.Size = new System.Drawing.Size(78, 21);
            this.skinLabel9.TabIndex = 12;
            this.skinLabel9.Text = "支付金额:";
            // 
            // PaymentLab
            // 
            this.PaymentLab.AutoSize = true;
            this.PaymentLab.BackColor = System.Drawing.Color.Transparent;
            this.PaymentLab.BorderColor = System.Drawing.Color.Transparent;
            this.PaymentLab.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PaymentLab.ForeColor = System.Drawing.Color.Blue;
            this.PaymentLab.Location = new System.Drawing.Point(420, 468);
            this.PaymentLab.Name = "PaymentLab";
            this.PaymentLab.Size = new System.Drawing.Size(48, 27);
            this.PaymentLab.TabIndex = 13;
            this.PaymentLab.Text = "100";
            // 
            // GatherinLab
            // 
            this.GatherinLab.AutoSize = true;
            this.GatherinLab.BackColor = System.Drawing.Color.Transparent;
            this.GatherinLab.BorderColor = System.Drawing.Color.Transparent;
            this.GatherinLab.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.GatherinLab.ForeColor = System.Drawing.Color.Red;
            this.GatherinLab.Location = new System.Drawing.Point(420, 508);
            this.GatherinLab.Name = "GatherinLab";
            this.GatherinLab.Size = new System.Drawing.Size(48, 27);
            this.GatherinLab.TabIndex = 14;
            this.GatherinLab.Text = "100";
            // 
            // logGroupBox
            // 
            this.logGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.logGroupBox.BorderColor = System.Drawing.Color.Transparent;
            this.logGroupBox.Controls.Add(this.SelectButton);
            this.logGroupBox.ForeColor = System.Drawing.Color.Blue;
            this.logGroupBox.Location = new System.Drawing.Point(642, 55);
            this.logGroupBox.Name = "logGroupBox";
            this.logGroupBox.RectBackColor = System.Drawing.Color.Red;
            this.logGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.logGroupBox.Size = new System.Drawing.Size(134, 51);
            this.logGroupBox.TabIndex = 15;
            this.logGroupBox.TabStop = false;
            this.logGroupBox.TitleBorderColor = System.Drawing.Color.Red;
            this.logGroupBox.TitleRectBackColor = System.Drawing.Color.White;
            this.logGroupBox.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // SelectButton
            // 
            this.SelectButton.BackColor = System.Drawing.Color.Transparent;
            this.SelectButton.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.SelectButton.DownBack = null;
            this.SelectButton.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.SelectButton.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SelectButton.ForeColor = System.Drawing.Color.White;
            this.SelectButton.Location = new System.Drawing.Point(1, 13);
            this.SelectButton.MouseBack = null;
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.NormlBack = null;
            this.SelectButton.Size = new System.Drawing.Size(133, 38);
            this.SelectButton.TabIndex = 0;
            this.SelectButton.Text = "查询";
            this.SelectButton.UseVisualStyleBackColor = false;
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.Controls.Add(this.OKButton);
            this.skinGroupBox1.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox1.Location = new System.Drawing.Point(344, 535);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.RectBackColor = System.Drawing.Color.Red;
            this.skinGroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox1.Size = new System.Drawing.Size(134, 51);
            this.skinGroupBox1.TabIndex = 16;
            this.skinGroupBox1.TabStop = false;
            this.skinGroupBox1.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox1.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.Color.Transparent;
            this.OKButton.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.OKButton.DownBack = null;
            this.OKButton.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.OKButton.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OKButton.ForeColor = System.Drawing.Color.White;
            this.OKButton.Location = new System.Drawing.Point(1, 13);
            this.OKButton.MouseBack = null;
            this.OKButton.Name = "OKButton";
            this.OKButton.NormlBack = null;
            this.OKButton.Size = new System.Drawing.Size(133, 38);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "确认支付";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // skinLine2
            // 
            this.skinLine2.BackColor = System.Drawing.Color.Transparent;
            this.skinLine2.LineColor = System.Drawing.Color.Silver;
            this.skinLine2.LineHeight = 1;
            this.skinLine2.Location = new System.Drawing.Point(2, 441);
            this.skinLine2.Name = "skinLine2";
            this.skinLine2.Size = new System.Drawing.Size(809, 10);
            this.skinLine2.TabIndex = 17;
            this.skinLine2.Text = "skinLine2";
            // 
            // MemberP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionBackColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(105)))), ((int)(((byte)(202)))));
            this.CaptionBackColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(105)))), ((int)(((byte)(202)))));
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 55;
            this.ClientSize = new System.Drawing.Size(812, 615);
            this.CloseBoxSize = new System.Drawing.Size(42, 51);
            this.CloseDownBack = global::ZaltaTia.Properties.Resources.cc;
            this.CloseMouseBack = global::ZaltaTia.Properties.Resources.cch;
            this.CloseNormlBack = global::ZaltaTia.Properties.Resources.cc;
            this.Controls.Add(this.skinLine2);
            this.Controls.Add(this.skinGroupBox1);
            this.Controls.Add(this.logGroupBox);
            this.Controls.Add(this.GatherinLab);
            this.Controls.Add(this.PaymentLab);
            this.Controls.Add(this.skinLabel9);
            this.Controls.Add(this.skinLabel8);
            this.Controls.Add(this.BalanceTxt);
            this.Controls.Add(this.IntegralTxt);
            this.Controls.Add(this.DiscountLab);
            this.Controls.Add(this.LevelLab);
            this.Controls.Add(this.PhoneLab);
            this.Controls.Add(this.NameLab);
            this.Controls.Add(this.CardLab);
            this.Controls.Add(this.skinLine1);
            this.Controls.Add(this.NameTxt);
            this.Controls.Add(this.PhoneTxt);
            this.Controls.Add(this.CardNumTxt);
            this.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.MaxDownBack = global::ZaltaTia.Properties.Resources.c;
            this.MaximumSize = new System.Drawing.Size(812, 615);
            this.MaxMouseBack = global::ZaltaTia.Properties.Resources.ch;
            this.MaxNormlBack = global::ZaltaTia.Properties.Resources.c;
            this.MaxSize = new System.Drawing.Size(42, 51);
            this.MiniDownBack = global::ZaltaTia.Properties.Resources.j;
            this.MiniMouseBack = global::ZaltaTia.Properties.Resources.jh;
            this.MinimumSize = new System.Drawing.Size(812, 615);
            this.MiniNormlBack = global::ZaltaTia.Properties.Resources.j;
            this.MiniSize = new System.Drawing.Size(42, 51);
            this.Name = "MemberP";
            this.RestoreDownBack = global::ZaltaTia.Properties.Resources.c;
            this.RestoreMouseBack = global::ZaltaTia.Properties.Resources.ch;
            this.RestoreNormlBack = global::ZaltaTia.Properties.Resources.c;
            this.ShowDrawIcon = false;
            this.Text = "会员支付";
            this.TitleCenter = true;
            this.TitleColor = System.Drawing.Color.White;
            this.Load += new System.EventHandler(this.MemberP_Load);
            this.logGroupBox.ResumeLayout(false);
            this.skinGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinWaterTextBox CardNumTxt;
        private CCWin.SkinControl.SkinWaterTextBox PhoneTxt;
        private CCWin.SkinControl.SkinWaterTextBox NameTxt;
        private CCWin.SkinControl.SkinLine skinLine1;
        private CCWin.SkinControl.SkinLabel CardLab;
        private CCWin.SkinControl.SkinLabel NameLab;
        private CCWin.SkinControl.SkinLabel PhoneLab;
        private CCWin.SkinControl.SkinLabel LevelLab;
        private CCWin.SkinControl.SkinLabel DiscountLab;
        private CCWin.SkinControl.SkinLabel IntegralTxt;
        private CCWin.SkinControl.SkinLabel BalanceTxt;
        private CCWin.SkinControl.SkinLabel skinLabel8;
        private CCWin.SkinControl.SkinLabel skinLabel9;
        private CCWin.SkinControl.SkinLabel PaymentLab;
        private CCWin.SkinControl.SkinLabel GatherinLab;
        private CCWin.SkinControl.SkinGroupBox logGroupBox;
        private CCWin.SkinControl.SkinButton SelectButton;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox1;
        private CCWin.SkinControl.SkinButton OKButton;
        private CCWin.SkinControl.SkinLine skinLine2;
    }
}
