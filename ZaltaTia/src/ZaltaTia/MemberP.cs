/*
 * Runs the member-card payment dialog. The static Price and MPrice are read when the form loads
 * and when payment is confirmed, so they must be set before the form is shown. The query button
 * loads a member card into the T_MemberCard field. The confirm button first checks that card's
 * balance against MPrice. It then inserts an order, inserts one order line per entry in
 * MainWater.SkinListBoxS, writes the reduced balance, clears that list, calls PrintBills and sets
 * DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using ZaltaTia.MianForm;
using CCWin;

namespace ZaltaTia
{
    public partial class MemberP : CCWin.Skin_Color
    {
        PelraDor.ReceiptManage ReceiptManage = new PelraDor.ReceiptManage();
        /// <summary>
        /// Holds the card returned by the last query, and payment checks and deducts against it.
        /// Until a query runs, it is the freshly constructed card created here.
        /// </summary>
        ModelS.T_MemberCard T_MemberCard = new ModelS.T_MemberCard();
        PelraDor.GMManage GMManage = new PelraDor.GMManage();
        MianForm.Receipt Receipt = new MianForm.Receipt();
        public MemberP()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// Price is recorded as the order's Monetary1, and MPrice is the amount shown, charged and
        /// deducted. Both are static, so every instance of the form shares them.
        /// </summary>
        public static float Price;
        public static float MPrice;
        private void MemberP_Load(object sender, EventArgs e)
        {
            PaymentLab.Text = MPrice.ToString();
            GatherinLab.Text = MPrice.ToString();

        }
        /// <summary>
        /// 会员查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void SelectButton_Click(object sender, EventArgs e)
        {
            // Only the phone number is required; card number and name are passed to the lookup
            // even when empty.
            if (PhoneTxt.Text.Length == 0)
            {
                ExitSYS.show("提示","电话号码不能为空");
            }
            else
            {
                ModelS.T_MemberCard MemberName = new ModelS.T_MemberCard() {MemCarName1=NameTxt.Text,Phone1=PhoneTxt.Text,MemCarId1=CardNumTxt.Text };
                T_MemberCard = ReceiptManage.Memberinfo(MemberName);
                CardLab.Text = "会员卡号: " + T_MemberCard.MemCarId1;
                NameLab.Text = "姓名:" + T_MemberCard.MemCarName1;
                PhoneLab.Text = "手机号码:" + T_MemberCard.Phone1;
                LevelLab.Text = "会员级别:" + T_MemberCard.MemGrade1;
                DiscountLab.Text = "折扣率:" + T_MemberCard.Discount1;
                IntegralTxt.Text = "积分: " + T_MemberCard.Integral1;
                BalanceTxt.Text = "余额: " + T_MemberCard.Balance1;
            }
        }
        /// <summary>
        /// 确认支付
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKButton_Click(object sender, EventArgs e)
        {

            // If the queried balance is 50 and MPrice is 80, only the message is shown and nothing
            // is written.
            if (MPrice > T_MemberCard.Balance1)
            {
                ExitSYS.show("提示","余额不足!");
                return;
            }
         
            // Discount is fixed at 1, and the format round-trip truncates the timestamp to whole
            // seconds.
            ModelS.T_Order orders = new ModelS.T_Order()
            {
                ShopId1 = Convert.ToInt32(GMManage.ReadS("SYSTEM", "ShopID", "")),
                CreDateTime1 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                Monetary1 = Price,
                ActualMonetary1 =MPrice,
                Payment1 = "会员卡",
                StName1 = Program.StName.ToString(),
                Discount = 1,
                IndebtId="",

            };
            try
            {
                int OrderID = 0;
                // The array is sized to the list's item count but is filled only when the order
                // insert returns an id other than -1.
                ModelS.T_OrderShop[] OrderShopmodel = new ModelS.T_OrderShop[MainWater.SkinListBoxS.Items.Count];
                OrderID = Convert.ToInt32(ReceiptManage.InsertOrders(orders));
             
                if (OrderID != -1)
                {
                    for (int i = 0; i < MainWater.SkinListBoxS.Items.Count; i++)
                    {
                        string name = "";
                        string taste = "";
                        try
                        {
                            // The first space-separated token is read as "taste/name", so "A/B"
                            // gives taste A and name B. A token without '/' makes index 1 throw,
                            // and the catch then uses the whole token as the name with an empty
                            // taste.
                            name = MainWater.SkinListBoxS.Items[i].Text.Split(' ')[0].Split('/')[1];
                            taste = MainWater.SkinListBoxS.Items[i].Text.Split(' ')[0].Split('/')[0];
                        }
                        catch (Exception)
                        {
                            name = MainWater.SkinListBoxS.Items[i].Text.Split(' ')[0];
                            taste = "";
                        }

                        // Unit and price come from the text after the first ')', split at ':'. For
                        // example, ")U:12.5" gives unit U and price 12.5.
                        OrderShopmodel[i] = new ModelS.T_OrderShop()
                        {
                            OrderId1 = OrderID,//订单id
                            ShopName1 = name,//水票名
                            Unit1 = MainWater.SkinListBoxS.Items[i].Text.Split(')')[1].Split(':')[0],//单位
                            Amount1 = 1,//数量
                            Price1 = float.Parse(MainWater.SkinListBoxS.Items[i].Text.Split(')')[1].Split(':')[1]),//价格
                            StName1 = Program.StName.ToString(),
                            Taste1 = taste,
                        };
                    }
                }
                else
                {
                    ExitSYS.show("提示", "收款失败");
                    return;
                }
                if (ReceiptManage.InsertOrders(OrderShopmodel))
                {
                    // Only the new balance and the phone are set, so UpdataM receives the phone as
                    // the card's identifying value.
                    ModelS.T_MemberCard memberCard = new ModelS.T_MemberCard()
                    {
                        Balance1 = T_MemberCard.Balance1 - MPrice,
                        Phone1 = T_MemberCard.Phone1
                        
                    };
                    if (ReceiptManage.UpdataM(memberCard))
                    {
                        // The list is cleared only after the order, its lines and the balance are
                        // all written. Setting DialogResult closes the form when it is shown
                        // modally.
                        MainWater.ClearListBox();
                        ExitSYS.show("提示", "收款成功");
                        Receipt.PrintBills();
                        DialogResult = DialogResult.OK;
                       
                    }
                    else
                    {
                        ExitSYS.show("提示", "收款失败");
                    }
                }
                else
                {
                    ExitSYS.show("提示", "添加记录失败");
                }
            }
            catch (Exception)
            {
                // Any exception from the order, line or balance steps shows the same message.
                // Steps already written are not reversed here.
                ExitSYS.show("提示", "收款失败");
            }
        }
    }
}
