/*
 * Runs a two-stage login form. On first run an account check leads to a store list, and the chosen
 * store is saved through GMManage as ShopName, ShopID and FirstLog = "false". Later runs check a
 * staff ID and password, apply the stored handover rule, and end the dialog with DialogResult.OK.
 * An on-screen keypad edits whichever text box was last entered, which the Enter handler records
 * in lastfocustextbox. The constructor reads FirstLog, and that value picks LonIn's branch; Load
 * wires the keypad.
 */
using System;
using System.Collections.Generic;
using CCWin;
using System.Windows.Forms;
using PelraDor;
using System.Diagnostics;
using ModelS;
using System.Drawing;

namespace ZaltaTia
{
    public partial class Login : Skin_Color
    {
        /// <summary>
        /// Chooses LonIn's branch. It is set from the SYSTEM/FirstLog setting in the constructor
        /// and cleared in memory after a first-run account check passes.
        /// </summary>
        private bool FirstLog = true;
        /// <summary>
        /// Used for the SYSTEM settings (ShopName, ShopID, Staff, LogTime, IsCLogTime, FirstLog).
        /// The static GMManage.Reads calls below go through the type, not this instance.
        /// </summary>
        private PelraDor.GMManage GMManage = new PelraDor.GMManage();
        private PelraDor.LoginManage LoginManage = new PelraDor.LoginManage();
        private ModelS.SQL.WriterTxt WriterTxt = new ModelS.SQL.WriterTxt();

        public Login()
        {
            InitializeComponent();
            // Convert.ToBoolean accepts only "True" or "False" in any case, so any other stored
            // text throws here and the form is never built.
            FirstLog = Convert.ToBoolean(GMManage.ReadS("SYSTEM", "FirstLog","true"));
            Program.ShopName = GMManage.ReadS("SYSTEM", "ShopName", "演示门店");
            // On later runs the stored shop name is shown above the login fields. On first run the
            // label stays hidden until a store is picked; the store list is hidden in the designer
            // either way.
            if (FirstLog == false)
            {
                SelectGroup.Visible = false;
                storeName.Text =  Program.ShopName;
                storeName.Visible = true;
            }
            else
            {
                storeName.Visible = false;
            }
        }
        /// <summary>
        /// Creates a CLSID key under HKEY_CLASSES_ROOT, setting its default value and AppID. It
        /// then sets InprocServer32 to a DLL in the startup folder with the Apartment threading
        /// model. Writing to that hive needs rights to create keys there, or CreateSubKey throws.
        /// </summary>
        private void writekey()
        {
            Microsoft.Win32.RegistryKey currkey = Microsoft.Win32.Registry.ClassesRoot;
            Microsoft.Win32.RegistryKey key1 = currkey.CreateSubKey(@"CLSID\{F9364159-6AED-4f9c-8BAF-D7C7ED6160A8}");
            key1 = currkey.OpenSubKey(@"CLSID\{F9364159-6AED-4f9c-8BAF-D7C7ED6160A8}", true);
            key1.SetValue("", "Grid++Report Class 6.0");
            key1.SetValue(@"AppID", @"{4018F953-1BFE-441e-8A04-DC8BA1FF060E}");
            key1 = currkey.CreateSubKey(@"CLSID\{F9364159-6AED-4f9c-8BAF-D7C7ED6160A8}\InprocServer32");
            key1 = currkey.OpenSubKey(@"CLSID\{F9364159-6AED-4f9c-8BAF-D7C7ED6160A8}\InprocServer32", true);
            key1.SetValue("",Application.StartupPath+ "\\gregn6x64.dll");
            key1.SetValue("ThreadingModel", "Apartment");
            currkey.Close();
            key1.Close();
        }
        private void Login_Load(object sender, EventArgs e)
        {
            // Handlers are attached here, so each Load adds one more subscription per button and
            // text box.
            incident();
        }
        #region  事件
        /// <summary>
        /// 事件
        /// </summary>
        private void incident()
        {
            //按钮事件
            Button1.Click += new EventHandler(mybutton_clicked);
            Button2.Click += new EventHandler(mybutton_clicked);
            Button3.Click += new EventHandler(mybutton_clicked);
            Button4.Click += new EventHandler(mybutton_clicked);
            Button5.Click += new EventHandler(mybutton_clicked);
            Button6.Click += new EventHandler(mybutton_clicked);
            Button7.Click += new EventHandler(mybutton_clicked);
            Button8.Click += new EventHandler(mybutton_clicked);
            Button9.Click += new EventHandler(mybutton_clicked);
            Button0.Click += new EventHandler(mybutton_clicked);
            DelButton.Click += new EventHandler(mybutton_clicked);
            ClearButton.Click += new EventHandler(mybutton_clicked);
            //得到焦点事件
            User_txt.Enter += new EventHandler(text_getfocused);
            Pawss_txt.Enter += new EventHandler(text_getfocused);

            //键盘鼠标事件
            Button1.MouseDown+=new MouseEventHandler(mybutton_down);
            Button2.MouseDown+=new MouseEventHandler(mybutton_down);
            Button3.MouseDown+=new MouseEventHandler(mybutton_down);
            Button4.MouseDown+=new MouseEventHandler(mybutton_down);
            Button5.MouseDown+=new MouseEventHandler(mybutton_down);
            Button6.MouseDown+=new MouseEventHandler(mybutton_down);
            Button7.MouseDown+=new MouseEventHandler(mybutton_down);
            Button8.MouseDown+=new MouseEventHandler(mybutton_down);
            Button9.MouseDown+=new MouseEventHandler(mybutton_down);
            Button0.MouseDown+=new MouseEventHandler(mybutton_down);
            DelButton.MouseDown+=new MouseEventHandler(mybutton_down);
            ClearButton.MouseDown+=new MouseEventHandler(mybutton_down);

            Button1.MouseUp+=new MouseEventHandler(mybutton_Up);
            Button2.MouseUp+=new MouseEventHandler(mybutton_Up);
            Button3.MouseUp+=new MouseEventHandler(mybutton_Up);
            Button4.MouseUp+=new MouseEventHandler(mybutton_Up);
            Button5.MouseUp+=new MouseEventHandler(mybutton_Up);
            Button6.MouseUp+=new MouseEventHandler(mybutton_Up);
            Button7.MouseUp+=new MouseEventHandler(mybutton_Up);
            Button8.MouseUp+=new MouseEventHandler(mybutton_Up);
            Button9.MouseUp+=new MouseEventHandler(mybutton_Up);
            Button0.MouseUp+=new MouseEventHandler(mybutton_Up);
            DelButton.MouseUp+=new MouseEventHandler(mybutton_Up);
            ClearButton.MouseUp+=new MouseEventHandler(mybutton_Up);
        }
        #endregion

