namespace ZaltaTia
{
    partial class MainWater
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CartGroup = new CCWin.SkinControl.SkinGroupBox();
            this.CartBox = new CCWin.SkinControl.SkinListBox();
            this.PriceLab = new CCWin.SkinControl.SkinLabel();
            this.MPriceLab = new CCWin.SkinControl.SkinLabel();
            this.ClearButton = new CCWin.SkinControl.SkinButton();
            this.CommSectBoxLab = new CCWin.SkinControl.SkinLabel();
            this.CommSectBox = new System.Windows.Forms.ListBox();
            this.GoCategBoxLab = new CCWin.SkinControl.SkinLabel();
            this.GoCategBox = new System.Windows.Forms.ListBox();
            this.WaresBoxLab = new CCWin.SkinControl.SkinLabel();
            this.WaresBox = new System.Windows.Forms.ListBox();
            this.TasteBoxLab = new CCWin.SkinControl.SkinLabel();
            this.TasteBox = new System.Windows.Forms.ListBox();
            this.UnitBoxLab = new CCWin.SkinControl.SkinLabel();
            this.UnitBox = new System.Windows.Forms.ListBox();
            this.DiscountG = new CCWin.SkinControl.SkinGroupBox();
            this.DiscountNum = new System.Windows.Forms.NumericUpDown();
            this.CardTxt = new CCWin.SkinControl.SkinWaterTextBox();
            this.RechargeButton = new CCWin.SkinControl.SkinButton();
            this.IndebtPhoneTxt = new CCWin.SkinControl.SkinWaterTextBox();
            this.IndebtButton = new CCWin.SkinControl.SkinButton();
            this.ReceiptButton = new CCWin.SkinControl.SkinButton();
            this.BillButton = new CCWin.SkinControl.SkinButton();
            this.HandoverButton = new CCWin.SkinControl.SkinButton();
            this.TimeButton = new CCWin.SkinControl.SkinButton();
            this.CartGroup.SuspendLayout();
            this.DiscountG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountNum)).BeginInit();
            this.SuspendLayout();
            // 
            // CartGroup
            // 
            this.CartGroup.BackColor = System.Drawing.Color.Transparent;
            this.CartGroup.Location = new System.Drawing.Point(12, 12);
            this.CartGroup.Size = new System.Drawing.Size(340, 560);
            this.CartGroup.Text = "购物车";
            this.CartGroup.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CartGroup.Name = "CartGroup";
            this.CartGroup.Controls.Add(this.CartBox);
            this.CartGroup.Controls.Add(this.PriceLab);
            this.CartGroup.Controls.Add(this.MPriceLab);
            this.CartGroup.Controls.Add(this.ClearButton);
            // 
            // CartBox
            // 
            this.CartBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CartBox.Location = new System.Drawing.Point(10, 30);
            this.CartBox.Size = new System.Drawing.Size(320, 420);
            this.CartBox.Name = "CartBox";
            // 
            // PriceLab
            // 
            this.PriceLab.AutoSize = true;
            this.PriceLab.Location = new System.Drawing.Point(10, 465);
            this.PriceLab.Text = "总价：0";
            this.PriceLab.Name = "PriceLab";
            // 
            // MPriceLab
            // 
            this.MPriceLab.AutoSize = true;
            this.MPriceLab.Location = new System.Drawing.Point(10, 495);
            this.MPriceLab.Text = "会员价：0";
            this.MPriceLab.Name = "MPriceLab";
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(230, 470);
            this.ClearButton.Size = new System.Drawing.Size(100, 40);
            this.ClearButton.Text = "清空";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            this.ClearButton.Name = "ClearButton";
            // 
            // CommSectBoxLab
            // 
            this.CommSectBoxLab.AutoSize = true;
            this.CommSectBoxLab.BackColor = System.Drawing.Color.Transparent;
            this.CommSectBoxLab.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CommSectBoxLab.Location = new System.Drawing.Point(365, 15);
            this.CommSectBoxLab.Text = "分类";
            this.CommSectBoxLab.Name = "CommSectBoxLab";
            // 
            // CommSectBox
            // 
            this.CommSectBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CommSectBox.IntegralHeight = false;
            this.CommSectBox.Location = new System.Drawing.Point(365, 40);
            this.CommSectBox.Size = new System.Drawing.Size(125, 400);
            this.CommSectBox.SelectedIndexChanged += new System.EventHandler(this.CommSectBox_SelectedIndexChanged);
            this.CommSectBox.Name = "CommSectBox";
            // 
            // GoCategBoxLab
            // 
            this.GoCategBoxLab.AutoSize = true;
            this.GoCategBoxLab.BackColor = System.Drawing.Color.Transparent;
            this.GoCategBoxLab.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.GoCategBoxLab.Location = new System.Drawing.Point(500, 15);
            this.GoCategBoxLab.Text = "类别";
            this.GoCategBoxLab.Name = "GoCategBoxLab";
            // 
            // GoCategBox
            // 
            this.GoCategBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.GoCategBox.IntegralHeight = false;
            this.GoCategBox.Location = new System.Drawing.Point(500, 40);
            this.GoCategBox.Size = new System.Drawing.Size(125, 400);
            this.GoCategBox.SelectedIndexChanged += new System.EventHandler(this.GoCategBox_SelectedIndexChanged);
            this.GoCategBox.Name = "GoCategBox";
            // 
            // WaresBoxLab
            // 
            this.WaresBoxLab.AutoSize = true;
            this.WaresBoxLab.BackColor = System.Drawing.Color.Transparent;
            this.WaresBoxLab.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.WaresBoxLab.Location = new System.Drawing.Point(635, 15);
            this.WaresBoxLab.Text = "商品";
            this.WaresBoxLab.Name = "WaresBoxLab";
            // 
            // WaresBox
            // 
            this.WaresBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.WaresBox.IntegralHeight = false;
            this.WaresBox.Location = new System.Drawing.Point(635, 40);
            this.WaresBox.Size = new System.Drawing.Size(125, 400);
            this.WaresBox.SelectedIndexChanged += new System.EventHandler(this.WaresBox_SelectedIndexChanged);
            this.WaresBox.Name = "WaresBox";
            // 
            // TasteBoxLab
            // 
            this.TasteBoxLab.AutoSize = true;
            this.TasteBoxLab.BackColor = System.Drawing.Color.Transparent;
            this.TasteBoxLab.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TasteBoxLab.Location = new System.Drawing.Point(770, 15);
            this.TasteBoxLab.Text = "口味";
            this.TasteBoxLab.Name = "TasteBoxLab";
            // 
            // TasteBox
            // 
            this.TasteBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TasteBox.IntegralHeight = false;
            this.TasteBox.Location = new System.Drawing.Point(770, 40);
            this.TasteBox.Size = new System.Drawing.Size(125, 400);
            this.TasteBox.Name = "TasteBox";
            // 
            // UnitBoxLab
            // 
            this.UnitBoxLab.AutoSize = true;
            this.UnitBoxLab.BackColor = System.Drawing.Color.Transparent;
            this.UnitBoxLab.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UnitBoxLab.Location = new System.Drawing.Point(905, 15);
            this.UnitBoxLab.Text = "单位";
            this.UnitBoxLab.Name = "UnitBoxLab";
            // 
            // UnitBox
            // 
            this.UnitBox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.UnitBox.IntegralHeight = false;
            this.UnitBox.Location = new System.Drawing.Point(905, 40);
            this.UnitBox.Size = new System.Drawing.Size(150, 400);
            this.UnitBox.SelectedIndexChanged += new System.EventHandler(this.UnitBox_SelectedIndexChanged);
            this.UnitBox.Name = "UnitBox";
            // 
            // DiscountG
            // 
            this.DiscountG.BackColor = System.Drawing.Color.Transparent;
            this.DiscountG.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DiscountG.Location = new System.Drawing.Point(365, 450);
            this.DiscountG.Size = new System.Drawing.Size(200, 60);
            this.DiscountG.Text = "折扣(%)";
            this.DiscountG.Visible = false;
            this.DiscountG.Name = "DiscountG";
            this.DiscountG.Controls.Add(this.DiscountNum);
            // 
            // DiscountNum
            // 
            this.DiscountNum.Location = new System.Drawing.Point(10, 25);
            this.DiscountNum.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.DiscountNum.Size = new System.Drawing.Size(120, 26);
            this.DiscountNum.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.DiscountNum.Name = "DiscountNum";
            // 
            // CardTxt
            // 
            this.CardTxt.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CardTxt.Location = new System.Drawing.Point(580, 465);
            this.CardTxt.Size = new System.Drawing.Size(180, 30);
            this.CardTxt.WaterText = "会员卡号";
            this.CardTxt.Name = "CardTxt";
            // 
            // RechargeButton
            // 
            this.RechargeButton.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RechargeButton.Location = new System.Drawing.Point(770, 460);
            this.RechargeButton.Size = new System.Drawing.Size(100, 40);
            this.RechargeButton.Text = "充值";
            this.RechargeButton.Click += new System.EventHandler(this.RechargeButton_Click);
            this.RechargeButton.Name = "RechargeButton";
            // 
            // IndebtPhoneTxt
            // 
            this.IndebtPhoneTxt.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IndebtPhoneTxt.Location = new System.Drawing.Point(580, 515);
            this.IndebtPhoneTxt.Size = new System.Drawing.Size(180, 30);
            this.IndebtPhoneTxt.WaterText = "挂账手机号码";
            this.IndebtPhoneTxt.Name = "IndebtPhoneTxt";
            // 
            // IndebtButton
            // 
            this.IndebtButton.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.IndebtButton.Location = new System.Drawing.Point(770, 510);
            this.IndebtButton.Size = new System.Drawing.Size(100, 40);
            this.IndebtButton.Text = "结清";
            this.IndebtButton.Click += new System.EventHandler(this.IndebtButton_Click);
            this.IndebtButton.Name = "IndebtButton";
            // 
            // ReceiptButton
            // 
            this.ReceiptButton.BackColor = System.Drawing.Color.FromArgb(255, 102, 0);
            this.ReceiptButton.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ReceiptButton.Location = new System.Drawing.Point(12, 590);
            this.ReceiptButton.Size = new System.Drawing.Size(160, 50);
            this.ReceiptButton.Text = "收款";
            this.ReceiptButton.Click += new System.EventHandler(this.ReceiptButton_Click);
            this.ReceiptButton.Name = "ReceiptButton";
            // 
            // BillButton
            // 
            this.BillButton.BackColor = System.Drawing.Color.White;
            this.BillButton.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.BillButton.Location = new System.Drawing.Point(187, 590);
            this.BillButton.Size = new System.Drawing.Size(160, 50);
            this.BillButton.Text = "账单";
            this.BillButton.Click += new System.EventHandler(this.BillButton_Click);
            this.BillButton.Name = "BillButton";
            // 
            // HandoverButton
            // 
            this.HandoverButton.BackColor = System.Drawing.Color.White;
            this.HandoverButton.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.HandoverButton.Location = new System.Drawing.Point(362, 590);
            this.HandoverButton.Size = new System.Drawing.Size(160, 50);
            this.HandoverButton.Text = "交班";
            this.HandoverButton.Click += new System.EventHandler(this.HandoverButton_Click);
            this.HandoverButton.Name = "HandoverButton";
            // 
            // TimeButton
            // 
            this.TimeButton.BackColor = System.Drawing.Color.White;
            this.TimeButton.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TimeButton.Location = new System.Drawing.Point(537, 590);
            this.TimeButton.Size = new System.Drawing.Size(160, 50);
            this.TimeButton.Text = "导出";
            this.TimeButton.Click += new System.EventHandler(this.TimeButton_Click);
            this.TimeButton.Name = "TimeButton";
            // 
            // MainWater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionBackColorBottom = System.Drawing.Color.FromArgb(1, 105, 202);
            this.CaptionBackColorTop = System.Drawing.Color.FromArgb(1, 105, 202);
            this.ClientSize = new System.Drawing.Size(1060, 660);
            this.Controls.Add(this.CartGroup);
            this.Controls.Add(this.CommSectBoxLab);
            this.Controls.Add(this.CommSectBox);
            this.Controls.Add(this.GoCategBoxLab);
            this.Controls.Add(this.GoCategBox);
            this.Controls.Add(this.WaresBoxLab);
            this.Controls.Add(this.WaresBox);
            this.Controls.Add(this.TasteBoxLab);
            this.Controls.Add(this.TasteBox);
            this.Controls.Add(this.UnitBoxLab);
            this.Controls.Add(this.UnitBox);
            this.Controls.Add(this.DiscountG);
            this.Controls.Add(this.CardTxt);
            this.Controls.Add(this.RechargeButton);
            this.Controls.Add(this.IndebtPhoneTxt);
            this.Controls.Add(this.IndebtButton);
            this.Controls.Add(this.ReceiptButton);
            this.Controls.Add(this.BillButton);
            this.Controls.Add(this.HandoverButton);
            this.Controls.Add(this.TimeButton);
            this.Name = "MainWater";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TitleColor = System.Drawing.Color.White;
            this.Load += new System.EventHandler(this.MainWater_Load);
            this.CartGroup.ResumeLayout(false);
            this.CartGroup.PerformLayout();
            this.DiscountG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DiscountNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinGroupBox CartGroup;
        private CCWin.SkinControl.SkinListBox CartBox;
        private CCWin.SkinControl.SkinLabel PriceLab;
        private CCWin.SkinControl.SkinLabel MPriceLab;
        private CCWin.SkinControl.SkinButton ClearButton;
        private CCWin.SkinControl.SkinLabel CommSectBoxLab;
        private System.Windows.Forms.ListBox CommSectBox;
        private CCWin.SkinControl.SkinLabel GoCategBoxLab;
        private System.Windows.Forms.ListBox GoCategBox;
        private CCWin.SkinControl.SkinLabel WaresBoxLab;
        private System.Windows.Forms.ListBox WaresBox;
        private CCWin.SkinControl.SkinLabel TasteBoxLab;
        private System.Windows.Forms.ListBox TasteBox;
        private CCWin.SkinControl.SkinLabel UnitBoxLab;
        private System.Windows.Forms.ListBox UnitBox;
        private CCWin.SkinControl.SkinGroupBox DiscountG;
        private System.Windows.Forms.NumericUpDown DiscountNum;
        private CCWin.SkinControl.SkinWaterTextBox CardTxt;
        private CCWin.SkinControl.SkinButton RechargeButton;
        private CCWin.SkinControl.SkinWaterTextBox IndebtPhoneTxt;
        private CCWin.SkinControl.SkinButton IndebtButton;
        private CCWin.SkinControl.SkinButton ReceiptButton;
        private CCWin.SkinControl.SkinButton BillButton;
        private CCWin.SkinControl.SkinButton HandoverButton;
        private CCWin.SkinControl.SkinButton TimeButton;
    }
}
