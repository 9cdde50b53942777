namespace ZaltaTia
{
    partial class Handover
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Handover));
            this.skinGroupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.Totaltotal = new CCWin.SkinControl.SkinLabel();
            this.Counttotal = new CCWin.SkinControl.SkinLabel();
            this.Typetotal = new CCWin.SkinControl.SkinLabel();
            this.TotalMember = new CCWin.SkinControl.SkinLabel();
            this.TotalCash = new CCWin.SkinControl.SkinLabel();
            this.CountMember = new CCWin.SkinControl.SkinLabel();
            this.CountCash = new CCWin.SkinControl.SkinLabel();
            this.Typemember = new CCWin.SkinControl.SkinLabel();
            this.TypeCash = new CCWin.SkinControl.SkinLabel();
            this.Totallab = new CCWin.SkinControl.SkinLabel();
            this.CountLab = new CCWin.SkinControl.SkinLabel();
            this.typelab = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox3 = new CCWin.SkinControl.SkinGroupBox();
            this.storeListBox = new CCWin.SkinControl.SkinListBox();
            this.logGroupBox = new CCWin.SkinControl.SkinGroupBox();
            this.SelectButton = new CCWin.SkinControl.SkinButton();
            this.NameTxt = new CCWin.SkinControl.SkinWaterTextBox();
            this.PiceTxt = new CCWin.SkinControl.SkinWaterTextBox();
            this.type = new CCWin.SkinControl.SkinLabel();
            this.MCount = new CCWin.SkinControl.SkinLabel();
            this.MTotallab = new CCWin.SkinControl.SkinLabel();
            this.typeMameber = new CCWin.SkinControl.SkinLabel();
            this.MCountS = new CCWin.SkinControl.SkinLabel();
            this.MTotallS = new CCWin.SkinControl.SkinLabel();
            this.typeS = new CCWin.SkinControl.SkinLabel();
            this.MCountSum = new CCWin.SkinControl.SkinLabel();
            this.MTotallSum = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.skinGroupBox4 = new CCWin.SkinControl.SkinGroupBox();
            this.EarningSum = new CCWin.SkinControl.SkinLabel();
            this.EarningS = new CCWin.SkinControl.SkinLabel();
            this.skinLabel3 = new CCWin.SkinControl.SkinLabel();
            this.EarningView = new System.Windows.Forms.ListView();
            this.skinGroupBox5 = new CCWin.SkinControl.SkinGroupBox();
            this.TME = new CCWin.SkinControl.SkinLabel();
            this.SumCount = new CCWin.SkinControl.SkinLabel();
            this.skinLabel4 = new CCWin.SkinControl.SkinLabel();
            this.Count = new CCWin.SkinControl.SkinLabel();
            this.SumCE = new CCWin.SkinControl.SkinLabel();
            this.skinLabel10 = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox6 = new CCWin.SkinControl.SkinGroupBox();
            this.handin = new CCWin.SkinControl.SkinLabel();
            this.hand = new CCWin.SkinControl.SkinLabel();
            this.skinLabel5 = new CCWin.SkinControl.SkinLabel();
            this.skinGroupBox7 = new CCWin.SkinControl.SkinGroupBox();
            this.Exit_btn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox20 = new CCWin.SkinControl.SkinGroupBox();
            this.OK_btn = new CCWin.SkinControl.SkinButton();
            this.skinGroupBox8 = new CCWin.SkinControl.SkinGroupBox();
            this.MSum = new CCWin.SkinControl.SkinLabel();
            this.MS = new CCWin.SkinControl.SkinLabel();
            this.skinLabel6 = new CCWin.SkinControl.SkinLabel();
            this.MView = new System.Windows.Forms.ListView();
            this.skinGroupBox1.SuspendLayout();
            this.skinGroupBox3.SuspendLayout();
            this.logGroupBox.SuspendLayout();
            this.skinGroupBox2.SuspendLayout();
            this.skinGroupBox4.SuspendLayout();
            this.skinGroupBox5.SuspendLayout();
            this.skinGroupBox6.SuspendLayout();
            this.skinGroupBox7.SuspendLayout();
            this.skinGroupBox20.SuspendLayout();
            this.skinGroupBox8.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinGroupBox1
            // 
            this.skinGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox1.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinGroupBox1.Controls.Add(this.Totaltotal);
            this.skinGroupBox1.Controls.Add(this.Counttotal);
            this.skinGroupBox1.Controls.Add(this.Typetotal);
            this.skinGroupBox1.Controls.Add(this.TotalMember);
            this.skinGroupBox1.Controls.Add(this.TotalCash);
            this.skinGroupBox1.Controls.Add(this.CountMember);
            this.skinGroupBox1.Controls.Add(this.CountCash);
            this.skinGroupBox1.Controls.Add(this.Typemember);
            this.skinGroupBox1.Controls.Add(this.TypeCash);
            this.skinGroupBox1.Controls.Add(this.Totallab);
            this.skinGroupBox1.Controls.Add(this.CountLab);
            this.skinGroupBox1.Controls.Add(this.typelab);
            this.skinGroupBox1.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinGroupBox1.ForeColor = System.Drawing.Color.White;
            this.skinGroupBox1.Location = new System.Drawing.Point(8, 68);
            this.skinGroupBox1.Name = "skinGroupBox1";
            this.skinGroupBox1.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox1.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinGroupBox1.Size = new System.Drawing.Size(469, 220);
            this.skinGroupBox1.TabIndex = 0;
            this.skinGroupBox1.TabStop = false;
            this.skinGroupBox1.Text = "现金收入";
            this.skinGroupBox1.TitleBorderColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox1.TitleRectBackColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox1.TitleRoundStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // Totaltotal
            // 
            this.Totaltotal.AutoSize = true;
            this.Totaltotal.BackColor = System.Drawing.Color.Transparent;
            this.Totaltotal.BorderColor = System.Drawing.Color.White;
            this.Totaltotal.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Totaltotal.ForeColor = System.Drawing.Color.Black;
            this.Totaltotal.Location = new System.Drawing.Point(404, 196);
            this.Totaltotal.Name = "Totaltotal";
            this.Totaltotal.Size = new System.Drawing.Size(19, 21);
            this.Totaltotal.TabIndex = 11;
            this.Totaltotal.Text = "0";
            // 
            // Counttotal
            // 
            this.Counttotal.AutoSize = true;
            this.Counttotal.BackColor = System.Drawing.Color.Transparent;
            this.Counttotal.BorderColor = System.Drawing.Color.White;
            this.Counttotal.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Counttotal.ForeColor = System.Drawing.Color.Black;
            this.Counttotal.Location = new System.Drawing.Point(304, 196);
            this.Counttotal.Name = "Counttotal";
            this.Counttotal.Size = new System.Drawing.Size(19, 21);
            this.Counttotal.TabIndex = 10;
            this.Counttotal.Text = "0";
            // 
            // Typetotal
            // 
            this.Typetotal.AutoSize = true;
            this.Typetotal.BackColor = System.Drawing.Color.Transparent;
            this.Typetotal.BorderColor = System.Drawing.Color.White;
            this.Typetotal.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Typetotal.ForeColor = System.Drawing.Color.Black;
            this.Typetotal.Location = new System.Drawing.Point(6, 196);
            this.Typetotal.Name = "Typetotal";
            this.Typetotal.Size = new System.Drawing.Size(42, 21);
            this.Typetotal.TabIndex = 9;
            this.Typetotal.Text = "总计";
            // 
            // TotalMember
            // 
            this.TotalMember.AutoSize = true;
            this.TotalMember.BackColor = System.Drawing.Color.Transparent;
            this.TotalMember.BorderColor = System.Drawing.Color.White;
            this.TotalMember.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TotalMember.ForeColor = System.Drawing.Color.Black;
            this.TotalMember.Location = new System.Drawing.Point(404, 83);
            this.TotalMember.Name = "TotalMember";
            this.TotalMember.Size = new System.Drawing.Size(19, 21);
            this.TotalMember.TabIndex = 8;
            this.TotalMember.Text = "0";
            // 
            // TotalCash
            // 
            this.TotalCash.AutoSize = true;
            this.TotalCash.BackColor = System.Drawing.Color.Transparent;
            this.TotalCash.BorderColor = System.Drawing.Color.White;
            this.TotalCash.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TotalCash.ForeColor = System.Drawing.Color.Black;
            this.TotalCash.Location = new System.Drawing.Point(404, 58);
            this.TotalCash.Name = "TotalCash";
            this.TotalCash.Size = new System.Drawing.Size(19, 21);
            this.TotalCash.TabIndex = 7;
            this.TotalCash.Text = "0";
            // 
            // CountMember
            // 
            this.CountMember.AutoSize = true;
            this.CountMember.BackColor = System.Drawing.Color.Transparent;
            this.CountMember.BorderColor = System.Drawing.Color.White;
            this.CountMember.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CountMember.ForeColor = System.Drawing.Color.Black;
            this.CountMember.Location = new System.Drawing.Point(304, 83);
            this.CountMember.Name = "CountMember";
            this.CountMember.Size = new System.Drawing.Size(19, 21);
            this.CountMember.TabIndex = 6;
            this.CountMember.Text = "0";
            // 
            // CountCash
            // 
            this.CountCash.AutoSize = true;
            this.CountCash.BackColor = System.Drawing.Color.Transparent;
            this.CountCash.BorderColor = System.Drawing.Color.White;
            this.CountCash.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CountCash.ForeColor = System.Drawing.Color.Black;
            this.CountCash.Location = new System.Drawing.Point(304, 59);
            this.CountCash.Name = "CountCash";
            this.CountCash.Size = new System.Drawing.Size(19, 21);
            this.CountCash.TabIndex = 5;
            this.CountCash.Text = "0";
            // 
            // Typemember
            // 
            this.Typemember.AutoSize = true;
            this.Typemember.BackColor = System.Drawing.Color.Transparent;
            this.Typemember.BorderColor = System.Drawing.Color.White;
            this.Typemember.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Typemember.ForeColor = System.Drawing.Color.Black;
            this.Typemember.Location = new System.Drawing.Point(6, 83);
            this.Typemember.Name = "Typemember";
            this.Typemember.Size = new System.Drawing.Size(106, 21);
            this.Typemember.TabIndex = 4;
            this.Typemember.Text = "会员现金充值";
            // 
            // TypeCash
            // 
            this.TypeCash.AutoSize = true;
            this.TypeCash.BackColor = System.Drawing.Color.Transparent;
            this.TypeCash.BorderColor = System.Drawing.Color.White;
            this.TypeCash.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TypeCash.ForeColor = System.Drawing.Color.Black;
            this.TypeCash.Location = new System.Drawing.Point(6, 59);
            this.TypeCash.Name = "TypeCash";
            this.TypeCash.Size = new System.Drawing.Size(74, 21);
            this.TypeCash.TabIndex = 3;
            this.TypeCash.Text = "现金消费";
            // 
            // Totallab
            // 
            this.Totallab.AutoSize = true;
            this.Totallab.BackColor = System.Drawing.Color.Transparent;
            this.Totallab.BorderColor = System.Drawing.Color.White;
            this.Totallab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Totallab.ForeColor = System.Drawing.Color.Black;
            this.Totallab.Location = new System.Drawing.Point(404, 32);
            this.Totallab.Name = "Totallab";
            this.Totallab.Size = new System.Drawing.Size(42, 21);
            this.Totallab.TabIndex = 2;
            this.Totallab.Text = "小计";
            // 
            // CountLab
            // 
            this.CountLab.AutoSize = true;
            this.CountLab.BackColor = System.Drawing.Color.Transparent;
            this.CountLab.BorderColor = System.Drawing.Color.White;
            this.CountLab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CountLab.ForeColor = System.Drawing.Color.Black;
            this.CountLab.Location = new System.Drawing.Point(291, 32);
            this.CountLab.Name = "CountLab";
            this.CountLab.Size = new System.Drawing.Size(42, 21);
            this.CountLab.TabIndex = 1;
            this.CountLab.Text = "笔数";
            // 
            // typelab
            // 
            this.typelab.AutoSize = true;
            this.typelab.BackColor = System.Drawing.Color.Transparent;
            this.typelab.BorderColor = System.Drawing.Color.White;
            this.typelab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.typelab.ForeColor = System.Drawing.Color.Black;
            this.typelab.Location = new System.Drawing.Point(6, 32);
            this.typelab.Name = "typelab";
            this.typelab.Size = new System.Drawing.Size(42, 21);
            this.typelab.TabIndex = 0;
            this.typelab.Text = "类型";
            // 
            // skinGroupBox3
            // 
            this.skinGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox3.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinGroupBox3.Controls.Add(this.storeListBox);
            this.skinGroupBox3.Controls.Add(this.logGroupBox);
            this.skinGroupBox3.Controls.Add(this.NameTxt);
            this.skinGroupBox3.Controls.Add(this.PiceTxt);
            this.skinGroupBox3.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinGroupBox3.ForeColor = System.Drawing.Color.White;
            this.skinGroupBox3.Location = new System.Drawing.Point(8, 474);
            this.skinGroupBox3.Name = "skinGroupBox3";
            this.skinGroupBox3.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox3.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinGroupBox3.Size = new System.Drawing.Size(469, 219);
            this.skinGroupBox3.TabIndex = 2;
            this.skinGroupBox3.TabStop = false;
            this.skinGroupBox3.Text = "支出项";
            this.skinGroupBox3.TitleBorderColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox3.TitleRectBackColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox3.TitleRoundStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // storeListBox
            // 
            this.storeListBox.Back = null;
            this.storeListBox.BackColor = System.Drawing.Color.White;
            this.storeListBox.BorderColor = System.Drawing.Color.Black;
            this.storeListBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.storeListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.storeListBox.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.storeListBox.FormattingEnabled = true;
            this.storeListBox.ItemHeight = 35;
            this.storeListBox.Location = new System.Drawing.Point(3, 93);
            this.storeListBox.MouseColor = System.Drawing.Color.Transparent;
            this.storeListBox.Name = "storeListBox";
            this.storeListBox.RowBackColor1 = System.Drawing.Color.Transparent;
            this.storeListBox.RowBackColor2 = System.Drawing.Color.Transparent;
            this.storeListBox.SelectedColor = System.Drawing.Color.Transparent;
            this.storeListBox.Size = new System.Drawing.Size(417, 120);
            this.storeListBox.TabIndex = 20;
            this.storeListBox.DoubleClick += new System.EventHandler(this.storeListBox_DoubleClick);
            // 
            // logGroupBox
            // 
            this.logGroupBox.BackColor = System.Drawing.Color.Transparent;
            this.logGroupBox.BorderColor = System.Drawing.Color.Transparent;
            this.logGroupBox.Controls.Add(this.SelectButton);
            this.logGroupBox.ForeColor = System.Drawing.Color.Blue;
            this.logGroupBox.Location = new System.Drawing.Point(289, 20);
            this.logGroupBox.Name = "logGroupBox";
            this.logGroupBox.RectBackColor = System.Drawing.Color.Red;
            this.logGroupBox.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.logGroupBox.Size = new System.Drawing.Size(134, 51);
            this.logGroupBox.TabIndex = 19;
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
            this.SelectButton.Text = "添加";
            this.SelectButton.UseVisualStyleBackColor = false;
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // NameTxt
            // 
            this.NameTxt.Location = new System.Drawing.Point(13, 42);
            this.NameTxt.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.NameTxt.Name = "NameTxt";
            this.NameTxt.Size = new System.Drawing.Size(114, 29);
            this.NameTxt.TabIndex = 16;
            this.NameTxt.WaterColor = System.Drawing.Color.Red;
            this.NameTxt.WaterText = "项目名称";
            // 
            // PiceTxt
            // 
            this.PiceTxt.Location = new System.Drawing.Point(149, 42);
            this.PiceTxt.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.PiceTxt.Name = "PiceTxt";
            this.PiceTxt.Size = new System.Drawing.Size(115, 29);
            this.PiceTxt.TabIndex = 17;
            this.PiceTxt.WaterColor = System.Drawing.Color.Red;
            this.PiceTxt.WaterText = "金额";
            this.PiceTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PiceTxt_KeyPress);
            // 
            // type
            // 
            this.type.AutoSize = true;
            this.type.BackColor = System.Drawing.Color.Transparent;
            this.type.BorderColor = System.Drawing.Color.White;
            this.type.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.type.ForeColor = System.Drawing.Color.Black;
            this.type.Location = new System.Drawing.Point(6, 32);
            this.type.Name = "type";
            this.type.Size = new System.Drawing.Size(42, 21);
            this.type.TabIndex = 0;
            this.type.Text = "类型";
            // 
            // MCount
            // 
            this.MCount.AutoSize = true;
            this.MCount.BackColor = System.Drawing.Color.Transparent;
            this.MCount.BorderColor = System.Drawing.Color.White;
            this.MCount.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MCount.ForeColor = System.Drawing.Color.Black;
            this.MCount.Location = new System.Drawing.Point(291, 25);
            this.MCount.Name = "MCount";
            this.MCount.Size = new System.Drawing.Size(42, 21);
            this.MCount.TabIndex = 1;
            this.MCount.Text = "笔数";
            // 
            // MTotallab
            // 
            this.MTotallab.AutoSize = true;
            this.MTotallab.BackColor = System.Drawing.Color.Transparent;
            this.MTotallab.BorderColor = System.Drawing.Color.White;
            this.MTotallab.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MTotallab.ForeColor = System.Drawing.Color.Black;
            this.MTotallab.Location = new System.Drawing.Point(404, 32);
            this.MTotallab.Name = "MTotallab";
            this.MTotallab.Size = new System.Drawing.Size(42, 21);
            this.MTotallab.TabIndex = 2;
            this.MTotallab.Text = "小计";
            // 
            // typeMameber
            // 
            this.typeMameber.AutoSize = true;
            this.typeMameber.BackColor = System.Drawing.Color.Transparent;
            this.typeMameber.BorderColor = System.Drawing.Color.White;
            this.typeMameber.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.typeMameber.ForeColor = System.Drawing.Color.Black;
            this.typeMameber.Location = new System.Drawing.Point(6, 59);
            this.typeMameber.Name = "typeMameber";
            this.typeMameber.Size = new System.Drawing.Size(74, 21);
            this.typeMameber.TabIndex = 3;
            this.typeMameber.Text = "会员支付";
            // 
            // MCountS
            // 
            this.MCountS.AutoSize = true;
            this.MCountS.BackColor = System.Drawing.Color.Transparent;
            this.MCountS.BorderColor = System.Drawing.Color.White;
            this.MCountS.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MCountS.ForeColor = System.Drawing.Color.Black;
            this.MCountS.Location = new System.Drawing.Point(304, 52);
            this.MCountS.Name = "MCountS";
            this.MCountS.Size = new System.Drawing.Size(19, 21);
            this.MCountS.TabIndex = 5;
            this.MCountS.Text = "0";
            // 
            // MTotallS
            // 
            this.MTotallS.AutoSize = true;
            this.MTotallS.BackColor = System.Drawing.Color.Transparent;
            this.MTotallS.BorderColor = System.Drawing.Color.White;
            this.MTotallS.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MTotallS.ForeColor = System.Drawing.Color.Black;
            this.MTotallS.Location = new System.Drawing.Point(404, 58);
            this.MTotallS.Name = "MTotallS";
            this.MTotallS.Size = new System.Drawing.Size(19, 21);
            this.MTotallS.TabIndex = 7;
            this.MTotallS.Text = "0";
            // 
            // typeS
            // 
            this.typeS.AutoSize = true;
            this.typeS.BackColor = System.Drawing.Color.Transparent;
            this.typeS.BorderColor = System.Drawing.Color.White;
            this.typeS.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.typeS.ForeColor = System.Drawing.Color.Black;
            this.typeS.Location = new System.Drawing.Point(6, 122);
            this.typeS.Name = "typeS";
            this.typeS.Size = new System.Drawing.Size(42, 21);
            this.typeS.TabIndex = 9;
            this.typeS.Text = "总计";
            // 
            // MCountSum
            // 
            this.MCountSum.AutoSize = true;
            this.MCountSum.BackColor = System.Drawing.Color.Transparent;
            this.MCountSum.BorderColor = System.Drawing.Color.White;
            this.MCountSum.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MCountSum.ForeColor = System.Drawing.Color.Black;
            this.MCountSum.Location = new System.Drawing.Point(304, 122);
            this.MCountSum.Name = "MCountSum";
            this.MCountSum.Size = new System.Drawing.Size(19, 21);
            this.MCountSum.TabIndex = 10;
            this.MCountSum.Text = "0";
            // 
            // MTotallSum
            // 
            this.MTotallSum.AutoSize = true;
            this.MTotallSum.BackColor = System.Drawing.Color.Transparent;
            this.MTotallSum.BorderColor = System.Drawing.Color.White;
            this.MTotallSum.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MTotallSum.ForeColor = System.Drawing.Color.Black;
            this.MTotallSum.Location = new System.Drawing.Point(404, 122);
            this.MTotallSum.Name = "MTotallSum";
            this.MTotallSum.Size = new System.Drawing.Size(19, 21);
            this.MTotallSum.TabIndex = 11;
            this.MTotallSum.Text = "0";
            // 
            // skinGroupBox2
            // 
            this.skinGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox2.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinGroupBox2.Controls.Add(this.MTotallSum);
            this.skinGroupBox2.Controls.Add(this.MCountSum);
            this.skinGroupBox2.Controls.Add(this.typeS);
            this.skinGroupBox2.Controls.Add(this.MTotallS);
            this.skinGroupBox2.Controls.Add(this.MCountS);
            this.skinGroupBox2.Controls.Add(this.typeMameber);
            this.skinGroupBox2.Controls.Add(this.MTotallab);
            this.skinGroupBox2.Controls.Add(this.MCount);
            this.skinGroupBox2.Controls.Add(this.type);
            this.skinGroupBox2.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinGroupBox2.ForeColor = System.Drawing.Color.White;
            this.skinGroupBox2.Location = new System.Drawing.Point(8, 306);
            this.skinGroupBox2.Name = "skinGroupBox2";
            this.skinGroupBox2.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox2.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinGroupBox2.Size = new System.Drawing.Size(469, 162);
            this.skinGroupBox2.TabIndex = 1;
            this.skinGroupBox2.TabStop = false;
            this.skinGroupBox2.Text = "会员消费";
            this.skinGroupBox2.TitleBorderColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox2.TitleRectBackColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox2.TitleRoundStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // skinGroupBox4
            // 
            this.skinGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox4.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinGroupBox4.Controls.Add(this.EarningSum);
            this.skinGroupBox4.Controls.Add(this.EarningS);
            this.skinGroupBox4.Controls.Add(this.skinLabel3);
            this.skinGroupBox4.Controls.Add(this.EarningView);
            this.skinGroupBox4.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinGroupBox4.ForeColor = System.Drawing.Color.White;
            this.skinGroupBox4.Location = new System.Drawing.Point(485, 68);
            this.skinGroupBox4.Name = "skinGroupBox4";
            this.skinGroupBox4.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox4.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinGroupBox4.Size = new System.Drawing.Size(415, 275);
            this.skinGroupBox4.TabIndex = 3;
            this.skinGroupBox4.TabStop = false;
            this.skinGroupBox4.Text = "非现金收入";
            this.skinGroupBox4.TitleBorderColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox4.TitleRectBackColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox4.TitleRoundStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // EarningSum
            // 
            this.EarningSum.AutoSize = true;
            this.EarningSum.BackColor = System.Drawing.Color.Transparent;
            this.EarningSum.BorderColor = System.Drawing.Color.White;
            this.EarningSum.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EarningSum.ForeColor = System.Drawing.Color.Black;
            this.EarningSum.Location = new System.Drawing.Point(361, 241);
            this.EarningSum.Name = "EarningSum";
            this.EarningSum.Size = new System.Drawing.Size(19, 21);
            this.EarningSum.TabIndex = 14;
            this.EarningSum.Text = "0";
            // 
            // EarningS
            // 
            this.EarningS.AutoSize = true;
            this.EarningS.BackColor = System.Drawing.Color.Transparent;
            this.EarningS.BorderColor = System.Drawing.Color.White;
            this.EarningS.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.EarningS.ForeColor = System.Drawing.Color.Black;
            this.EarningS.Location = new System.Drawing.Point(276, 241);
            this.EarningS.Name = "EarningS";
            this.EarningS.Size = new System.Drawing.Size(19, 21);
            this.EarningS.TabIndex = 13;
            this.EarningS.Text = "0";
            // 
            // skinLabel3
            // 
            this.skinLabel3.AutoSize = true;
            this.skinLabel3.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel3.BorderColor = System.Drawing.Color.White;
            this.skinLabel3.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel3.ForeColor = System.Drawing.Color.Black;
            this.skinLabel3.Location = new System.Drawing.Point(6, 241);
            this.skinLabel3.Name = "skinLabel3";
            this.skinLabel3.Size = new System.Drawing.Size(42, 21);
            this.skinLabel3.TabIndex = 12;
            this.skinLabel3.Text = "总计";
            // 
            // EarningView
            // 
            this.EarningView.BackColor = System.Drawing.Color.White;
            this.EarningView.Location = new System.Drawing.Point(6, 35);
            this.EarningView.Name = "EarningView";
            this.EarningView.Size = new System.Drawing.Size(396, 188);
            this.EarningView.TabIndex = 0;
            this.EarningView.UseCompatibleStateImageBehavior = false;
            this.EarningView.View = System.Windows.Forms.View.Details;
            // 
            // skinGroupBox5
            // 
            this.skinGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox5.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinGroupBox5.Controls.Add(this.TME);
            this.skinGroupBox5.Controls.Add(this.SumCount);
            this.skinGroupBox5.Controls.Add(this.skinLabel4);
            this.skinGroupBox5.Controls.Add(this.Count);
            this.skinGroupBox5.Controls.Add(this.SumCE);
            this.skinGroupBox5.Controls.Add(this.skinLabel10);
            this.skinGroupBox5.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinGroupBox5.ForeColor = System.Drawing.Color.White;
            this.skinGroupBox5.Location = new System.Drawing.Point(483, 347);
            this.skinGroupBox5.Name = "skinGroupBox5";
            this.skinGroupBox5.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox5.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinGroupBox5.Size = new System.Drawing.Size(417, 346);
            this.skinGroupBox5.TabIndex = 4;
            this.skinGroupBox5.TabStop = false;
            this.skinGroupBox5.Text = "汇总";
            this.skinGroupBox5.TitleBorderColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox5.TitleRectBackColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox5.TitleRoundStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // TME
            // 
            this.TME.AutoSize = true;
            this.TME.BackColor = System.Drawing.Color.Transparent;
            this.TME.BorderColor = System.Drawing.Color.White;
            this.TME.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TME.ForeColor = System.Drawing.Color.Red;
            this.TME.Location = new System.Drawing.Point(107, 302);
            this.TME.Name = "TME";
            this.TME.Size = new System.Drawing.Size(36, 21);
            this.TME.TabIndex = 11;
            this.TME.Text = "= 0";
            // 
            // SumCount
            // 
            this.SumCount.AutoSize = true;
            this.SumCount.BackColor = System.Drawing.Color.Transparent;
            this.SumCount.BorderColor = System.Drawing.Color.White;
            this.SumCount.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SumCount.ForeColor = System.Drawing.Color.Black;
            this.SumCount.Location = new System.Drawing.Point(108, 246);
            this.SumCount.Name = "SumCount";
            this.SumCount.Size = new System.Drawing.Size(88, 21);
            this.SumCount.TabIndex = 10;
            this.SumCount.Text = "= 0+ 0 +0";
            // 
            // skinLabel4
            // 
            this.skinLabel4.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel4.BorderColor = System.Drawing.Color.White;
            this.skinLabel4.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel4.ForeColor = System.Drawing.Color.Black;
            this.skinLabel4.Location = new System.Drawing.Point(32, 200);
            this.skinLabel4.Name = "skinLabel4";
            this.skinLabel4.Size = new System.Drawing.Size(448, 21);
            this.skinLabel4.TabIndex = 9;
            this.skinLabel4.Text = "营业总额 = 现金收入 + 非现金收入+ 会员消费";
            // 
            // Count
            // 
            this.Count.AutoSize = true;
            this.Count.BackColor = System.Drawing.Color.Transparent;
            this.Count.BorderColor = System.Drawing.Color.White;
            this.Count.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Count.ForeColor = System.Drawing.Color.Black;
            this.Count.Location = new System.Drawing.Point(108, 89);
            this.Count.Name = "Count";
            this.Count.Size = new System.Drawing.Size(62, 21);
            this.Count.TabIndex = 3;
            this.Count.Text = "= 0 +0";
            // 
            // SumCE
            // 
            this.SumCE.AutoSize = true;
            this.SumCE.BackColor = System.Drawing.Color.Transparent;
            this.SumCE.BorderColor = System.Drawing.Color.White;
            this.SumCE.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.SumCE.ForeColor = System.Drawing.Color.Red;
            this.SumCE.Location = new System.Drawing.Point(107, 145);
            this.SumCE.Name = "SumCE";
            this.SumCE.Size = new System.Drawing.Size(36, 21);
            this.SumCE.TabIndex = 1;
            this.SumCE.Text = "= 0";
            // 
            // skinLabel10
            // 
            this.skinLabel10.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel10.BorderColor = System.Drawing.Color.White;
            this.skinLabel10.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel10.ForeColor = System.Drawing.Color.Black;
            this.skinLabel10.Location = new System.Drawing.Point(32, 42);
            this.skinLabel10.Name = "skinLabel10";
            this.skinLabel10.Size = new System.Drawing.Size(356, 21);
            this.skinLabel10.TabIndex = 0;
            this.skinLabel10.Text = "收入总额 = 现金收入 + 非现金收入";
            // 
            // skinGroupBox6
            // 
            this.skinGroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox6.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinGroupBox6.Controls.Add(this.handin);
            this.skinGroupBox6.Controls.Add(this.hand);
            this.skinGroupBox6.Controls.Add(this.skinLabel5);
            this.skinGroupBox6.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinGroupBox6.ForeColor = System.Drawing.Color.White;
            this.skinGroupBox6.Location = new System.Drawing.Point(918, 347);
            this.skinGroupBox6.Name = "skinGroupBox6";
            this.skinGroupBox6.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox6.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinGroupBox6.Size = new System.Drawing.Size(417, 346);
            this.skinGroupBox6.TabIndex = 5;
            this.skinGroupBox6.TabStop = false;
            this.skinGroupBox6.Text = "上交金额";
            this.skinGroupBox6.TitleBorderColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox6.TitleRectBackColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox6.TitleRoundStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // handin
            // 
            this.handin.AutoSize = true;
            this.handin.BackColor = System.Drawing.Color.Transparent;
            this.handin.BorderColor = System.Drawing.Color.White;
            this.handin.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.handin.ForeColor = System.Drawing.Color.Red;
            this.handin.Location = new System.Drawing.Point(180, 202);
            this.handin.Name = "handin";
            this.handin.Size = new System.Drawing.Size(36, 21);
            this.handin.TabIndex = 14;
            this.handin.Text = "= 0";
            // 
            // hand
            // 
            this.hand.AutoSize = true;
            this.hand.BackColor = System.Drawing.Color.Transparent;
            this.hand.BorderColor = System.Drawing.Color.White;
            this.hand.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.hand.ForeColor = System.Drawing.Color.Black;
            this.hand.Location = new System.Drawing.Point(180, 161);
            this.hand.Name = "hand";
            this.hand.Size = new System.Drawing.Size(62, 21);
            this.hand.TabIndex = 13;
            this.hand.Text = "= 0+ 0";
            // 
            // skinLabel5
            // 
            this.skinLabel5.AutoSize = true;
            this.skinLabel5.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel5.BorderColor = System.Drawing.Color.White;
            this.skinLabel5.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel5.ForeColor = System.Drawing.Color.Black;
            this.skinLabel5.Location = new System.Drawing.Point(104, 120);
            this.skinLabel5.Name = "skinLabel5";
            this.skinLabel5.Size = new System.Drawing.Size(209, 21);
            this.skinLabel5.TabIndex = 12;
            this.skinLabel5.Text = "营业总额 = 现金收入 - 支出";
            // 
            // skinGroupBox7
            // 
            this.skinGroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox7.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox7.Controls.Add(this.Exit_btn);
            this.skinGroupBox7.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox7.Location = new System.Drawing.Point(700, 710);
            this.skinGroupBox7.Name = "skinGroupBox7";
            this.skinGroupBox7.RectBackColor = System.Drawing.Color.FromArgb(255, 179, 59);
            this.skinGroupBox7.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox7.Size = new System.Drawing.Size(125, 45);
            this.skinGroupBox7.TabIndex = 80;
            this.skinGroupBox7.TabStop = false;
            this.skinGroupBox7.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox7.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox7.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // Exit_btn
            // 
            this.Exit_btn.BackColor = System.Drawing.Color.Transparent;
            this.Exit_btn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.Exit_btn.DownBack = null;
            this.Exit_btn.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.Exit_btn.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Exit_btn.ForeColor = System.Drawing.Color.White;
            this.Exit_btn.Location = new System.Drawing.Point(2, 11);
            this.Exit_btn.MouseBack = null;
            this.Exit_btn.Name = "Exit_btn";
            this.Exit_btn.NormlBack = null;
            this.Exit_btn.Size = new System.Drawing.Size(122, 31);
            this.Exit_btn.TabIndex = 0;
            this.Exit_btn.Text = "取消";
            this.Exit_btn.UseVisualStyleBackColor = false;
            this.Exit_btn.Click += new System.EventHandler(this.Exit_btn_Click);
            // 
            // skinGroupBox20
            // 
            this.skinGroupBox20.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox20.BorderColor = System.Drawing.Color.Transparent;
            this.skinGroupBox20.Controls.Add(this.OK_btn);
            this.skinGroupBox20.ForeColor = System.Drawing.Color.Blue;
            this.skinGroupBox20.Location = new System.Drawing.Point(548, 710);
            this.skinGroupBox20.Name = "skinGroupBox20";
            this.skinGroupBox20.RectBackColor = System.Drawing.Color.FromArgb(58, 191, 102);
            this.skinGroupBox20.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.skinGroupBox20.Size = new System.Drawing.Size(125, 45);
            this.skinGroupBox20.TabIndex = 79;
            this.skinGroupBox20.TabStop = false;
            this.skinGroupBox20.TitleBorderColor = System.Drawing.Color.Red;
            this.skinGroupBox20.TitleRectBackColor = System.Drawing.Color.White;
            this.skinGroupBox20.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // OK_btn
            // 
            this.OK_btn.BackColor = System.Drawing.Color.Transparent;
            this.OK_btn.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.OK_btn.DownBack = null;
            this.OK_btn.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.OK_btn.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.OK_btn.ForeColor = System.Drawing.Color.White;
            this.OK_btn.Location = new System.Drawing.Point(2, 12);
            this.OK_btn.MouseBack = null;
            this.OK_btn.Name = "OK_btn";
            this.OK_btn.NormlBack = null;
            this.OK_btn.Size = new System.Drawing.Size(122, 31);
            this.OK_btn.TabIndex = 0;
            this.OK_btn.Text = "确定";
            this.OK_btn.UseVisualStyleBackColor = false;
            this.OK_btn.Click += new System.EventHandler(this.OK_btn_Click);
            // 
            // skinGroupBox8
            // 
            this.skinGroupBox8.BackColor = System.Drawing.Color.Transparent;
            this.skinGroupBox8.BorderColor = System.Drawing.Color.Gainsboro;
            this.skinGroupBox8.Controls.Add(this.MSum);
            this.skinGroupBox8.Controls.Add(this.MS);
            this.skinGroupBox8.Controls.Add(this.skinLabel6);
            this.skinGroupBox8.Controls.Add(this.MView);
            this.skinGroupBox8.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinGroupBox8.ForeColor = System.Drawing.Color.White;
            this.skinGroupBox8.Location = new System.Drawing.Point(918, 68);
            this.skinGroupBox8.Name = "skinGroupBox8";
            this.skinGroupBox8.RectBackColor = System.Drawing.Color.White;
            this.skinGroupBox8.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.skinGroupBox8.Size = new System.Drawing.Size(413, 275);
            this.skinGroupBox8.TabIndex = 81;
            this.skinGroupBox8.TabStop = false;
            this.skinGroupBox8.Text = "非现金收入--会员充值";
            this.skinGroupBox8.TitleBorderColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox8.TitleRectBackColor = System.Drawing.Color.SlateBlue;
            this.skinGroupBox8.TitleRoundStyle = CCWin.SkinClass.RoundStyle.None;
            // 
            // MSum
            // 
            this.MSum.AutoSize = true;
            this.MSum.BackColor = System.Drawing.Color.Transparent;
            this.MSum.BorderColor = System.Drawing.Color.White;
            this.MSum.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MSum.ForeColor = System.Drawing.Color.Black;
            this.MSum.Location = new System.Drawing.Point(361, 241);
            this.MSum.Name = "MSum";
            this.MSum.Size = new System.Drawing.Size(19, 21);
            this.MSum.TabIndex = 14;
            this.MSum.Text = "0";
            // 
            // MS
            // 
            this.MS.AutoSize = true;
            this.MS.BackColor = System.Drawing.Color.Transparent;
            this.MS.BorderColor = System.Drawing.Color.White;
            this.MS.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.MS.ForeColor = System.Drawing.Color.Black;
            this.MS.Location = new System.Drawing.Point(276, 241);
            this.MS.Name = "MS";
            this.MS.Size = new System.Drawing.Size(19, 21);
            this.MS.TabIndex = 13;
            this.MS.Text = "0";
            // 
            // skinLabel6
            // 
            this.skinLabel6.AutoSize = true;
            this.skinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.skinLabel6.BorderColor = System.Drawing.Color.White;
            this.skinLabel6.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.skinLabel6.ForeColor = System.Drawing.Color.Black;
            this.skinLabel6.Location = new System.Drawing.Point(6, 241);
            this.skinLabel6.Name = "skinLabel6";
            this.skinLabel6.Size = new System.Drawing.Size(42, 21);
            this.skinLabel6.TabIndex = 12;
            this.skinLabel6.Text = "总计";
            // 
            // MView
            // 
            this.MView.BackColor = System.Drawing.Color.White;
            this.MView.Location = new System.Drawing.Point(6, 35);
            this.MView.Name = "MView";
            this.MView.Size = new System.Drawing.Size(389, 188);
            this.MView.TabIndex = 0;
            this.MView.UseCompatibleStateImageBehavior = false;
            this.MView.View = System.Windows.Forms.View.Details;
            // 
            // Handover
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanResize = false;
            this.CaptionBackColorBottom = System.Drawing.Color.FromArgb(1, 105, 202);
            this.CaptionBackColorTop = System.Drawing.Color.FromArgb(1, 105, 202);
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CaptionHeight = 55;
            this.ClientSize = new System.Drawing.Size(1344, 772);
            this.CloseBoxSize = new System.Drawing.Size(42, 51);
            this.CloseDownBack = global::ZaltaTia.Properties.Resources.cc;
            this.CloseMouseBack = global::ZaltaTia.Properties.Resources.cch;
            this.CloseNormlBack = global::ZaltaTia.Properties.Resources.cc;
            this.Controls.Add(this.skinGroupBox8);
            this.Controls.Add(this.skinGroupBox7);
            this.Controls.Add(this.skinGroupBox20);
            this.Controls.Add(this.skinGroupBox6);
            this.Controls.Add(this.skinGroupBox5);
            this.Controls.Add(this.skinGroupBox4);
            this.Controls.Add(this.skinGroupBox3);
            this.Controls.Add(this.skinGroupBox2);
            this.Controls.Add(this.skinGroupBox1);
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
            this.Name = "Handover";
            this.RestoreDownBack = global::ZaltaTia.Properties.Resources.c;
            this.RestoreMouseBack = global::ZaltaTia.Properties.Resources.ch;
            this.RestoreNormlBack = global::ZaltaTia.Properties.Resources.c;
            this.ShowDrawIcon = false;
            this.Text = "班次交接";
            this.TitleColor = System.Drawing.Color.White;
            this.Load += new System.EventHandler(this.Handover_Load);
            this.skinGroupBox1.ResumeLayout(false);
            this.skinGroupBox1.PerformLayout();
            this.skinGroupBox3.ResumeLayout(false);
            this.skinGroupBox3.PerformLayout();
            this.logGroupBox.ResumeLayout(false);
            this.skinGroupBox2.ResumeLayout(false);
            this.skinGroupBox2.PerformLayout();
            this.skinGroupBox4.ResumeLayout(false);
            this.skinGroupBox4.PerformLayout();
            this.skinGroupBox5.ResumeLayout(false);
            this.skinGroupBox5.PerformLayout();
            this.skinGroupBox6.ResumeLayout(false);
            this.skinGroupBox6.PerformLayout();
            this.skinGroupBox7.ResumeLayout(false);
            this.skinGroupBox20.ResumeLayout(false);
            this.skinGroupBox8.ResumeLayout(false);
            this.skinGroupBox8.PerformLayout();
            this.ResumeLayout(false);

        }

        private CCWin.SkinControl.SkinGroupBox skinGroupBox1;
        private CCWin.SkinControl.SkinLabel Totallab;
        private CCWin.SkinControl.SkinLabel CountLab;
        private CCWin.SkinControl.SkinLabel typelab;
        private CCWin.SkinControl.SkinLabel Typemember;
        private CCWin.SkinControl.SkinLabel TypeCash;
        private CCWin.SkinControl.SkinLabel CountCash;
        private CCWin.SkinControl.SkinLabel CountMember;
        private CCWin.SkinControl.SkinLabel TotalCash;
        private CCWin.SkinControl.SkinLabel TotalMember;
        private CCWin.SkinControl.SkinLabel Typetotal;
        private CCWin.SkinControl.SkinLabel Totaltotal;
        private CCWin.SkinControl.SkinLabel Counttotal;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox3;
        private CCWin.SkinControl.SkinGroupBox logGroupBox;
        private CCWin.SkinControl.SkinButton SelectButton;
        private CCWin.SkinControl.SkinWaterTextBox NameTxt;
        private CCWin.SkinControl.SkinWaterTextBox PiceTxt;
        private CCWin.SkinControl.SkinListBox storeListBox;
        private CCWin.SkinControl.SkinLabel type;
        private CCWin.SkinControl.SkinLabel MCount;
        private CCWin.SkinControl.SkinLabel MTotallab;
        private CCWin.SkinControl.SkinLabel typeMameber;
        private CCWin.SkinControl.SkinLabel MCountS;
        private CCWin.SkinControl.SkinLabel MTotallS;
        private CCWin.SkinControl.SkinLabel typeS;
        private CCWin.SkinControl.SkinLabel MCountSum;
        private CCWin.SkinControl.SkinLabel MTotallSum;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox2;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox4;
        private System.Windows.Forms.ListView EarningView;
        private CCWin.SkinControl.SkinLabel EarningSum;
        private CCWin.SkinControl.SkinLabel EarningS;
        private CCWin.SkinControl.SkinLabel skinLabel3;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox5;
        private CCWin.SkinControl.SkinLabel Count;
        private CCWin.SkinControl.SkinLabel SumCE;
        private CCWin.SkinControl.SkinLabel skinLabel10;
        private CCWin.SkinControl.SkinLabel TME;
        private CCWin.SkinControl.SkinLabel SumCount;
        private CCWin.SkinControl.SkinLabel skinLabel4;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox6;
        private CCWin.SkinControl.SkinLabel handin;
        private CCWin.SkinControl.SkinLabel hand;
        private CCWin.SkinControl.SkinLabel skinLabel5;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox7;
        private CCWin.SkinControl.SkinButton Exit_btn;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox20;
        private CCWin.SkinControl.SkinButton OK_btn;
        private CCWin.SkinControl.SkinGroupBox skinGroupBox8;
        private CCWin.SkinControl.SkinLabel MSum;
        private CCWin.SkinControl.SkinLabel MS;
        private CCWin.SkinControl.SkinLabel skinLabel6;
        private System.Windows.Forms.ListView MView;
    }
}
