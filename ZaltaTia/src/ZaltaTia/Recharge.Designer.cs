namespace ZaltaTia
{
    partial class Recharge
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recharge));
            this.skinLine2 = new CCWin.SkinControl.SkinLine();
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.OKButton = new CCWin.SkinControl.SkinButton();
            this.BalanceTxt = new CCWin.SkinControl.SkinLabel();
            this.IntegralTxt = new CCWin.SkinControl.SkinLabel();
            this.DiscountLab = new CCWin.SkinControl.SkinLabel();
            this.LevelLab = new CCWin.SkinControl.SkinLabel();
            this.PhoneLab = new CCWin.SkinControl.SkinLabel();
            this.NameLab = new CCWin.SkinControl.SkinLabel();
            this.CardLab = new CCWin.SkinControl.SkinLabel();
            this.PaymentPanel = new CCWin.SkinControl.SkinFlowLayoutPanel();
            this.skinLine1 = new CCWin.SkinControl.SkinLine();
            this.scanCheck = new CCWin.SkinControl.SkinCheckBox();
            this.Auth_code_txt = new CCWin.SkinControl.SkinWaterTextBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.RechargeTxt = new CCWin.SkinControl.SkinWaterTextBox();
            this.skinGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinLine2
            // 
            this.skinLine2.BackColor = System.Drawing.Color.Transparent;
            this.skinLine2.LineColor = System.Drawing.Color.Silver;
            this.skinLine2.LineHeight = 1;
            this.skinLine2.Location = new System.Drawing.Point(2, 362);
            this.skinLine2.Name = "skinLine2";
            this.skinLine2.Size = new System.Drawing.Size(809, 10);
            this.skinLine2.TabIndex = 35;
            this.skinLine2.Text = "skinLine2";
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.Controls.Add(this.OKButton);
            this.skinGroupBox1.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox1.Location = new System.Drawing.Point(344, 522);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.RectBackColor = System.Drawing.Color.Red;
            this.skinGroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox1.Size = new System.Drawing.Size(134, 51);
            this.skinGroupBox1.TabIndex = 34;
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
            this.OKButton.Location = new System.Drawing.Point(1, 11);
            this.OKButton.MouseBack = null;
            this.OKButton.Name = "OKButton";
            this.OKButton.NormlBack = null;
            this.OKButton.Size = new System.Drawing.Size(133, 38);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "确认支付";
            this.OKButton.UseVisualStyleBackColor = false;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // BalanceTxt
            // 
            this.BalanceTxt.AutoSize = true;
            this.BalanceTxt.BackColor = System.Drawing.Color.Transparent;
            this.BalanceTxt.BorderColor = System.Drawing.Color.Transparent;
            this.BalanceTxt.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BalanceTxt.Location = new System.Drawing.Point(358, 312);
            this.BalanceTxt.Name = "BalanceTxt";
            this.BalanceTxt.Size = new System.Drawing.Size(65, 21);
            this.BalanceTxt.TabIndex = 28;
            this.BalanceTxt.Text = "余额: --";
            // 
            // IntegralTxt
            // 
            this.IntegralTxt.AutoSize = true;
            this.IntegralTxt.BackColor = System.Drawing.Color.Transparent;
            this.IntegralTxt.BorderColor = System.Drawing.Color.Transparent;
            this.IntegralTxt.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IntegralTxt.Location = new System.Drawing.Point(358, 272);
            this.IntegralTxt.Name = "IntegralTxt";
            this.IntegralTxt.Size = new System.Drawing.Size(65, 21);
            this.IntegralTxt.TabIndex = 27;
            this.IntegralTxt.Text = "积分: --";
            // 
            // DiscountLab
            // 
            this.DiscountLab.AutoSize = true;
            this.DiscountLab.BackColor = System.Drawing.Color.Transparent;
            this.DiscountLab.BorderColor = System.Drawing.Color.Transparent;
            this.DiscountLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DiscountLab.Location = new System.Drawing.Point(342, 231);
            this.DiscountLab.Name = "DiscountLab";
            this.DiscountLab.Size = new System.Drawing.Size(81, 21);
            this.DiscountLab.TabIndex = 26;
            this.DiscountLab.Text = "折扣率: --";
            // 
            // LevelLab
            // 
            this.LevelLab.AutoSize = true;
            this.LevelLab.BackColor = System.Drawing.Color.Transparent;
            this.LevelLab.BorderColor = System.Drawing.Color.Transparent;
            this.LevelLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.LevelLab.Location = new System.Drawing.Point(326, 192);
            this.LevelLab.Name = "LevelLab";
            this.LevelLab.Size = new System.Drawing.Size(97, 21);
            this.LevelLab.TabIndex = 25;
            this.LevelLab.Text = "会员级别: --";
            // 
            // PhoneLab
            // 
            this.PhoneLab.AutoSize = true;
            this.PhoneLab.BackColor = System.Drawing.Color.Transparent;
            this.PhoneLab.BorderColor = System.Drawing.Color.Transparent;
            this.PhoneLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PhoneLab.Location = new System.Drawing.Point(326, 152);
            this.PhoneLab.Name = "PhoneLab";
            this.PhoneLab.Size = new System.Drawing.Size(97, 21);
            this.PhoneLab.TabIndex = 24;
            this.PhoneLab.Text = "手机号码: --";
            // 
            // NameLab
            // 
            this.NameLab.AutoSize = true;
            this.NameLab.BackColor = System.Drawing.Color.Transparent;
            this.NameLab.BorderColor = System.Drawing.Color.Transparent;
            this.NameLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.NameLab.Location = new System.Drawing.Point(358, 112);
            this.NameLab.Name = "NameLab";
            this.NameLab.Size = new System.Drawing.Size(65, 21);
            this.NameLab.TabIndex = 23;
            this.NameLab.Text = "姓名: --";
            // 
            // CardLab
            // 
            this.CardLab.AutoSize = true;
            this.CardLab.BackColor = System.Drawing.Color.Transparent;
            this.CardLab.BorderColor = System.Drawing.Color.Transparent;
            this.CardLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CardLab.Location = new System.Drawing.Point(326, 72);
            this.CardLab.Name = "CardLab";
            this.CardLab.Size = new System.Drawing.Size(97, 21);
            this.CardLab.TabIndex = 22;
            this.CardLab.Text = "会员卡号: --";
            // 
            // PaymentPanel
            // 
            this.PaymentPanel.BackColor = System.Drawing.Color.Transparent;
            this.PaymentPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.PaymentPanel.DownBack = null;
            this.PaymentPanel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PaymentPanel.Location = new System.Drawing.Point(2, 438);
            this.PaymentPanel.MouseBack = null;
            this.PaymentPanel.Name = "PaymentPanel";
            this.PaymentPanel.NormlBack = null;
            this.PaymentPanel.Size = new System.Drawing.Size(809, 44);
            this.PaymentPanel.TabIndex = 37;
            // 
            // skinLine1
            // 
            this.skinLine1.BackColor = System.Drawing.Color.Transparent;
            this.skinLine1.LineColor = System.Drawing.Color.Silver;
            this.skinLine1.LineHeight = 1;
            this.skinLine1.Location = new System.Drawing.Point(2, 492);
            this.skinLine1.Name = "skinLine1";
            this.skinLine1.Size = new System.Drawing.Size(809, 10);
            this.skinLine1.TabIndex = 38;
            this.skinLine1.Text = "skinLine1";
            // 
            // scanCheck
            // 
            this.scanCheck.AutoSize = true;
            this.scanCheck.BackColor = System.Drawing.Color.Transparent;
            this.scanCheck.Checked = true;
            this.scanCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scanCheck.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.scanCheck.DownBack = null;
            this.scanCheck.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.scanCheck.Location = new System.Drawing.Point(440, 397);
            this.scanCheck.MouseBack = null;
            this.scanCheck.Name = "scanCheck";
            this.scanCheck.NormlBack = null;
            this.scanCheck.SelectedDownBack = null;
            this.scanCheck.SelectedMouseBack = null;
            this.scanCheck.SelectedNormlBack = null;
            this.scanCheck.Size = new System.Drawing.Size(75, 21);
            this.scanCheck.TabIndex = 43;
            this.scanCheck.Text = "扫呗支付";
            this.scanCheck.UseVisualStyleBackColor = false;
            this.scanCheck.CheckedChanged += new System.EventHandler(this.scanCheck_CheckedChanged);
            // 
            // Auth_code_txt
            // 
            this.Auth_code_txt.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Auth_code_txt.Location = new System.Drawing.Point(521, 389);
            this.Auth_code_txt.Name = "Auth_code_txt";
            this.Auth_code_txt.Size = new System.Drawing.Size(259, 31);
            this.Auth_code_txt.TabIndex = 44;
            this.Auth_code_txt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.Auth_code_txt.WaterText = "扫呗支付码";
            this.Auth_code_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Auth_code_txt_KeyPress);
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel1.Location = new System.Drawing.Point(339, 392);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(26, 21);
            this.skinLabel1.TabIndex = 42;
            this.skinLabel1.Text = "元";
            // 
            // RechargeTxt
            // 
            this.RechargeTxt.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RechargeTxt.Location = new System.Drawing.Point(167, 389);
            this.RechargeTxt.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.RechargeTxt.Name = "RechargeTxt";
            this.RechargeTxt.Size = new System.Drawing.Size(164, 29);
            this.RechargeTxt.TabIndex = 41;
            this.RechargeTxt.WaterColor = System.Drawing.Color.Red;
            this.RechargeTxt.WaterText = "请输入充值金额";
            // 
            // Recharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColorBottom = System.Drawing.Color.FromArgb(1, 105, 202);
            this.CaptionBackColorTop = System.Drawing.Color.FromArgb(1, 105, 202);
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 55;
            this.ClientSize = new System.Drawing.Size(812, 615);
            this.CloseBoxSize = new System.Drawing.Size(42, 51);
            this.CloseDownBack = global::ZaltaTia.Properties.Resources.cc;
            this.CloseMouseBack = global::ZaltaTia.Properties.Resources.cch;
            this.CloseNormlBack = global::ZaltaTia.Properties.Resources.cc;
            this.Controls.Add(this.scanCheck);
            this.Controls.Add(this.Auth_code_txt);
            this.Controls.Add(this.skinLabel1);
            this.Controls.Add(this.RechargeTxt);
            this.Controls.Add(this.skinLine1);
            this.Controls.Add(this.PaymentPanel);
            this.Controls.Add(this.skinLine2);
            this.Controls.Add(this.skinGroupBox1);
            this.Controls.Add(this.BalanceTxt);
            this.Controls.Add(this.IntegralTxt);
            this.Controls.Add(this.DiscountLab);
            this.Controls.Add(this.LevelLab);
            this.Controls.Add(this.PhoneLab);
            this.Controls.Add(this.NameLab);
            this.Controls.Add(this.CardLab);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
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
            this.Name = "Recharge";
            this.RestoreDownBack = global::ZaltaTia.Properties.Resources.c;
            this.RestoreMouseBack = global::ZaltaTia.Properties.Resources.ch;
            this.RestoreNormlBack = global::ZaltaTia.Properties.Resources.c;
            this.ShowDrawIcon = false;
            this.Text = "充值";
            this.TitleColor = System.Drawing.Color.White;
            this.Load += new System.EventHandler(this.Recharge_Load);
            this.skinGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private CCWin.SkinControl.SkinLine skinLine2;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox1;
        private CCWin.SkinControl.SkinButton OKButton;
        private CCWin.SkinControl.SkinLabel BalanceTxt;
        private CCWin.SkinControl.SkinLabel IntegralTxt;
        private CCWin.SkinControl.SkinLabel DiscountLab;
        private CCWin.SkinControl.SkinLabel LevelLab;
        private CCWin.SkinControl.SkinLabel PhoneLab;
        private CCWin.SkinControl.SkinLabel NameLab;
        private CCWin.SkinControl.SkinLabel CardLab;
        private CCWin.SkinControl.SkinFlowLayoutPanel PaymentPanel;
        private CCWin.SkinControl.SkinLine skinLine1;
        private CCWin.SkinControl.SkinCheckBox scanCheck;
        private CCWin.SkinControl.SkinWaterTextBox Auth_code_txt;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinWaterTextBox RechargeTxt;
    }
}
