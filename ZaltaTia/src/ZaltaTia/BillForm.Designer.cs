namespace ZaltaTia
{
    partial class BillForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillForm));
            this.skinPanel1 = new CCWin.SkinControl.SkinPanel();
            this.WhereBox = new System.Windows.Forms.ComboBox();
            this.OrderTxt = new CCWin.SkinControl.SkinWaterTextBox();
            this.skinGroupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.Searching_btn = new CCWin.SkinControl.SkinButton();
            this.label15 = new System.Windows.Forms.Label();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.Show_list = new CCWin.SkinControl.SkinListView();
            this.RightClick = new CCWin.SkinControl.SkinContextMenuStrip();
            this.反结账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.skinLabel2 = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox3 = new CCWin.SkinControl.SkinGroupBox();
            this.ShowShop_list = new CCWin.SkinControl.SkinListView();
            this.skinPanel1.SuspendLayout();
            this.skinGroupBox2.SuspendLayout();
            this.skinGroupBox1.SuspendLayout();
            this.RightClick.SuspendLayout();
            this.skinGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinPanel1
            // 
            this.skinPanel1.BackColor = System.Drawing.Color.FromArgb(1, 105, 202);
            this.skinPanel1.Controls.Add(this.WhereBox);
            this.skinPanel1.Controls.Add(this.OrderTxt);
            this.skinPanel1.Controls.Add(this.skinGroupBox2);
            this.skinPanel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.skinPanel1.DownBack = null;
            this.skinPanel1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinPanel1.ForeColor = System.Drawing.Color.White;
            this.skinPanel1.Location = new System.Drawing.Point(2, 60);
            this.skinPanel1.MouseBack = null;
            this.skinPanel1.Name = "skinPanel1";
            this.skinPanel1.NormlBack = null;
            this.skinPanel1.Size = new System.Drawing.Size(1196, 85);
            this.skinPanel1.TabIndex = 89;
            // 
            // WhereBox
            // 
            this.WhereBox.BackColor = System.Drawing.Color.White;
            this.WhereBox.FormattingEnabled = true;
            this.WhereBox.Items.AddRange(new object[] {
            "最近一小时",
            "最近一天",
            "最近一周"});
            this.WhereBox.Location = new System.Drawing.Point(312, 24);
            this.WhereBox.Name = "WhereBox";
            this.WhereBox.Size = new System.Drawing.Size(211, 32);
            this.WhereBox.TabIndex = 92;
            // 
            // OrderTxt
            // 
            this.OrderTxt.BackColor = System.Drawing.Color.White;
            this.OrderTxt.Location = new System.Drawing.Point(10, 25);
            this.OrderTxt.Name = "OrderTxt";
            this.OrderTxt.Size = new System.Drawing.Size(233, 31);
            this.OrderTxt.TabIndex = 90;
            this.OrderTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.OrderTxt.WaterText = "订单号";
            // 
            // skinGroupBox2
            // 
            this.skinGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox2.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox2.Controls.Add(this.Searching_btn);
            this.skinGroupBox2.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox2.Location = new System.Drawing.Point(552, 10);
            this.skinGroupBox2.Name = "skinGroupBox2";
            this.skinGroupBox2.RectBackColor = System.Drawing.Color.FromArgb(255, 179, 59);
            this.skinGroupBox2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox2.Size = new System.Drawing.Size(46, 46);
            this.skinGroupBox2.TabIndex = 9;
            this.skinGroupBox2.TabStop = false;
            this.skinGroupBox2.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox2.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Searching_btn
            // 
            this.Searching_btn.BackColor = System.Drawing.Color.Transparent;
            this.Searching_btn.BackgroundImage = global::ZaltaTia.Properties.Resources.ico_search;
            this.Searching_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Searching_btn.BaseColor = System.Drawing.Color.FromArgb(255, 179, 59);
            this.Searching_btn.BorderColor = System.Drawing.Color.Transparent;
            this.Searching_btn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Searching_btn.DownBack = null;
            this.Searching_btn.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.Searching_btn.InnerBorderColor = System.Drawing.Color.Transparent;
            this.Searching_btn.Location = new System.Drawing.Point(3, 14);
            this.Searching_btn.MouseBack = null;
            this.Searching_btn.Name = "Searching_btn";
            this.Searching_btn.NormlBack = null;
            this.Searching_btn.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.Searching_btn.Size = new System.Drawing.Size(42, 31);
            this.Searching_btn.TabIndex = 62;
            this.Searching_btn.UseVisualStyleBackColor = false;
            this.Searching_btn.Click += new System.EventHandler(this.Searching_btn_Click);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(255, 178, 60);
            this.label15.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label15.Location = new System.Drawing.Point(19, 157);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(3, 10);
            this.label15.TabIndex = 94;
            this.label15.Text = " ";
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel1.Location = new System.Drawing.Point(29, 153);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(50, 24);
            this.skinLabel1.TabIndex = 93;
            this.skinLabel1.Text = "订单:";
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.BorderColor = System.Drawing.Color.FromArgb(255, 178, 60);
            this.skinGroupBox1.Controls.Add(this.Show_list);
            this.skinGroupBox1.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox1.Location = new System.Drawing.Point(9, 184);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox1.Size = new System.Drawing.Size(1180, 294);
            this.skinGroupBox1.TabIndex = 92;
            this.skinGroupBox1.TabStop = false;
            this.skinGroupBox1.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox1.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Show_list
            // 
            this.Show_list.BackColor = System.Drawing.Color.White;
            this.Show_list.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.Show_list.ContextMenuStrip = this.RightClick;
            this.Show_list.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Show_list.FullRowSelect = true;
            this.Show_list.HeadColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.Show_list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Show_list.Location = new System.Drawing.Point(17, 24);
            this.Show_list.Name = "Show_list";
            this.Show_list.OwnerDraw = true;
            this.Show_list.RowBackColor2 = System.Drawing.Color.FromArgb(255, 247, 235);
            this.Show_list.SelectedColor = System.Drawing.Color.FromArgb(28, 84, 243);
            this.Show_list.Size = new System.Drawing.Size(1157, 258);
            this.Show_list.TabIndex = 1;
            this.Show_list.UseCompatibleStateImageBehavior = false;
            this.Show_list.View = System.Windows.Forms.View.Details;
            this.Show_list.Click += new System.EventHandler(this.Show_list_Click);
            // 
            // RightClick
            // 
            this.RightClick.Arrow = System.Drawing.Color.FromArgb(238, 238, 238);
            this.RightClick.Back = System.Drawing.Color.FromArgb(238, 238, 238);
            this.RightClick.BackColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.RightClick.BackRadius = 4;
            this.RightClick.Base = System.Drawing.Color.FromArgb(105, 200, 254);
            this.RightClick.DropDownImageSeparator = System.Drawing.Color.FromArgb(197, 197, 197);
            this.RightClick.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RightClick.Fore = System.Drawing.Color.Black;
            this.RightClick.HoverFore = System.Drawing.Color.Black;
            this.RightClick.ItemAnamorphosis = true;
            this.RightClick.ItemBorder = System.Drawing.Color.FromArgb(238, 238, 238);
            this.RightClick.ItemBorderShow = true;
            this.RightClick.ItemHover = System.Drawing.Color.FromArgb(255, 179, 59);
            this.RightClick.ItemPressed = System.Drawing.Color.FromArgb(238, 238, 238);
            this.RightClick.ItemRadius = 4;
            this.RightClick.ItemRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.RightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.反结账ToolStripMenuItem});
            this.RightClick.ItemSplitter = System.Drawing.Color.FromArgb(238, 238, 238);
            this.RightClick.Name = "skinContextMenuStrip1";
            this.RightClick.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
            this.RightClick.Size = new System.Drawing.Size(113, 26);
            this.RightClick.SkinAllColor = true;
            this.RightClick.TitleAnamorphosis = true;
            this.RightClick.TitleColor = System.Drawing.Color.FromArgb(238, 238, 238);
            this.RightClick.TitleRadius = 4;
            this.RightClick.TitleRadiusStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // 反结账ToolStripMenuItem
            // 
            this.反结账ToolStripMenuItem.Name = "反结账ToolStripMenuItem";
            this.反结账ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.反结账ToolStripMenuItem.Text = "反结账";
            this.反结账ToolStripMenuItem.Click += new System.EventHandler(this.反结账ToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(255, 178, 60);
            this.label1.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(19, 500);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(3, 10);
            this.label1.TabIndex = 97;
            this.label1.Text = " ";
            // 
            // skinLabel2
            // 
            this.skinLabel2.AutoSize = true;
            this.skinLabel2.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel2.BorderColor = System.Drawing.Color.Transparent;
            this.skinLabel2.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel2.Location = new System.Drawing.Point(29, 493);
            this.skinLabel2.Name = "skinLabel2";
            this.skinLabel2.Size = new System.Drawing.Size(50, 24);
            this.skinLabel2.TabIndex = 96;
            this.skinLabel2.Text = "商品:";
            // 
            // skinGroupBox3
            // 
            this.skinGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox3.BorderColor = System.Drawing.Color.FromArgb(255, 178, 60);
            this.skinGroupBox3.Controls.Add(this.ShowShop_list);
            this.skinGroupBox3.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox3.Location = new System.Drawing.Point(9, 523);
            this.skinGroupBox3.Name = "skinGroupBox3";
            this.skinGroupBox3.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox3.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox3.Size = new System.Drawing.Size(1180, 314);
            this.skinGroupBox3.TabIndex = 95;
            this.skinGroupBox3.TabStop = false;
            this.skinGroupBox3.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox3.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox3.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ShowShop_list
            // 
            this.ShowShop_list.BackColor = System.Drawing.Color.White;
            this.ShowShop_list.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.ShowShop_list.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ShowShop_list.FullRowSelect = true;
            this.ShowShop_list.HeadColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ShowShop_list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ShowShop_list.Location = new System.Drawing.Point(17, 24);
            this.ShowShop_list.Name = "ShowShop_list";
            this.ShowShop_list.OwnerDraw = true;
            this.ShowShop_list.RowBackColor2 = System.Drawing.Color.FromArgb(255, 247, 235);
            this.ShowShop_list.SelectedColor = System.Drawing.Color.FromArgb(28, 84, 243);
            this.ShowShop_list.Size = new System.Drawing.Size(1157, 268);
            this.ShowShop_list.TabIndex = 1;
            this.ShowShop_list.UseCompatibleStateImageBehavior = false;
            this.ShowShop_list.View = System.Windows.Forms.View.Details;
            // 
            // BillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.CaptionBackColorBottom = System.Drawing.Color.FromArgb(1, 105, 202);
            this.CaptionBackColorTop = System.Drawing.Color.FromArgb(1, 105, 202);
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 55;
            this.ClientSize = new System.Drawing.Size(1200, 852);
            this.CloseBoxSize = new System.Drawing.Size(42, 51);
            this.CloseDownBack = global::ZaltaTia.Properties.Resources.cc;
            this.CloseMouseBack = global::ZaltaTia.Properties.Resources.cch;
            this.CloseNormlBack = global::ZaltaTia.Properties.Resources.cc;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.skinLabel2);
            this.Controls.Add(this.skinGroupBox3);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.skinLabel1);
            this.Controls.Add(this.skinGroupBox1);
            this.Controls.Add(this.skinPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaxDownBack = global::ZaltaTia.Properties.Resources.c;
            this.MaximizeBox = false;
            this.MaxMouseBack = global::ZaltaTia.Properties.Resources.ch;
            this.MaxNormlBack = global::ZaltaTia.Properties.Resources.c;
            this.MaxSize = new System.Drawing.Size(42, 51);
            this.MiniDownBack = global::ZaltaTia.Properties.Resources.j;
            this.MiniMouseBack = global::ZaltaTia.Properties.Resources.jh;
            this.MiniNormlBack = global::ZaltaTia.Properties.Resources.j;
            this.MiniSize = new System.Drawing.Size(42, 51);
            this.Name = "BillForm";
            this.RestoreDownBack = global::ZaltaTia.Properties.Resources.c;
            this.RestoreMouseBack = global::ZaltaTia.Properties.Resources.ch;
            this.RestoreNormlBack = global::ZaltaTia.Properties.Resources.c;
            this.ShowDrawIcon = false;
            this.Text = "账单查询";
            this.TitleColor = System.Drawing.Color.White;
            this.Load += new System.EventHandler(this.BillForm_Load);
            this.skinPanel1.ResumeLayout(false);
            this.skinPanel1.PerformLayout();
            this.skinGroupBox2.ResumeLayout(false);
            this.skinGroupBox1.ResumeLayout(false);
            this.RightClick.ResumeLayout(false);
            this.skinGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CCWin.SkinControl.SkinPanel skinPanel1;
        private CCWin.SkinControl.SkinWaterTextBox OrderTxt;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox2;
        private CCWin.SkinControl.SkinButton Searching_btn;
        private System.Windows.Forms.ComboBox WhereBox;
        private System.Windows.Forms.Label label15;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox1;
        private CCWin.SkinControl.SkinListView Show_list;
        private System.Windows.Forms.Label label1;
        private CCWin.SkinControl.SkinLabel skinLabel2;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox3;
        private CCWin.SkinControl.SkinListView ShowShop_list;
        private CCWin.SkinControl.SkinContextMenuStrip RightClick;
        private System.Windows.Forms.ToolStripMenuItem 反结账ToolStripMenuItem;
    }
}