        #region  事件方法
        /// <summary>
        /// 键盘事件
        /// </summary>
       private void mybutton_clicked(object sender, EventArgs e)
        {
            // Every keypad button funnels here, and its caption picks the action: "删除" drops the
            // last character, "清除" empties the box, and any other caption is appended as typed.
            Button b = (Button)sender;
            string key = b.Text.ToString();
            // Until a text box has been entered, lastfocustextbox is null. The resulting exception
            // is swallowed by the empty catch, so a key press then has no effect.
            try
            {
                if (key.Equals("删除"))
                {
                    string text = lastfocustextbox.Text.ToString();
                    if (text.Length >= 1)
                    {
                        // For example, "1234" becomes "123". The caret moves to the end and focus
                        // returns to the box, so typing continues after the shortened text.
                        text = text.Substring(0, text.Length - 1);
                        lastfocustextbox.Text = text;
                        lastfocustextbox.SelectionStart = lastfocustextbox.Text.Length;
                    }
                    lastfocustextbox.Focus();
                }
                else if (key.Equals("清除"))
                {
                    lastfocustextbox.Clear();
                }
                else
                {
                    lastfocustextbox.AppendText(key);
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// 得到焦点
        /// </summary>
        ///
        private void text_getfocused(object sender, EventArgs e)
        {
            // Both User_txt and Pawss_txt raise Enter into this handler, so the field stays
            // pointed at whichever of the two was entered most recently.
            TextBox textbox = (TextBox)sender;
            lastfocustextbox = textbox; //记录哪个textbox获得焦点
        }
        /// <summary>
        /// 键盘鼠标事件
        /// </summary>
        private void mybutton_down(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // Highlights the pressed keypad button; the MouseUp handler below returns it to
            // transparent.
            btn.BackColor=Color.FromArgb(0,136,230);
        }
        private void mybutton_Up(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.BackColor = Color.Transparent;
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void ShowName()
        {
            // Each inner list is read as consecutive ID and name pairs. At every odd index j,
            // shop[j-1] and shop[j] form one "ID:Name" item. For ["12","A","13","B"] this adds
            // "12:A" and "13:B"; a trailing unpaired entry is ignored.
            List<List<string>> names = LoginManage.ShName();
            for (int i = 0; i < names.Count; i++)
            {
                string[] shop = names[i].ToArray();
                for (int j = 0; j < shop.Length; j++)
                {
                    if ((j + 1) % 2 == 0)
                    {
                        string ID = shop[j -1];
                        string CName = shop[j];
                        storeListBox.Items.Add(new CCWin.SkinControl.SkinListBoxItem { Text = ID + ":" + CName });
                    }
                }
            }

        }
        /// <summary>
        /// 显示键盘
        /// </summary>
        private void skinButton1_Click(object sender, EventArgs e)    //password输入框，弹出键盘
        {
            System.Diagnostics.Process p = System.Diagnostics.Process.Start("osk");
            // Disposing the Process object only releases this handle; the started keyboard process
            // keeps running.
            p.Dispose();
            
        }
        /// <summary>
        /// 登录
        /// </summary>
        private void logButton_Click(object sender, EventArgs e)//正常登陆
        {
            try
            {
                LonIn();
            }
            catch (Exception ex)
            {
                // Any exception thrown inside LonIn, including from the settings or account calls,
                // ends up here as a message box instead of leaving the form.
                MessageBox.Show("登录失败\r\n"+ex.Message);
            }

        }

        /// <summary>
        /// 登录方法
        /// </summary>
        private void LonIn()
        {   
            if (FirstLog)
            {
                // First-run check: the trimmed text of both boxes is sent as phone and password.
                ModelS.T_Users users = new ModelS.T_Users();
                users.Phone1 = User_txt.Text.Trim();
                users.PassWord1 = Pawss_txt.Text.Trim();
                if (LoginManage.IsLogin(users))
                {
                    // Swaps the login panel for the store list at a fixed position. FirstLog is
                    // cleared only in memory; the setting is written once a store is chosen.
                    // Because the flag is now false, this branch and ShowName do not run again in
                    // this instance.
                    SelectGroup.Location = new System.Drawing.Point(698, 233);
                    SelectGroup.Visible = true;
                    Log_bg.Visible = false;
                    FirstLog = false;

                    ShowName();
                    User_txt.Text = "";
                    Pawss_txt.Text = "";
                }
                else
                {
                    ExitSYS.show("提示", "密码不正确");
                }
            }
            else
            {
                // IsCLogTime decides the handover rule. While it is false, only the user stored as
                // SYSTEM/Staff may log in, and any other ID gets that user's name in the warning.
                Program.IsCLogTime = Boolean.Parse(PelraDor.GMManage.Reads("SYSTEM", "IsCLogTime", "false"));
                // Unlike the first-run branch, these checks use the untrimmed text, so a value of
                // only spaces passes as non-empty.
                if (User_txt.Text.Length == 0)
                {
                    ExitSYS.show("提示", "用户名为空");
                }
                else if (Pawss_txt.Text.Length == 0)
                {
                    ExitSYS.show("提示", "密码为空");
                }
                else if (Program.IsCLogTime == false && User_txt.Text != GMManage.ReadS("SYSTEM", "Staff", ""))
                {
                    ExitSYS.show("提示", GMManage.ReadS("SYSTEM", "Staff", "") + "尚未交班");
                }
                else
                {
                    ModelS.T_Staff staff = new ModelS.T_Staff();
                    staff.CashierId1 = User_txt.Text;
                    staff.CaPassWord1 = Pawss_txt.Text;
                    staff.MeetDateTime1 = DateTime.Now;
                    if (LoginManage.IsMainLog(staff))
                    {
                        if (LoginManage.AddMeetDateTime(staff))
                        {
                            // Program.LogTime comes from the stored setting, and the current time
                            // is passed to the call as the third argument.
                            Program.LogTime = Convert.ToDateTime(PelraDor.GMManage.Reads("SYSTEM", "LogTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
                            Program.StName = staff.CashierId1;
                            Program.StaffToken = PelraDor.GMManage.Reads("SYSTEM", "StaffToken", "");
                            Program.ShopID = PelraDor.GMManage.Reads("SYSTEM", "ShopID", "");
                            if (Program.IsCLogTime == true)
                            {
                                // Formatting to seconds and parsing back drops the fraction, so
                                // 10:15:30.742 becomes 10:15:30. That time is stored as LogTime,
                                // IsCLogTime is reset to false and this user becomes the stored
                                // Staff, so later logins are held to this user.
                                staff.MeetDateTime1 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                Program.LogTime = staff.MeetDateTime1;
                                GMManage.WriteS("SYSTEM", "LogTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                                GMManage.WriteS("SYSTEM", "IsCLogTime", "false");
                                GMManage.WriteS("SYSTEM", "Staff", staff.CashierId1);
                            }
                            // Setting DialogResult on a form shown with ShowDialog closes it, and
                            // the caller receives OK.
                            this.DialogResult = DialogResult.OK;
                            

                        }
                        else
                        {
                            ExitSYS.show("提示", "接班时间更新错误");
                        }
                    }
                }
            }
            
        }
        /// <summary>
        /// 取消
        /// </summary>
        private void skinButton2_Click(object sender, EventArgs e)//取消
        {
            // Environment.Exit ends the whole process with code 0, not just this form. In the
            // designer this is wired to CloseButton.
            Environment.Exit(0);
           
        }
        private void storeListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
                try
                {
                    // Clearing the selection raises this event with a null item, which is skipped.
                    if (this.storeListBox.SelectedItem != null)
                    {
                        SelectGroup.Visible = false;
                        string shop=this.storeListBox.SelectedItem.ToString();
                        // Splitting on ':' takes index 1 as the name and index 0 as the ID,
                        // matching the "ID:Name" text ShowName builds. With "12:A", ShopName is
                        // "A" and ShopID is "12". An item with no colon throws at index 1, and the
                        // catch shows the message.
                        GMManage.WriteS("SYSTEM", "ShopName",
                            shop.Split(':')[1]);
                        // The label shows the value read back from the settings after the write,
                        // not the split text directly.
                        Program.ShopName = GMManage.ReadS("SYSTEM", "ShopName", "演示门店");
                        storeName.Text = Program.ShopName;
                        storeName.Visible = true;
                        Log_bg.Visible = true;
                        GMManage.WriteS("SYSTEM", "ShopID",
                            this.storeListBox.SelectedItem.ToString().Split(':')[0]);
                        // Persisting FirstLog = "false" last makes the next start open directly on
                        // the staff login branch.
                        GMManage.WriteS("SYSTEM", "FirstLog", "false");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
        }

        #endregion

        private void storeName_Resize(object sender, EventArgs e)
        {
            // Centres the label horizontally in Log_bgA and keeps its Y. With Log_bgA 339 wide and
            // the label 82 wide, x = (int)128.5 = 128. Because the label is AutoSize, a new Text
            // resizes it and re-runs this handler.
            int x = (int)(0.5 * (Log_bgA.Width - storeName.Width));
            int y = storeName.Location.Y;
            storeName.Location = new Point(x, y);
        }

        private void Log_bg_Resize(object sender, EventArgs e)
        {
            // Centres the login panel across the form's width and keeps its Y. With the form 1589
            // wide and the panel 1122 wide, x = (int)233.5 = 233.
            int x = (int)(0.5 * (this.Width - Log_bg.Width));
            int y = Log_bg.Location.Y;
            Log_bg.Location = new Point(x, y);
            
        }

        private void logButton_KeyDown(object sender, MouseEventArgs e)
        {
            // Darkens the login button's red backing while pressed; MouseUp restores the
            // designer's Red.
            logGroupBox.RectBackColor = Color.FromArgb(227, 31, 31);
        }

        private void logButton_MouseUp(object sender, MouseEventArgs e)
        {
            logGroupBox.RectBackColor = Color.Red;
        }

        private void CloseButton_MouseDown(object sender, MouseEventArgs e)
        {
            closeGroupBox.RectBackColor = Color.FromArgb(254, 76, 76);
        }

        private void User_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both text boxes are wired to this handler in the designer, so Enter in either field
            // runs the same login path as clicking the button.
            if (e.KeyChar == '\r')
            {
                logButton_Click(sender, e);
            }
        }

    }
}
