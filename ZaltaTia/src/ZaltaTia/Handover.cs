/*
 * Builds the end-of-shift handover screen for the cashier in Program.StName, counting records from
 * Program.LogTime on. On load it asks HandoverManage for cash, member-card, other-payment and
 * member-recharge figures, fills the labels and list views, then upSum derives the totals by
 * parsing those labels back into floats. Expense items the cashier adds or removes change the
 * hand-in amount. Confirming writes a handover header, then payment detail rows and expense rows
 * keyed by the returned ID, saves times to settings through GMManage, and restarts the program.
 * Label text formats therefore act as data and must stay as written.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using PelraDor;
using ModelS;
using CCWin;
using CCWin.SkinControl;
using System.Collections.Generic;
using System.Data.Sql;
namespace ZaltaTia
{
    public partial class Handover : CCWin.Skin_Color
    {
        /// <summary>
        /// S and Sum receive the count and total of non-cash payments from ShowPayment by ref, and
        /// expend is the running total of the expense items in storeListBox.
        /// </summary>
        HandoverManage HandoverManage = new HandoverManage();
        GMManage GMManage = new GMManage();
        int S = 0;
        float Sum = 0;
        float pices = 0;
        float expend = 0;
        float AnswMoney = 0;
        /// <summary>
        /// These filter objects are built once, when the form is created, so every query on this
        /// form uses the cashier name and login time as they were at that moment.
        /// </summary>
        T_Order T_Order = new T_Order() { StName1 = Program.StName.ToString(), CreDateTime1 = Program.LogTime };
        T_VipMoney T_VipMoney = new T_VipMoney() { Cashier1 = Program.StName.ToString(), ReDateTime1 = Program.LogTime };

        public Handover()
        {
            InitializeComponent();


        }

        private void Handover_Load(object sender, EventArgs e)
        {
            try
            {
                // Cash, SM and member must all run before upSum, because upSum reads Totaltotal,
                // MSum and MTotallSum. If any query throws, the message is shown and the remaining
                // labels keep their designer value "0".
                Cash();
                SM();
                member();
                HandoverManage.ShowPayment(EarningView, T_Order, ref S, ref Sum);


                upSum();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
        }
        /// <summary>
        /// 加载现金
        /// </summary>
        private void Cash()
        {
            CountCash.Text = HandoverManage.SelectCashC(T_Order, "现金").ToString();
            TotalCash.Text = HandoverManage.SelectCashT(T_Order, "现金").ToString();
            CountMember.Text = HandoverManage.SelectCashMC(T_VipMoney, "现金").ToString();
            TotalMember.Text = HandoverManage.SelectCashMT(T_VipMoney, "现金").ToString();
            // The queries are run again rather than read from the labels. For example, 3 cash
            // orders totalling 120 and 2 cash recharges totalling 200 give Counttotal 5 and
            // Totaltotal 320.
            Counttotal.Text = (HandoverManage.SelectCashC(T_Order, "现金") + HandoverManage.SelectCashMC(T_VipMoney, "现金")).ToString();
            Totaltotal.Text = (HandoverManage.SelectCashT(T_Order, "现金") + HandoverManage.SelectCashMT(T_VipMoney, "现金")).ToString();
        }
        /// <summary>
        /// 加载会员充值
        /// </summary>
        private void member()
        {
            MCountS.Text = HandoverManage.SelectCashC(T_Order, "会员卡").ToString();
            MTotallS.Text = HandoverManage.SelectCashT(T_Order, "会员卡").ToString();
            // Only the member-card order type feeds this group, so its totals copy the single row.
            MCountSum.Text = MCountS.Text;
            MTotallSum.Text = MTotallS.Text;
        }
        /// <summary>
        /// Takes Totaltotal 320, EarningSum 80, MSum 50 and MTotallSum 60 as an example. Count
        /// shows "= 320 + 130", SumCE shows "= 450", SumCount shows "= 320 + 130 + 60", TME shows
        /// "= 510", and handin shows "= 320" until expenses are added.
        /// </summary>
        void upSum()
        {
            EarningS.Text = S.ToString();
            EarningSum.Text = Sum.ToString();
            /*收入总额*/
            Count.Text = "= " + Totaltotal.Text + " + " + ((float.Parse(EarningSum.Text) + float.Parse(MSum.Text)).ToString());
            SumCE.Text = "= " + (float.Parse(Totaltotal.Text) + (float.Parse(EarningSum.Text) + float.Parse(MSum.Text))).ToString();
            SumCount.Text = "= " + Totaltotal.Text + " + " + ((float.Parse(EarningSum.Text) + float.Parse(MSum.Text)).ToString()) + " + " + MTotallSum.Text;
            // TME must keep the "= value" form with one space, because AddT_HandOverDuty splits it
            // on ' ' and parses element 1 as the real money.
            TME.Text = "= " + (float.Parse(Totaltotal.Text) + (float.Parse(EarningSum.Text) + float.Parse(MSum.Text)) + float.Parse(MTotallSum.Text)).ToString();
            hand.Text = "= " + Totaltotal.Text + " - " + 0;
            handin.Text = "= " + Totaltotal.Text;
        }

        /// <summary>
        /// 加载会员表
        /// </summary>
        private void SM()
        {
            int count = 0;
            float sum = 0;
            // ShowMPayment fills MView and returns the member-recharge count and sum through the
            // ref arguments.
            HandoverManage.ShowMPayment(MView, T_VipMoney, ref count, ref sum);
            MS.Text = count.ToString();
            MSum.Text = sum.ToString();
        }

        
        /// <summary>
        /// 计算支出
        /// </summary>
       
        private void SelectButton_Click(object sender, EventArgs e)
        { 
            float pice;
            if (NameTxt.TextLength == 0)
            {
                ExitSYS.show("提示", "请输入项目名称");
            }
            else if (!float.TryParse(PiceTxt.Text, out pice))
            {
                ExitSYS.show("提示", "请输入项目金额");
            }
            else if (float.Parse(Totaltotal.Text) - expend - pice < 0)
            {
                ExitSYS.show("提示", "支出项超出收入");
            }
            else
            {



                #region 添加支出
                SkinListBoxItemCollection items = storeListBox.Items;
                SkinListBoxItem skinListBox = new SkinListBoxItem();
                // The "name:￥amount" text is the only place the item is stored.
                // storeListBox_DoubleClick and AddT_Expend parse the amount after '￥' and the name
                // before the first ':'. The amount is kept as typed in PiceTxt.
                skinListBox.Text = NameTxt.Text + ":￥" + PiceTxt.Text;
                items.Add(skinListBox);
                try
                {
                    expend += pice;
                    hand.Text = "= " + Totaltotal.Text + " - " + expend.ToString();
                    handin.Text = "= " + (float.Parse(Totaltotal.Text) - expend);
                    // The hand-in amount is cash total minus expenses. For example, 320 with
                    // expenses of 30 and 20 shows "= 320 - 50" and "= 270".
                    pices = float.Parse(Totaltotal.Text) - expend;
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
                #endregion


                #region 获取输入框里的文字 然后清空 
                NameTxt.Text = "";
                PiceTxt.Text = "";
                #endregion
            }
          
        }
        /// <summary>
        /// 双击删除支出项
        /// </summary>
        private void storeListBox_DoubleClick(object sender, EventArgs e)
        {
            if (!GeneralUtil.IsNull(storeListBox.SelectedItem))
            {
                SkinListBoxItem skinListBoxItem = (SkinListBoxItem)storeListBox.SelectedItem;
                try
                {
                    // Removal reverses the add by parsing the amount back out of the item text.
                    // The item leaves the list only if the parse and the label updates succeed.
                    expend = expend - float.Parse(skinListBoxItem.Text.Split('￥')[1]);
                    hand.Text = "= " + Totaltotal.Text + " - " + expend;
                    float ip = float.Parse(Totaltotal.Text) - expend;
                    handin.Text = "= " + ip;
                    storeListBox.Items.Remove(skinListBoxItem);
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message);
                }
            }
        }
        /// <summary>
        /// 限制只有金额填写
        /// </summary>
        private void PiceTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and '.' are allowed through. Several dots can still be typed,
            // but float.TryParse in SelectButton_Click then rejects the value.
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != '\b') && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 确认交班
        /// </summary>
        private void OK_btn_Click(object sender, EventArgs e)
        {

            T_Staff T_Staffs = new T_Staff()
            {
                CashierId1 = Program.StName,
                HandDateTime1 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))
            };
            // "-1" from the header insert means failure. The detail rows, expenses, meet time and
            // settings are written only after a header ID exists.
            string ID = AddT_HandOverDuty();
            if (ID != "-1")
            {
                AddT_HandOverInfo(ID);
                AddT_Expend(ID);
                HandoverManage.AddMeetDateTime(T_Staffs);
                // These settings are written before Restart, so the new process can read the new
                // LogTime from the SYSTEM section.
                GMManage.WriteS("SYSTEM", "IsCLogTime", "true");
                GMManage.WriteS("SYSTEM", "LogTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                ExitSYS.show("提示", "交班成功,将强制重启系统");
                Restart();
            }
            else
            {
                ExitSYS.show("提示", "交班失败,云端服务器错误");
            }
        }
        public void Restart()
        {
            // A new instance is launched first, and then the current process is killed, so no code
            // after this call runs and the form is not closed normally.
            Process.Start(Application.ExecutablePath);
            Process.GetCurrentProcess().Kill();

        }
        public void run(object obj)//首先定义一个无返回值但是带有参数的函数
        {

            Process process;//首先定义进程

            process = new Process();//给 新的应用空间

            process.StartInfo.FileName = obj.ToString();//定义触发的是什么类影

            process.Start();//开始
        }

       /// <summary>
       /// 添加总表
       /// </summary>
        private string AddT_HandOverDuty()
        {
            // Adds the two HandoverManage queries for "现金" to get the expected amount stored with
            // the header.
            AnswMoney = HandoverManage.SelectAnswMoney(T_Order, "现金") + HandoverManage.SelectNoCash(T_Order, "现金");
            T_HandOverDuty T_HandOverDutys = new T_HandOverDuty();
            T_HandOverDutys.ShopId1 = GMManage.ReadS("SYSTEM", "ShopID", "");
            T_HandOverDutys.StaffId1 = Program.StName;
            T_HandOverDutys.HandDateTime1 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The shift start is the LogTime setting, or the current time when that setting is
            // absent.
            T_HandOverDutys.MeetDateTime1 = Convert.ToDateTime(GMManage.Reads("SYSTEM", "LogTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            // The real money comes from the displayed TME text and not from a fresh query.
            T_HandOverDutys.RealMoney1 = float.Parse(TME.Text.Split(' ')[1]);
            T_HandOverDutys.AnswMoney1 = AnswMoney;

            return HandoverManage.InsertOrders(T_HandOverDutys);
        }
        /// <summary>
        /// 添加支付方式明细
        /// </summary>
        private void AddT_HandOverInfo(string ID)
        {
            List<string> strs = HandoverManage.Payment();
            // Configured payment methods fill indexes 0 to Count-1. The "免单" row sits at Count+1
            // and the "会员卡" row at Count+2, beside the configured methods.
            T_HandOverInfo[] T_HandOverInfos = new T_HandOverInfo[strs.Count + 3];
            for (int i = 0; i < strs.Count; i++)
            {
                T_HandOverInfos[i] = new T_HandOverInfo();
                T_HandOverInfos[i].PayMeth1 = strs[i];
                T_HandOverInfos[i].StrokeNum1 = HandoverManage.SelectCashC(T_Order, strs[i]);
                T_HandOverInfos[i].CounMoney1 = HandoverManage.SelectCashT(T_Order, strs[i]);
                // Convert.ToInt32 throws if the returned ID is not numeric, and in that case no
                // detail row is written.
                T_HandOverInfos[i].HandOverId1 = Convert.ToInt32(ID);
                // Methods with no orders are skipped, so only payment types actually used get a
                // detail row.
                if (T_HandOverInfos[i].StrokeNum1 > 0)
                {
                    HandoverManage.InsertOrders(T_HandOverInfos[i]);
                }
            }
            T_HandOverInfos[strs.Count + 1] = new T_HandOverInfo();
            T_HandOverInfos[strs.Count + 1].PayMeth1 = "免单";
            T_HandOverInfos[strs.Count + 1].StrokeNum1 = HandoverManage.SelectCashC(T_Order, "免单");
            T_HandOverInfos[strs.Count + 1].CounMoney1 = HandoverManage.SelectCashT(T_Order, "免单");
            T_HandOverInfos[strs.Count + 1].HandOverId1 = Convert.ToInt32(ID);
            if (T_HandOverInfos[strs.Count + 1].StrokeNum1 > 0)
            {
                HandoverManage.InsertOrders(T_HandOverInfos[strs.Count + 1]);
            }
            T_HandOverInfos[strs.Count + 2] = new T_HandOverInfo();
            T_HandOverInfos[strs.Count + 2].PayMeth1 = "会员卡";
            T_HandOverInfos[strs.Count + 2].StrokeNum1 = HandoverManage.SelectCashC(T_Order, "会员卡");
            T_HandOverInfos[strs.Count + 2].CounMoney1 = HandoverManage.SelectCashT(T_Order, "会员卡");
            T_HandOverInfos[strs.Count + 2].HandOverId1 = Convert.ToInt32(ID);
            if (T_HandOverInfos[strs.Count + 2].StrokeNum1 > 0)
            {
                HandoverManage.InsertOrders(T_HandOverInfos[strs.Count + 2]);
            }

        }
        /// <summary>
        /// 添加支出
        /// </summary>
        private void AddT_Expend(string ID)
        {
            // Writes one expense row per list item, in list order, all linked to the same header
            // ID.
            T_Expend[] T_Expends = new T_Expend[storeListBox.Items.Count];
            for (int i = 0; i < storeListBox.Items.Count; i++)
            {
                T_Expends[i] = new T_Expend()
                {

                    HandOverId1 = Convert.ToInt32(ID),
                    ExpendName1 = storeListBox.Items[i].Text.Split(':')[0],
                    Moneys1 = float.Parse(storeListBox.Items[i].Text.Split('￥')[1])
                };
                HandoverManage.InsertOrders(T_Expends[i]);
            }
        }

        private void Exit_btn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;  //单击该按钮自动隐藏掉对话框返回取消给调用对话框的主窗口,
        }
    }

}
