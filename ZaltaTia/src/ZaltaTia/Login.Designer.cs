namespace ZaltaTia
{
    partial class Login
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.Log_bg = new CCWin.SkinControl.SkinGroupBox();
            this.pawssGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.Pawss_txt = new CCWin.SkinControl.SkinWaterTextBox();
            this.userGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.User_txt = new CCWin.SkinControl.SkinWaterTextBox();
            this.picture = new System.Windows.Forms.PictureBox();
            this.logGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.logButton = new CCWin.SkinControl.SkinButton();
            this.keyGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.delGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.DelButton = new CCWin.SkinControl.SkinButton();
            this.GroupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.Button2 = new CCWin.SkinControl.SkinButton();
            this.GroupBox0 = new CCWin.SkinControl.SkinGroupBox();
            this.Button0 = new CCWin.SkinControl.SkinButton();
            this.GroupBox6 = new CCWin.SkinControl.SkinGroupBox();
            this.Button6 = new CCWin.SkinControl.SkinButton();
            this.ClearGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.ClearButton = new CCWin.SkinControl.SkinButton();
            this.GroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.Button1 = new CCWin.SkinControl.SkinButton();
            this.GroupBox9 = new CCWin.SkinControl.SkinGroupBox();
            this.Button9 = new CCWin.SkinControl.SkinButton();
            this.GroupBox5 = new CCWin.SkinControl.SkinGroupBox();
            this.Button5 = new CCWin.SkinControl.SkinButton();
            this.GroupBox8 = new CCWin.SkinControl.SkinGroupBox();
            this.Button8 = new CCWin.SkinControl.SkinButton();
            this.GroupBox7 = new CCWin.SkinControl.SkinGroupBox();
            this.Button7 = new CCWin.SkinControl.SkinButton();
            this.GroupBox4 = new CCWin.SkinControl.SkinGroupBox();
            this.Button4 = new CCWin.SkinControl.SkinButton();
            this.GroupBox3 = new CCWin.SkinControl.SkinGroupBox();
            this.Button3 = new CCWin.SkinControl.SkinButton();
            this.Log_bgA = new CCWin.SkinControl.SkinGroupBox();
            this.storeName = new System.Windows.Forms.Label();
            this.SelectGroup = new CCWin.SkinControl.SkinGroupBox();
            this.storeListBox = new CCWin.SkinControl.SkinListBox();
            this.closeGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.CloseButton = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.skinLabel1 = new CCWin.SkinControl.SkinLabel();
            this.Log_bg.SuspendLayout();
            this.pawssGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.userGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.logGroupBox.SuspendLayout();
            this.keyGroupBox.SuspendLayout();
            this.delGroupBox.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox0.SuspendLayout();
            this.GroupBox6.SuspendLayout();
            this.ClearGroupBox.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox9.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.GroupBox8.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.Log_bgA.SuspendLayout();
            this.SelectGroup.SuspendLayout();
            this.closeGroupBox.SuspendLayout();
            this.skinGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Log_bg
            // 
            this.Log_bg.BackColor = System.Drawing.Color.Transparent;
            this.Log_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Log_bg.BorderColor = System.Drawing.Color.Transparent;
            this.Log_bg.Controls.Add(this.pawssGroupBox);
            this.Log_bg.Controls.Add(this.userGroupBox);
            this.Log_bg.Controls.Add(this.picture);
            this.Log_bg.Controls.Add(this.logGroupBox);
            this.Log_bg.Controls.Add(this.keyGroupBox);
            this.Log_bg.Controls.Add(this.Log_bgA);
            this.Log_bg.ForeColor = System.Drawing.Color.Black;
            this.Log_bg.Location = new System.Drawing.Point(227, 121);
            this.Log_bg.Name = "Log_bg";
            this.Log_bg.RectBackColor = System.Drawing.Color.White;
            this.Log_bg.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.Log_bg.Size = new System.Drawing.Size(1122, 572);
            this.Log_bg.TabIndex = 0;
            this.Log_bg.TabStop = false;
            this.Log_bg.TitleBorderColor = System.Drawing.Color.Red;
            this.Log_bg.TitleRectBackColor = System.Drawing.Color.White;
            this.Log_bg.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.Log_bg.Resize += new System.EventHandler(this.Log_bg_Resize);
            // 
            // pawssGroupBox
            // 
            this.pawssGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.pawssGroupBox.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.pawssGroupBox.Controls.Add(this.pictureBox3);
            this.pawssGroupBox.Controls.Add(this.Pawss_txt);
            this.pawssGroupBox.ForeColor = System.Drawing.Color.Gray;
            this.pawssGroupBox.Location = new System.Drawing.Point(685, 177);
            this.pawssGroupBox.Name = "pawssGroupBox";
            this.pawssGroupBox.RectBackColor = System.Drawing.Color.Transparent;
            this.pawssGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.pawssGroupBox.Size = new System.Drawing.Size(328, 48);
            this.pawssGroupBox.TabIndex = 7;
            this.pawssGroupBox.TabStop = false;
            this.pawssGroupBox.TitleBorderColor = System.Drawing.Color.Red;
            this.pawssGroupBox.TitleRectBackColor = System.Drawing.Color.White;
            this.pawssGroupBox.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::ZaltaTia.Properties.Resources.ico_02;
            this.pictureBox3.Location = new System.Drawing.Point(16, 19);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(19, 22);
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // Pawss_txt
            // 
            this.Pawss_txt.BackColor = System.Drawing.Color.White;
            this.Pawss_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Pawss_txt.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Pawss_txt.Location = new System.Drawing.Point(47, 16);
            this.Pawss_txt.Name = "Pawss_txt";
            this.Pawss_txt.PasswordChar = '*';
            this.Pawss_txt.Size = new System.Drawing.Size(280, 24);
            this.Pawss_txt.TabIndex = 1;
            this.Pawss_txt.Text = "000000";
            this.Pawss_txt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.Pawss_txt.WaterText = "密码";
            this.Pawss_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.User_txt_KeyPress);
            // 
            // userGroupBox
            // 
            this.userGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.userGroupBox.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.userGroupBox.Controls.Add(this.pictureBox2);
            this.userGroupBox.Controls.Add(this.User_txt);
            this.userGroupBox.ForeColor = System.Drawing.Color.Gray;
            this.userGroupBox.Location = new System.Drawing.Point(686, 122);
            this.userGroupBox.Name = "userGroupBox";
            this.userGroupBox.RectBackColor = System.Drawing.Color.Transparent;
            this.userGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.userGroupBox.Size = new System.Drawing.Size(328, 48);
            this.userGroupBox.TabIndex = 6;
            this.userGroupBox.TabStop = false;
            this.userGroupBox.TitleBorderColor = System.Drawing.Color.Red;
            this.userGroupBox.TitleRectBackColor = System.Drawing.Color.White;
            this.userGroupBox.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::ZaltaTia.Properties.Resources.ico_01;
            this.pictureBox2.Location = new System.Drawing.Point(16, 18);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(21, 20);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // User_txt
            // 
            this.User_txt.BackColor = System.Drawing.Color.White;
            this.User_txt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.User_txt.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.User_txt.Location = new System.Drawing.Point(47, 15);
            this.User_txt.Name = "User_txt";
            this.User_txt.Size = new System.Drawing.Size(280, 24);
            this.User_txt.TabIndex = 0;
            this.User_txt.Text = "10000000";
            this.User_txt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.User_txt.WaterText = "用户名";
            this.User_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.User_txt_KeyPress);
            // 
            // picture
            // 
            this.picture.BackgroundImage = global::ZaltaTia.Properties.Resources.zimg;
            this.picture.Location = new System.Drawing.Point(70, 56);
            this.picture.Name = "picture";
            this.picture.Size = new System.Drawing.Size(513, 486);
            this.picture.TabIndex = 5;
            this.picture.TabStop = false;
            // 
            // logGroupBox
            // 
            this.logGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.logGroupBox.BorderColor = System.Drawing.Color.Transparent;
            this.logGroupBox.Controls.Add(this.logButton);
            this.logGroupBox.ForeColor = System.Drawing.Color.Blue;
            this.logGroupBox.Location = new System.Drawing.Point(683, 462);
            this.logGroupBox.Name = "logGroupBox";
            this.logGroupBox.RectBackColor = System.Drawing.Color.Red;
            this.logGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.logGroupBox.Size = new System.Drawing.Size(331, 51);
            this.logGroupBox.TabIndex = 0;
            this.logGroupBox.TabStop = false;
            this.logGroupBox.TitleBorderColor = System.Drawing.Color.Red;
            this.logGroupBox.TitleRectBackColor = System.Drawing.Color.White;
            this.logGroupBox.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // logButton
            // 
            this.logButton.BackColor = System.Drawing.Color.Transparent;
            this.logButton.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.logButton.DownBack = null;
            this.logButton.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.logButton.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.logButton.ForeColor = System.Drawing.Color.White;
            this.logButton.Location = new System.Drawing.Point(1, 7);
            this.logButton.MouseBack = null;
            this.logButton.Name = "logButton";
            this.logButton.NormlBack = null;
            this.logButton.Size = new System.Drawing.Size(330, 44);
            this.logButton.TabIndex = 0;
            this.logButton.Text = "登录";
            this.logButton.UseVisualStyleBackColor = false;
            this.logButton.Click += new System.EventHandler(this.logButton_Click);
            this.logButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.logButton_KeyDown);
            this.logButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseUp);
            // 
            // keyGroupBox
            // 
            this.keyGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.keyGroupBox.BorderColor = System.Drawing.Color.Transparent;
            this.keyGroupBox.Controls.Add(this.delGroupBox);
            this.keyGroupBox.Controls.Add(this.GroupBox2);
            this.keyGroupBox.Controls.Add(this.GroupBox0);
            this.keyGroupBox.Controls.Add(this.GroupBox6);
            this.keyGroupBox.Controls.Add(this.ClearGroupBox);
            this.keyGroupBox.Controls.Add(this.GroupBox1);
            this.keyGroupBox.Controls.Add(this.GroupBox9);
            this.keyGroupBox.Controls.Add(this.GroupBox5);
            this.keyGroupBox.Controls.Add(this.GroupBox8);
            this.keyGroupBox.Controls.Add(this.GroupBox7);
            this.keyGroupBox.Controls.Add(this.GroupBox4);
            this.keyGroupBox.Controls.Add(this.GroupBox3);
            this.keyGroupBox.ForeColor = System.Drawing.Color.Gainsboro;
            this.keyGroupBox.Location = new System.Drawing.Point(685, 231);
            this.keyGroupBox.Name = "keyGroupBox";
            this.keyGroupBox.RectBackColor = System.Drawing.Color.Transparent;
            this.keyGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.keyGroupBox.Size = new System.Drawing.Size(339, 218);
            this.keyGroupBox.TabIndex = 2;
            this.keyGroupBox.TabStop = false;
            this.keyGroupBox.TitleBorderColor = System.Drawing.Color.Red;
            this.keyGroupBox.TitleRectBackColor = System.Drawing.Color.White;
            this.keyGroupBox.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // delGroupBox
            // 
            this.delGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.delGroupBox.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.delGroupBox.Controls.Add(this.DelButton);
            this.delGroupBox.ForeColor = System.Drawing.Color.Gray;
            this.delGroupBox.Location = new System.Drawing.Point(224, 160);
            this.delGroupBox.Name = "delGroupBox";
            this.delGroupBox.RectBackColor = System.Drawing.Color.White;
            this.delGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.delGroupBox.Size = new System.Drawing.Size(105, 48);
            this.delGroupBox.TabIndex = 6;
            this.delGroupBox.TabStop = false;
            this.delGroupBox.TitleBorderColor = System.Drawing.Color.Red;
            this.delGroupBox.TitleRectBackColor = System.Drawing.Color.White;
            this.delGroupBox.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // DelButton
            // 
            this.DelButton.BackColor = System.Drawing.Color.Transparent;
            this.DelButton.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.DelButton.DownBack = null;
            this.DelButton.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.DelButton.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.DelButton.Location = new System.Drawing.Point(2, 7);
            this.DelButton.MouseBack = null;
            this.DelButton.Name = "DelButton";
            this.DelButton.NormlBack = null;
            this.DelButton.Size = new System.Drawing.Size(102, 42);
            this.DelButton.TabIndex = 11;
            this.DelButton.Text = "删除";
            this.DelButton.UseVisualStyleBackColor = false;
            // 
            // GroupBox2
            // 
            this.GroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox2.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.GroupBox2.Controls.Add(this.Button2);
            this.GroupBox2.ForeColor = System.Drawing.Color.Gray;
            this.GroupBox2.Location = new System.Drawing.Point(113, 2);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.RectBackColor = System.Drawing.Color.White;
            this.GroupBox2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.GroupBox2.Size = new System.Drawing.Size(105, 48);
            this.GroupBox2.TabIndex = 4;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.TitleBorderColor = System.Drawing.Color.Red;
            this.GroupBox2.TitleRectBackColor = System.Drawing.Color.White;
            this.GroupBox2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Button2
            // 
            this.Button2.BackColor = System.Drawing.Color.Transparent;
            this.Button2.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Button2.DownBack = null;
            this.Button2.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.Button2.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button2.Location = new System.Drawing.Point(2, 7);
            this.Button2.MouseBack = null;
            this.Button2.Name = "Button2";
            this.Button2.NormlBack = null;
            this.Button2.Size = new System.Drawing.Size(102, 42);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "2";
            this.Button2.UseVisualStyleBackColor = false;
            // 
            // GroupBox0
            // 
            this.GroupBox0.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox0.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.GroupBox0.Controls.Add(this.Button0);
            this.GroupBox0.ForeColor = System.Drawing.Color.Gray;
            this.GroupBox0.Location = new System.Drawing.Point(113, 160);
            this.GroupBox0.Name = "GroupBox0";
            this.GroupBox0.RectBackColor = System.Drawing.Color.White;
            this.GroupBox0.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.GroupBox0.Size = new System.Drawing.Size(105, 48);
            this.GroupBox0.TabIndex = 6;
            this.GroupBox0.TabStop = false;
            this.GroupBox0.TitleBorderColor = System.Drawing.Color.Red;
            this.GroupBox0.TitleRectBackColor = System.Drawing.Color.White;
            this.GroupBox0.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Button0
            // 
            this.Button0.BackColor = System.Drawing.Color.Transparent;
            this.Button0.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Button0.DownBack = null;
            this.Button0.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.Button0.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button0.Location = new System.Drawing.Point(2, 7);
            this.Button0.MouseBack = null;
            this.Button0.Name = "Button0";
            this.Button0.NormlBack = null;
            this.Button0.Size = new System.Drawing.Size(102, 42);
            this.Button0.TabIndex = 10;
            this.Button0.Text = "0";
            this.Button0.UseVisualStyleBackColor = false;
            // 
            // GroupBox6
            // 
            this.GroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox6.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.GroupBox6.Controls.Add(this.Button6);
            this.GroupBox6.ForeColor = System.Drawing.Color.Gray;
            this.GroupBox6.Location = new System.Drawing.Point(224, 56);
            this.GroupBox6.Name = "GroupBox6";
            this.GroupBox6.RectBackColor = System.Drawing.Color.White;
            this.GroupBox6.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.GroupBox6.Size = new System.Drawing.Size(105, 48);
            this.GroupBox6.TabIndex = 5;
            this.GroupBox6.TabStop = false;
            this.GroupBox6.TitleBorderColor = System.Drawing.Color.Red;
            this.GroupBox6.TitleRectBackColor = System.Drawing.Color.White;
            this.GroupBox6.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Button6
            // 
            this.Button6.BackColor = System.Drawing.Color.Transparent;
            this.Button6.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Button6.DownBack = null;
            this.Button6.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.Button6.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button6.Location = new System.Drawing.Point(2, 7);
            this.Button6.MouseBack = null;
            this.Button6.Name = "Button6";
            this.Button6.NormlBack = null;
            this.Button6.Size = new System.Drawing.Size(102, 42);
            this.Button6.TabIndex = 5;
            this.Button6.Text = "6";
            this.Button6.UseVisualStyleBackColor = false;
            // 
            // ClearGroupBox
            // 
            this.ClearGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.ClearGroupBox.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.ClearGroupBox.Controls.Add(this.ClearButton);
            this.ClearGroupBox.ForeColor = System.Drawing.Color.Gray;
            this.ClearGroupBox.Location = new System.Drawing.Point(-1, 160);
            this.ClearGroupBox.Name = "ClearGroupBox";
            this.ClearGroupBox.RectBackColor = System.Drawing.Color.White;
            this.ClearGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.ClearGroupBox.Size = new System.Drawing.Size(105, 48);
            this.ClearGroupBox.TabIndex = 6;
            this.ClearGroupBox.TabStop = false;
            this.ClearGroupBox.TitleBorderColor = System.Drawing.Color.Red;
            this.ClearGroupBox.TitleRectBackColor = System.Drawing.Color.White;
            this.ClearGroupBox.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // ClearButton
            // 
            this.ClearButton.BackColor = System.Drawing.Color.Transparent;
            this.ClearButton.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.ClearButton.DownBack = null;
            this.ClearButton.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.ClearButton.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ClearButton.Location = new System.Drawing.Point(2, 6);
            this.ClearButton.MouseBack = null;
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.NormlBack = null;
            this.ClearButton.Size = new System.Drawing.Size(102, 42);
            this.ClearButton.TabIndex = 9;
            this.ClearButton.Text = "清除";
            this.ClearButton.UseVisualStyleBackColor = false;
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.GroupBox1.Controls.Add(this.Button1);
            this.GroupBox1.ForeColor = System.Drawing.Color.Gray;
            this.GroupBox1.Location = new System.Drawing.Point(-1, 2);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.RectBackColor = System.Drawing.Color.White;
            this.GroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.GroupBox1.Size = new System.Drawing.Size(105, 48);
            this.GroupBox1.TabIndex = 3;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.TitleBorderColor = System.Drawing.Color.Red;
            this.GroupBox1.TitleRectBackColor = System.Drawing.Color.White;
            this.GroupBox1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Button1
            // 
            this.Button1.BackColor = System.Drawing.Color.Transparent;
            this.Button1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Button1.DownBack = null;
            this.Button1.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.Button1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button1.Location = new System.Drawing.Point(2, 7);
            this.Button1.MouseBack = null;
            this.Button1.Name = "Button1";
            this.Button1.NormlBack = null;
            this.Button1.Size = new System.Drawing.Size(102, 42);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "1";
            this.Button1.UseVisualStyleBackColor = false;
            // 
            // GroupBox9
            // 
            this.GroupBox9.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox9.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.GroupBox9.Controls.Add(this.Button9);
            this.GroupBox9.ForeColor = System.Drawing.Color.Gray;
            this.GroupBox9.Location = new System.Drawing.Point(224, 109);
            this.GroupBox9.Name = "GroupBox9";
            this.GroupBox9.RectBackColor = System.Drawing.Color.White;
            this.GroupBox9.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.GroupBox9.Size = new System.Drawing.Size(105, 48);
            this.GroupBox9.TabIndex = 6;
            this.GroupBox9.TabStop = false;
            this.GroupBox9.TitleBorderColor = System.Drawing.Color.Red;
            this.GroupBox9.TitleRectBackColor = System.Drawing.Color.White;
            this.GroupBox9.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Button9
            // 
            this.Button9.BackColor = System.Drawing.Color.Transparent;
            this.Button9.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Button9.DownBack = null;
            this.Button9.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.Button9.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button9.Location = new System.Drawing.Point(2, 7);
            this.Button9.MouseBack = null;
            this.Button9.Name = "Button9";
            this.Button9.NormlBack = null;
            this.Button9.Size = new System.Drawing.Size(102, 42);
            this.Button9.TabIndex = 8;
            this.Button9.Text = "9";
            this.Button9.UseVisualStyleBackColor = false;
            // 
            // GroupBox5
            // 
            this.GroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox5.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.GroupBox5.Controls.Add(this.Button5);
            this.GroupBox5.ForeColor = System.Drawing.Color.Gray;
            this.GroupBox5.Location = new System.Drawing.Point(113, 56);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.RectBackColor = System.Drawing.Color.White;
            this.GroupBox5.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.GroupBox5.Size = new System.Drawing.Size(105, 48);
            this.GroupBox5.TabIndex = 5;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.TitleBorderColor = System.Drawing.Color.Red;
            this.GroupBox5.TitleRectBackColor = System.Drawing.Color.White;
            this.GroupBox5.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Button5
            // 
            this.Button5.BackColor = System.Drawing.Color.Transparent;
            this.Button5.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Button5.DownBack = null;
            this.Button5.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.Button5.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button5.Location = new System.Drawing.Point(2, 6);
            this.Button5.MouseBack = null;
            this.Button5.Name = "Button5";
            this.Button5.NormlBack = null;
            this.Button5.Size = new System.Drawing.Size(102, 42);
            this.Button5.TabIndex = 4;
            this.Button5.Text = "5";
            this.Button5.UseVisualStyleBackColor = false;
            // 
            // GroupBox8
            // 
            this.GroupBox8.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox8.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.GroupBox8.Controls.Add(this.Button8);
            this.GroupBox8.ForeColor = System.Drawing.Color.Gray;
            this.GroupBox8.Location = new System.Drawing.Point(113, 109);
            this.GroupBox8.Name = "GroupBox8";
            this.GroupBox8.RectBackColor = System.Drawing.Color.White;
            this.GroupBox8.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.GroupBox8.Size = new System.Drawing.Size(105, 48);
            this.GroupBox8.TabIndex = 6;
            this.GroupBox8.TabStop = false;
            this.GroupBox8.TitleBorderColor = System.Drawing.Color.Red;
            this.GroupBox8.TitleRectBackColor = System.Drawing.Color.White;
            this.GroupBox8.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Button8
            // 
            this.Button8.BackColor = System.Drawing.Color.Transparent;
            this.Button8.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Button8.DownBack = null;
            this.Button8.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.Button8.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button8.Location = new System.Drawing.Point(2, 6);
            this.Button8.MouseBack = null;
            this.Button8.Name = "Button8";
            this.Button8.NormlBack = null;
            this.Button8.Size = new System.Drawing.Size(102, 42);
            this.Button8.TabIndex = 7;
            this.Button8.Text = "8";
            this.Button8.UseVisualStyleBackColor = false;
            // 
            // GroupBox7
            // 
            this.GroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox7.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.GroupBox7.Controls.Add(this.Button7);
            this.GroupBox7.ForeColor = System.Drawing.Color.Gray;
            this.GroupBox7.Location = new System.Drawing.Point(-1, 109);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.RectBackColor = System.Drawing.Color.White;
            this.GroupBox7.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.GroupBox7.Size = new System.Drawing.Size(105, 48);
            this.GroupBox7.TabIndex = 5;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.TitleBorderColor = System.Drawing.Color.Red;
            this.GroupBox7.TitleRectBackColor = System.Drawing.Color.White;
            this.GroupBox7.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Button7
            // 
            this.Button7.BackColor = System.Drawing.Color.Transparent;
            this.Button7.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Button7.DownBack = null;
            this.Button7.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.Button7.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button7.Location = new System.Drawing.Point(2, 6);
            this.Button7.MouseBack = null;
            this.Button7.Name = "Button7";
            this.Button7.NormlBack = null;
            this.Button7.Size = new System.Drawing.Size(102, 42);
            this.Button7.TabIndex = 6;
            this.Button7.Text = "7";
            this.Button7.UseVisualStyleBackColor = false;
            // 
            // GroupBox4
            // 
            this.GroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox4.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.GroupBox4.Controls.Add(this.Button4);
            this.GroupBox4.ForeColor = System.Drawing.Color.Gray;
            this.GroupBox4.Location = new System.Drawing.Point(-1, 56);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.RectBackColor = System.Drawing.Color.White;
            this.GroupBox4.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.GroupBox4.Size = new System.Drawing.Size(105, 48);
            this.GroupBox4.TabIndex = 5;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.TitleBorderColor = System.Drawing.Color.Red;
            this.GroupBox4.TitleRectBackColor = System.Drawing.Color.White;
            this.GroupBox4.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Button4
            // 
            this.Button4.BackColor = System.Drawing.Color.Transparent;
            this.Button4.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Button4.DownBack = null;
            this.Button4.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.Button4.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button4.Location = new System.Drawing.Point(2, 6);
            this.Button4.MouseBack = null;
            this.Button4.Name = "Button4";
            this.Button4.NormlBack = null;
            this.Button4.Size = new System.Drawing.Size(102, 42);
            this.Button4.TabIndex = 3;
            this.Button4.Text = "4";
            this.Button4.UseVisualStyleBackColor = false;
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox3.BorderColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.GroupBox3.Controls.Add(this.Button3);
            this.GroupBox3.ForeColor = System.Drawing.Color.Gray;
            this.GroupBox3.Location = new System.Drawing.Point(224, 2);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.RectBackColor = System.Drawing.Color.White;
            this.GroupBox3.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.GroupBox3.Size = new System.Drawing.Size(105, 48);
            this.GroupBox3.TabIndex = 5;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.TitleBorderColor = System.Drawing.Color.Red;
            this.GroupBox3.TitleRectBackColor = System.Drawing.Color.White;
            this.GroupBox3.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Button3
            // 
            this.Button3.BackColor = System.Drawing.Color.Transparent;
            this.Button3.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Button3.DownBack = null;
            this.Button3.DrawType = CCWin.SkinControl.DrawStyle.None;
            this.Button3.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Button3.Location = new System.Drawing.Point(2, 7);
            this.Button3.MouseBack = null;
            this.Button3.Name = "Button3";
            this.Button3.NormlBack = null;
            this.Button3.Size = new System.Drawing.Size(102, 42);
            this.Button3.TabIndex = 2;
            this.Button3.Text = "3";
            this.Button3.UseVisualStyleBackColor = false;
            // 
            // Log_bgA
            // 
            this.Log_bgA.BackColor = System.Drawing.Color.Transparent;
            this.Log_bgA.BorderColor = System.Drawing.Color.Transparent;
            this.Log_bgA.Controls.Add(this.storeName);
            this.Log_bgA.ForeColor = System.Drawing.Color.Gainsboro;
            this.Log_bgA.Location = new System.Drawing.Point(683, 53);
            this.Log_bgA.Name = "Log_bgA";
            this.Log_bgA.RectBackColor = System.Drawing.Color.Transparent;
            this.Log_bgA.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.Log_bgA.Size = new System.Drawing.Size(339, 460);
            this.Log_bgA.TabIndex = 8;
            this.Log_bgA.TabStop = false;
            this.Log_bgA.TitleBorderColor = System.Drawing.Color.Red;
            this.Log_bgA.TitleRectBackColor = System.Drawing.Color.Transparent;
            this.Log_bgA.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // storeName
            // 
            this.storeName.AutoSize = true;
            this.storeName.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.storeName.ForeColor = System.Drawing.Color.Black;
            this.storeName.Location = new System.Drawing.Point(132, 26);
            this.storeName.Name = "storeName";
            this.storeName.Size = new System.Drawing.Size(82, 31);
            this.storeName.TabIndex = 9;
            this.storeName.Text = "label1";
            this.storeName.Resize += new System.EventHandler(this.storeName_Resize);
            // 
            // SelectGroup
            // 
            this.SelectGroup.BackColor = System.Drawing.Color.Transparent;
            this.SelectGroup.BorderColor = System.Drawing.Color.Transparent;
            this.SelectGroup.Controls.Add(this.storeListBox);
            this.SelectGroup.Controls.Add(this.closeGroupBox);
            this.SelectGroup.Controls.Add(this.skinGroupBox2);
            this.SelectGroup.ForeColor = System.Drawing.Color.Black;
            this.SelectGroup.Location = new System.Drawing.Point(11, 794);
            this.SelectGroup.Name = "SelectGroup";
            this.SelectGroup.RectBackColor = System.Drawing.Color.White;
            this.SelectGroup.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.SelectGroup.Size = new System.Drawing.Size(307, 572);
            this.SelectGroup.TabIndex = 1;
            this.SelectGroup.TabStop = false;
            this.SelectGroup.TitleBorderColor = System.Drawing.Color.Red;
            this.SelectGroup.TitleRectBackColor = System.Drawing.Color.White;
            this.SelectGroup.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.SelectGroup.Visible = false;
            // 
            // storeListBox
            // 
            this.storeListBox.Back = null;
            this.storeListBox.BackColor = System.Drawing.Color.Transparent;
            this.storeListBox.BorderColor = System.Drawing.Color.Black;
            this.storeListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.storeListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.storeListBox.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.storeListBox.FormattingEnabled = true;
            this.storeListBox.ItemHeight = 60;
            this.storeListBox.Location = new System.Drawing.Point(25, 75);
            this.storeListBox.MouseColor = System.Drawing.Color.Transparent;
            this.storeListBox.Name = "storeListBox";
            this.storeListBox.RowBackColor1 = System.Drawing.Color.Transparent;
            this.storeListBox.RowBackColor2 = System.Drawing.Color.Transparent;
            this.storeListBox.SelectedColor = System.Drawing.Color.Transparent;
            this.storeListBox.Size = new System.Drawing.Size(257, 420);
            this.storeListBox.TabIndex = 3;
            this.storeListBox.SelectedIndexChanged += new System.EventHandler(this.storeListBox_SelectedIndexChanged);
            // 
            // closeGroupBox
            // 
            this.closeGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.closeGroupBox.BorderColor = System.Drawing.Color.Transparent;
            this.closeGroupBox.Controls.Add(this.CloseButton);
            this.closeGroupBox.ForeColor = System.Drawing.Color.Blue;
            this.closeGroupBox.Location = new System.Drawing.Point(78, 501);
            this.closeGroupBox.Name = "closeGroupBox";
            this.closeGroupBox.RectBackColor = System.Drawing.Color.FromArgb(96, 211, 65);
            this.closeGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.closeGroupBox.Size = new System.Drawing.Size(150, 51);
            this.closeGroupBox.TabIndex = 2;
            this.closeGroupBox.TabStop = false;
            this.closeGroupBox.TitleBorderColor = System.Drawing.Color.Red;
            this.closeGroupBox.TitleRectBackColor = System.Drawing.Color.White;
            this.closeGroupBox.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // CloseButton
            // 
            this.CloseButton.BackColor = System.Drawing.Color.Transparent;
            this.CloseButton.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.CloseButton.DownBack = null;
            this.CloseButton.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.CloseButton.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CloseButton.ForeColor = System.Drawing.Color.White;
            this.CloseButton.Location = new System.Drawing.Point(1, 7);
            this.CloseButton.MouseBack = null;
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.NormlBack = null;
            this.CloseButton.Size = new System.Drawing.Size(147, 44);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = "关闭";
            this.CloseButton.UseVisualStyleBackColor = false;
            this.CloseButton.Click += new System.EventHandler(this.skinButton2_Click);
            this.CloseButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CloseButton_MouseDown);
            // 
            // skinGroupBox2
            // 
            this.skinGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox2.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox2.Controls.Add(this.skinLabel1);
            this.skinGroupBox2.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.skinGroupBox2.Name = "skinGroupBox2";
            this.skinGroupBox2.RectBackColor = System.Drawing.Color.LightSkyBlue;
            this.skinGroupBox2.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox2.Size = new System.Drawing.Size(333, 59);
            this.skinGroupBox2.TabIndex = 0;
            this.skinGroupBox2.TabStop = false;
            this.skinGroupBox2.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox2.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // skinLabel1
            // 
            this.skinLabel1.AutoSize = true;
            this.skinLabel1.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel1.BorderColor = System.Drawing.Color.White;
            this.skinLabel1.Font = new System.Drawing.Font("微软雅黑", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel1.ForeColor = System.Drawing.Color.Black;
            this.skinLabel1.Location = new System.Drawing.Point(15, 17);
            this.skinLabel1.Name = "skinLabel1";
            this.skinLabel1.Size = new System.Drawing.Size(110, 31);
            this.skinLabel1.TabIndex = 0;
            this.skinLabel1.Text = "选择店铺";
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ZaltaTia.Properties.Resources.bg;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CaptionBackColorBottom = System.Drawing.Color.FromArgb(1, 105, 202, 154);
            this.CaptionBackColorTop = System.Drawing.Color.FromArgb(1, 105, 202);
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 16F);
            this.CaptionHeight = 46;
            this.ClientSize = new System.Drawing.Size(1573, 815);
            this.ControlBoxOffset = new System.Drawing.Point(16, 16);
            this.ControlBoxSpace = 5;
            this.Controls.Add(this.SelectGroup);
            this.Controls.Add(this.Log_bg);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Login";
            this.ShowDrawIcon = false;
            this.Text = "悦生活收银软件";
            this.TitleColor = System.Drawing.Color.WhiteSmoke;
            this.Load += new System.EventHandler(this.Login_Load);
            this.Log_bg.ResumeLayout(false);
            this.pawssGroupBox.ResumeLayout(false);
            this.pawssGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.userGroupBox.ResumeLayout(false);
            this.userGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.logGroupBox.ResumeLayout(false);
            this.keyGroupBox.ResumeLayout(false);
            this.delGroupBox.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox0.ResumeLayout(false);
            this.GroupBox6.ResumeLayout(false);
            this.ClearGroupBox.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox9.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox8.ResumeLayout(false);
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox3.ResumeLayout(false);
            this.Log_bgA.ResumeLayout(false);
            this.Log_bgA.PerformLayout();
            this.SelectGroup.ResumeLayout(false);
            this.closeGroupBox.ResumeLayout(false);
            this.skinGroupBox2.ResumeLayout(false);
            this.skinGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinGroupBox Log_bg;
        private CCWin.SkinControl.SkinWaterTextBox User_txt;
        private CCWin.SkinControl.SkinWaterTextBox Pawss_txt;
        private CCWin.SkinControl.SkinGroupBox keyGroupBox;
        private CCWin.SkinControl.SkinGroupBox logGroupBox;
        private CCWin.SkinControl.SkinButton logButton;
        private CCWin.SkinControl.SkinButton Button9;
        private CCWin.SkinControl.SkinButton Button8;
        private CCWin.SkinControl.SkinButton Button7;
        private CCWin.SkinControl.SkinButton Button6;
        private CCWin.SkinControl.SkinButton Button5;
        private CCWin.SkinControl.SkinButton Button4;
        private CCWin.SkinControl.SkinButton Button3;
        private CCWin.SkinControl.SkinButton Button2;
        private CCWin.SkinControl.SkinButton Button1;
        private CCWin.SkinControl.SkinButton DelButton;
        private CCWin.SkinControl.SkinButton Button0;
        private CCWin.SkinControl.SkinButton ClearButton;
        private CCWin.SkinControl.SkinGroupBox GroupBox2;
        private CCWin.SkinControl.SkinGroupBox GroupBox1;
        private CCWin.SkinControl.SkinGroupBox GroupBox7;
        private CCWin.SkinControl.SkinGroupBox GroupBox6;
        private CCWin.SkinControl.SkinGroupBox GroupBox5;
        private CCWin.SkinControl.SkinGroupBox GroupBox4;
        private CCWin.SkinControl.SkinGroupBox GroupBox3;
        private CCWin.SkinControl.SkinGroupBox delGroupBox;
        private CCWin.SkinControl.SkinGroupBox GroupBox0;
        private CCWin.SkinControl.SkinGroupBox ClearGroupBox;
        private CCWin.SkinControl.SkinGroupBox GroupBox9;
        private CCWin.SkinControl.SkinGroupBox GroupBox8;
        private CCWin.SkinControl.SkinGroupBox SelectGroup;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox2;
        private CCWin.SkinControl.SkinLabel skinLabel1;
        private CCWin.SkinControl.SkinGroupBox closeGroupBox;
        private CCWin.SkinControl.SkinButton CloseButton;
        private CCWin.SkinControl.SkinListBox storeListBox;
        private System.Windows.Forms.PictureBox picture;
        private CCWin.SkinControl.SkinGroupBox userGroupBox;
        private System.Windows.Forms.PictureBox pictureBox2;
        private CCWin.SkinControl.SkinGroupBox pawssGroupBox;
        private System.Windows.Forms.PictureBox pictureBox3;
        private CCWin.SkinControl.SkinGroupBox Log_bgA;
        private System.Windows.Forms.Label storeName;
        private System.Windows.Forms.TextBox lastfocustextbox;
    }
}
