/*
 * Lets the operator look up a credit account, show its details, and then charge the current sale
 * to it. SelectButton_Click fills CardLab and BalanceTxt, and OKButton_Click later parses the text
 * after the colon in those labels, so a lookup must succeed before paying. Paying inserts an
 * order, inserts one line item per entry in MainWater.SkinListBoxS, and then raises the account
 * total by Price. The caller must set Price1 before the form loads, because Load copies it into
 * the labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZaltaTia
{
    public partial class IndebtP : CCWin.Skin_Color
    {
        PelraDor.IndebtManage IndebtManage = new PelraDor.IndebtManage();
        ModelS.T_indebt T_indebt = new ModelS.T_indebt();
        PelraDor.GMManage GMManage = new PelraDor.GMManage();
        PelraDor.ReceiptManage ReceiptManage = new PelraDor.ReceiptManage();
        ZaltaTia.MianForm.Receipt Receipt = new MianForm.Receipt();

        public IndebtP()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Amount due for this sale. It stays 0 unless the caller sets it through Price1.
        /// </summary>
        private float Price;
        public float Price1
        {
            get { return Price; }
            set { Price = value; }
        }
        private void IndebtP_Load(object sender, EventArgs e)
        {
            // The paid amount is set equal to the amount due, so no change is computed.
            this.PaymentLab.Text = Price1.ToString();
            this.GatherinLab.Text = PaymentLab.Text;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            #region 订单
            ModelS.T_Order T_Order = new ModelS.T_Order();
            T_Order.ShopId1 = Convert.ToInt32(GMManage.ReadS("SYSTEM", "ShopID", ""));//门店
            T_Order.CreDateTime1 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));//成交时间
            T_Order.Monetary1 = Price;                     //金额
            T_Order.ActualMonetary1 = Price;                   //实际金额
            T_Order.Payment1 = "挂账";                         //付款方式
            T_Order.StName1 = Program.StName.ToString();//员工
            T_Order.Discount = 1;//折扣
            // This reads the account id from the label text after ':', so it depends on a lookup
            // having filled CardLab.
            T_Order.IndebtId = CardLab.Text.Split(':')[1];
            #endregion

            #region 销售商品
            try
            {
                int OrderID = 0;
                ModelS.T_OrderShop[] OrderShop = new ModelS.T_OrderShop[MainWater.SkinListBoxS.Items.Count];
                // InsertOrders returns the new order id, and -1 means the insert failed. In that
                // case no line items or account update are attempted.
                OrderID = Convert.ToInt32(ReceiptManage.InsertOrders(T_Order));
                if (OrderID != -1)
                {
                    for (int i = 0; i < MainWater.SkinListBoxS.Items.Count; i++)
                    {
                        string name = "";
                        string taste = "";
                        try
                        {
                            // The first space-separated token is read as "taste/name". For
                            // example, "辣/鸡翅" gives name 鸡翅 and taste 辣. If there is no '/', index
                            // [1] throws and the catch uses the whole token as the name.
                            name = MainWater.SkinListBoxS.Items[i].Text.Split(' ')[0].Split('/')[1];
                            taste = MainWater.SkinListBoxS.Items[i].Text.Split(' ')[0].Split('/')[0];
                        }
                        catch (Exception)
                        {
                            name = MainWater.SkinListBoxS.Items[i].Text.Split(' ')[0];
                            taste = "";
                        }

                        // Unit and price come from the text after the first ')', split on ':'. For
                        // example, ")大杯:12" gives unit 大杯 and price 12. Amount is fixed at 1, so
                        // each list entry is one unit.
                        OrderShop[i] = new ModelS.T_OrderShop
                         {
                             OrderId1 = OrderID,//订单ID
                             ShopName1 = name,//产品名称
                             Unit1 = (MainWater.SkinListBoxS.Items[i].Text.Split(')')[1]).Split(':')[0],//产品规格
                             Amount1 = 1,//产品数量
                             Price1 = float.Parse((MainWater.SkinListBoxS.Items[i].Text.Split(')')[1]).Split(':')[1]),//产品原价
                             StName1 = Program.StName.ToString(),
                             Taste1 = taste
                         };

                    }
                }
                else
                {
                    ExitSYS.show("提示", "收款失败");
                    return;
                }

                // The account total is changed only after the order and all its line items have
                // been stored.
                if (ReceiptManage.InsertOrders(OrderShop))
                {
                    #region 挂账
                    // The new total is the displayed balance plus this sale, for example 200 +
                    // 35.5 = 235.5. If BalanceTxt holds no number after ':', float.Parse throws,
                    // even though the order rows are already inserted.
                    ModelS.T_indebt T_indebt = new ModelS.T_indebt
                       {
                           Id1 = Convert.ToInt32(CardLab.Text.Split(':')[1]),  //挂账编号
                           SumMoney1 = float.Parse(BalanceTxt.Text.Split(':')[1]) + Price1,//挂账总金额
                       };
                    // On success, the sale list is cleared before printing and the dialog closes
                    // with OK.
                    if (IndebtManage.UpdataI(T_indebt))
                    {
                        MainWater.ClearListBox();
                        ExitSYS.show("提示", "收款成功");
                        Receipt.PrintBills();
                        DialogResult = DialogResult.OK;
                    }//挂账
                    else
                    {
                        ExitSYS.show("提示", "收款失败");
                    }
                    #endregion
                }
                else
                {
                    ExitSYS.show("提示", "添加记录失败");
                }

            }
            catch (Exception ex)
            {
                ExitSYS.show("提示", "收款失败");
                MessageBox.Show(ex.Message);
            }
            #endregion
        }

        private void SelectButton_Click(object sender, EventArgs e)
        {
            // Only the phone number is required. Card number and name are passed through even when
            // empty.
            if (PhoneTxt.Text.Length == 0)
            {
                ExitSYS.show("提示", "电话号码不能为空");
            }//检测电话号码
            else
            {
                List<string> list = IndebtManage.indebt(CardNumTxt.Text, PhoneTxt.Text, NameTxt.Text);
                try
                {
                    // Only the first returned row is used. Its comma fields are 0 id, 1 name, 2 ID
                    // number, 3 phone, and 5 total.
                    CardLab.Text = "挂账标号:" + list[0].Split(',')[0];
                    NameLab.Text = "姓名:" + list[0].Split(',')[1];
                    PhoneLab.Text = "手机号码:" + list[0].Split(',')[3];
                    LevelLab.Text = "身份证号:" + list[0].Split(',')[2];
                    BalanceTxt.Text = "总金额:" + list[0].Split(',')[5];
                }
                catch (Exception)
                {
                    // An empty result makes list[0] throw, which is treated as "no such account".
                    // The labels keep their previous values.
                    if (ExitSYS.show("提示", "没有该账号，\r\n是否添加挂账账号") == DialogResult.OK)
                    {
                        AddIndebt Card = new AddIndebt();
                        Card.ShowDialog();
                    }
                }
            }
        }
    }
}
