namespace ZaltaTia.MianForm
{
    partial class Receipt
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Receipt));
            this.gratisG = new CCWin.SkinControl.SkinGroupBox();
            this.gratisbtn = new CCWin.SkinControl.SkinButton();
            this.scanCheck = new CCWin.SkinControl.SkinCheckBox();
            this.Auth_code_txt = new CCWin.SkinControl.SkinWaterTextBox();
            this.IndebtPLab = new CCWin.SkinControl.SkinLabel();
            this.RemovePointLabel = new CCWin.SkinControl.SkinLabel();
            this.ActualMonetaryLabel = new CCWin.SkinControl.SkinLabel();
            this.OrderIdLabel = new CCWin.SkinControl.SkinLabel();
            this.PrintCheckBox = new CCWin.SkinControl.SkinCheckBox();
            this.MemberLabel = new CCWin.SkinControl.SkinLabel();
            this.PriceLabel = new CCWin.SkinControl.SkinLabel();
            this.logGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.ReceiptButton = new CCWin.SkinControl.SkinButton();
            this.PaymentPanel = new CCWin.SkinControl.SkinFlowLayoutPanel();
            this.discountLab = new CCWin.SkinControl.SkinLabel();
            this.gratisG.SuspendLayout();
            this.logGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // gratisG
            // 
            this.gratisG.BackColor = System.Drawing.Color.Transparent;
            this.gratisG.BorderColor = System.Drawing.Color.Transparent;
            this.gratisG.Controls.Add(this.gratisbtn);
            this.gratisG.ForeColor = System.Drawing.Color.Blue;
            this.gratisG.Location = new System.Drawing.Point(34, 331);
            this.gratisG.Name = "gratisG";
            this.gratisG.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(191)))), ((int)(((byte)(102)))));
            this.gratisG.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gratisG.Size = new System.Drawing.Size(151, 45);
            this.gratisG.TabIndex = 93;
            this.gratisG.TabStop = false;
            this.gratisG.TitleBorderColor = System.Drawing.Color.Red;
            this.gratisG.TitleRectBackColor = System.Drawing.Color.White;
            this.gratisG.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.gratisG.Visible = false;
            // 
            // gratisbtn
            // 
            this.gratisbtn.BackColor = System.Drawing.Color.Transparent;
            this.gratisbtn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.gratisbtn.DownBack = null;
            this.gratisbtn.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.gratisbtn.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.gratisbtn.ForeColor = System.Drawing.Color.White;
            this.gratisbtn.Location = new System.Drawing.Point(2, 11);
            this.gratisbtn.MouseBack = null;
            this.gratisbtn.Name = "gratisbtn";
            this.gratisbtn.NormlBack = null;
            this.gratisbtn.Size = new System.Drawing.Size(149, 31);
            this.gratisbtn.TabIndex = 0;
            this.gratisbtn.Text = "免单";
            this.gratisbtn.UseVisualStyleBackColor = false;
            this.gratisbtn.Click += new System.EventHandler(this.gratislab_Click);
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
            this.scanCheck.Location = new System.Drawing.Point(18, 79);
            this.scanCheck.MouseBack = null;
            this.scanCheck.Name = "scanCheck";
            this.scanCheck.NormlBack = null;
            this.scanCheck.SelectedDownBack = null;
            this.scanCheck.SelectedMouseBack = null;
            this.scanCheck.SelectedNormlBack = null;
            this.scanCheck.Size = new System.Drawing.Size(75, 21);
            this.scanCheck.TabIndex = 91;
            this.scanCheck.Text = "扫呗支付";
            this.scanCheck.UseVisualStyleBackColor = false;
            this.scanCheck.CheckedChanged += new System.EventHandler(this.scanCheck_CheckedChanged);
            // 
            // Auth_code_txt
            // 
            this.Auth_code_txt.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Auth_code_txt.Location = new System.Drawing.Point(17, 138);
            this.Auth_code_txt.Name = "Auth_code_txt";
            this.Auth_code_txt.Size = new System.Drawing.Size(373, 31);
            this.Auth_code_txt.TabIndex = 92;
            this.Auth_code_txt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.Auth_code_txt.WaterText = "扫呗支付码";
            this.Auth_code_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Auth_code_txt_KeyPress);
            // 
            // IndebtPLab
            // 
            this.IndebtPLab.AutoSize = true;
            this.IndebtPLab.BackColor = System.Drawing.Color.Transparent;
            this.IndebtPLab.BorderColor = System.Drawing.Color.White;
            this.IndebtPLab.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IndebtPLab.Location = new System.Drawing.Point(228, 306);
            this.IndebtPLab.Name = "IndebtPLab";
            this.IndebtPLab.Size = new System.Drawing.Size(56, 17);
            this.IndebtPLab.TabIndex = 90;
            this.IndebtPLab.Text = "挂账支付";
            this.IndebtPLab.Click += new System.EventHandler(this.IndebtPLab_Click);
            // 
            // RemovePointLabel
            // 
            this.RemovePointLabel.AutoSize = true;
            this.RemovePointLabel.BackColor = System.Drawing.Color.Transparent;
            this.RemovePointLabel.BorderColor = System.Drawing.Color.White;
            this.RemovePointLabel.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.RemovePointLabel.Location = new System.Drawing.Point(140, 306);
            this.RemovePointLabel.Name = "RemovePointLabel";
            this.RemovePointLabel.Size = new System.Drawing.Size(32, 17);
            this.RemovePointLabel.TabIndex = 89;
            this.RemovePointLabel.Text = "抹零";
            this.RemovePointLabel.Visible = false;
            this.RemovePointLabel.Click += new System.EventHandler(this.RemovePointLabel_Click);
            // 
            // ActualMonetaryLabel
            // 
            this.ActualMonetaryLabel.AutoSize = true;
            this.ActualMonetaryLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActualMonetaryLabel.BorderColor = System.Drawing.Color.White;
            this.ActualMonetaryLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ActualMonetaryLabel.Location = new System.Drawing.Point(17, 219);
            this.ActualMonetaryLabel.Name = "ActualMonetaryLabel";
            this.ActualMonetaryLabel.Size = new System.Drawing.Size(79, 20);
            this.ActualMonetaryLabel.TabIndex = 88;
            this.ActualMonetaryLabel.Text = "实收金额：";
            // 
            // OrderIdLabel
            // 
            this.OrderIdLabel.AutoSize = true;
            this.OrderIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.OrderIdLabel.BorderColor = System.Drawing.Color.White;
            this.OrderIdLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OrderIdLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.OrderIdLabel.Location = new System.Drawing.Point(465, 80);
            this.OrderIdLabel.Name = "OrderIdLabel";
            this.OrderIdLabel.Size = new System.Drawing.Size(51, 20);
            this.OrderIdLabel.TabIndex = 87;
            this.OrderIdLabel.Text = "牌号：";
            // 
            // PrintCheckBox
            // 
            this.PrintCheckBox.AutoSize = true;
            this.PrintCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.PrintCheckBox.Checked = true;
            this.PrintCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrintCheckBox.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.PrintCheckBox.DownBack = null;
            this.PrintCheckBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PrintCheckBox.Location = new System.Drawing.Point(21, 304);
            this.PrintCheckBox.MouseBack = null;
            this.PrintCheckBox.Name = "PrintCheckBox";
            this.PrintCheckBox.NormlBack = null;
            this.PrintCheckBox.SelectedDownBack = null;
            this.PrintCheckBox.SelectedMouseBack = null;
            this.PrintCheckBox.SelectedNormlBack = null;
            this.PrintCheckBox.Size = new System.Drawing.Size(75, 21);
            this.PrintCheckBox.TabIndex = 86;
            this.PrintCheckBox.Text = "打印小票";
            this.PrintCheckBox.UseVisualStyleBackColor = false;
            // 
            // MemberLabel
            // 
            this.MemberLabel.AutoSize = true;
            this.MemberLabel.BackColor = System.Drawing.Color.Transparent;
            this.MemberLabel.BorderColor = System.Drawing.Color.White;
            this.MemberLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MemberLabel.Location = new System.Drawing.Point(316, 306);
            this.MemberLabel.Name = "MemberLabel";
            this.MemberLabel.Size = new System.Drawing.Size(56, 17);
            this.MemberLabel.TabIndex = 85;
            this.MemberLabel.Text = "会员支付";
            this.MemberLabel.Click += new System.EventHandler(this.MemberLabel_Click);
            // 
            // PriceLabel
            // 
            this.PriceLabel.AutoSize = true;
            this.PriceLabel.BackColor = System.Drawing.Color.Transparent;
            this.PriceLabel.BorderColor = System.Drawing.Color.White;
            this.PriceLabel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PriceLabel.Location = new System.Drawing.Point(205, 219);
            this.PriceLabel.Name = "PriceLabel";
            this.PriceLabel.Size = new System.Drawing.Size(79, 20);
            this.PriceLabel.TabIndex = 84;
            this.PriceLabel.Text = "收款金额：";
            // 
            // logGroupBox
            // 
            this.logGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.logGroupBox.BorderColor = System.Drawing.Color.Transparent;
            this.logGroupBox.Controls.Add(this.ReceiptButton);
            this.logGroupBox.ForeColor = System.Drawing.Color.Blue;
            this.logGroupBox.Location = new System.Drawing.Point(98, 328);
            this.logGroupBox.Name = "logGroupBox";
            this.logGroupBox.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(102)))), ((int)(((byte)(0)))));
            this.logGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.logGroupBox.Size = new System.Drawing.Size(374, 51);
            this.logGroupBox.TabIndex = 83;
            this.logGroupBox.TabStop = false;
            this.logGroupBox.TitleBorderColor = System.Drawing.Color.Red;
            this.logGroupBox.TitleRectBackColor = System.Drawing.Color.White;
            this.logGroupBox.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ReceiptButton
            // 
            this.ReceiptButton.BackColor = System.Drawing.Color.Transparent;
            this.ReceiptButton.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ReceiptButton.DownBack = null;
            this.ReceiptButton.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.ReceiptButton.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ReceiptButton.ForeColor = System.Drawing.Color.White;
            this.ReceiptButton.Location = new System.Drawing.Point(1, 7);
            this.ReceiptButton.MouseBack = null;
            this.ReceiptButton.Name = "ReceiptButton";
            this.ReceiptButton.NormlBack = null;
            this.ReceiptButton.Size = new System.Drawing.Size(373, 44);
            this.ReceiptButton.TabIndex = 0;
            this.ReceiptButton.Text = "收款";
            this.ReceiptButton.UseVisualStyleBackColor = false;
            this.ReceiptButton.Click += new System.EventHandler(this.ReceiptButton_Click);
            // 
            // PaymentPanel
            // 
            this.PaymentPanel.BackColor = System.Drawing.Color.Transparent;
            this.PaymentPanel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.PaymentPanel.DownBack = null;
            this.PaymentPanel.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.PaymentPanel.Location = new System.Drawing.Point(94, 73);
            this.PaymentPanel.MouseBack = null;
            this.PaymentPanel.Name = "PaymentPanel";
            this.PaymentPanel.NormlBack = null;
            this.PaymentPanel.Size = new System.Drawing.Size(365, 44);
            this.PaymentPanel.TabIndex = 82;
            // 
            // discountLab
            // 
            this.discountLab.AutoSize = true;
            this.discountLab.BackColor = System.Drawing.Color.Transparent;
            this.discountLab.BorderColor = System.Drawing.Color.White;
            this.discountLab.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.discountLab.Location = new System.Drawing.Point(380, 219);
            this.discountLab.Name = "discountLab";
            this.discountLab.Size = new System.Drawing.Size(79, 20);
            this.discountLab.TabIndex = 94;
            this.discountLab.Text = "收款金额：";
            // 
            // Receipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColorBottom = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(105)))), ((int)(((byte)(202)))));
            this.CaptionBackColorTop = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(105)))), ((int)(((byte)(202)))));
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 55;
            this.ClientSize = new System.Drawing.Size(570, 395);
            this.CloseBoxSize = new System.Drawing.Size(42, 51);
            this.CloseDownBack = global::ZaltaTia.Properties.Resources.cc;
            this.CloseMouseBack = global::ZaltaTia.Properties.Resources.cch;
            this.CloseNormlBack = global::ZaltaTia.Properties.Resources.cc;
            this.Controls.Add(this.logGroupBox);
            this.Controls.Add(this.discountLab);
            this.Controls.Add(this.gratisG);
            this.Controls.Add(this.scanCheck);
            this.Controls.Add(this.Auth_code_txt);
            this.Controls.Add(this.IndebtPLab);
            this.Controls.Add(this.RemovePointLabel);
            this.Controls.Add(this.ActualMonetaryLabel);
            this.Controls.Add(this.OrderIdLabel);
            this.Controls.Add(this.PrintCheckBox);
            this.Controls.Add(this.MemberLabel);
            this.Controls.Add(this.PriceLabel);
            this.Controls.Add(this.PaymentPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxDownBack = global::ZaltaTia.Properties.Resources.c;
            this.MaximumSize = new System.Drawing.Size(570, 395);
            this.MaxMouseBack = global::ZaltaTia.Properties.Resources.ch;
            this.MaxNormlBack = global::ZaltaTia.Properties.Resources.c;
            this.MaxSize = new System.Drawing.Size(0, 0);
            this.MiniDownBack = global::ZaltaTia.Properties.Resources.j;
            this.MiniMouseBack = global::ZaltaTia.Properties.Resources.jh;
            this.MinimumSize = new System.Drawing.Size(570, 395);
            this.MiniNormlBack = global::ZaltaTia.Properties.Resources.j;
            this.MiniSize = new System.Drawing.Size(42, 51);
            this.Name = "Receipt";
            this.RestoreDownBack = global::ZaltaTia.Properties.Resources.c;
            this.RestoreMouseBack = global::ZaltaTia.Properties.Resources.ch;
            this.RestoreNormlBack = global::ZaltaTia.Properties.Resources.c;
            this.ShowDrawIcon = false;
            this.Text = "收款";
            this.TitleColor = System.Drawing.Color.White;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Receipt_FormClosing);
            this.Load += new System.EventHandler(this.Receipt_Load);
            this.gratisG.ResumeLayout(false);
            this.logGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinGroupBox gratisG;
        private CCWin.SkinControl.SkinButton gratisbtn;
        private CCWin.SkinControl.SkinCheckBox scanCheck;
        private CCWin.SkinControl.SkinWaterTextBox Auth_code_txt;
        private CCWin.SkinControl.SkinLabel IndebtPLab;
        private CCWin.SkinControl.SkinLabel RemovePointLabel;
        private CCWin.SkinControl.SkinLabel ActualMonetaryLabel;
        private CCWin.SkinControl.SkinLabel OrderIdLabel;
        private CCWin.SkinControl.SkinCheckBox PrintCheckBox;
        private CCWin.SkinControl.SkinLabel MemberLabel;
        private CCWin.SkinControl.SkinLabel PriceLabel;
        private CCWin.SkinControl.SkinGroupBox logGroupBox;
        private CCWin.SkinControl.SkinButton ReceiptButton;
        private CCWin.SkinControl.SkinFlowLayoutPanel PaymentPanel;
        private CCWin.SkinControl.SkinLabel discountLab;
    }
}
