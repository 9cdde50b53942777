/*
 * Runs the cashier's main window, where a product is picked through cascading lists, added to a
 * cart and then paid for. Choosing a section, a category, a ware and finally a unit appends one
 * text line to the cart. That text carries both prices, and the totals are read back out of it.
 * Static copies of the cart, discount box and price labels let the static total and clear methods
 * reach the one constructed form. The buttons open dialogs for receipt, bill, handover, time,
 * member recharge and settling a debt account.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CCWin.SkinControl;
using ModelS;
using PelraDor;
using ZaltaTia.MianForm;

namespace ZaltaTia
{
    public partial class MainWater : CCWin.Skin_Color
    {
        MainWaterManage MainWaterManage = new MainWaterManage();
        IndebtManage IndebtManage = new IndebtManage();
        /// <summary>
        /// 购物车
        /// </summary>
        public static SkinListBox SkinListBoxS;
        /// <summary>
        /// 折扣(有折扣权限时显示)
        /// </summary>
        public static SkinGroupBox DiscountGroup;
        /// <summary>
        /// Held statically so the static UpSum can update them; the constructor fills them.
        /// </summary>
        static SkinLabel PriceLabs;
        static SkinLabel MPriceLabs;

        /// <summary>
        /// The constructor must run before UpSum, Total or ClearListBox, which read the static
        /// controls it assigns. A second instance would replace them.
        /// </summary>
        public MainWater()
        {
            InitializeComponent();
            SkinListBoxS = CartBox;
            DiscountGroup = DiscountG;
            PriceLabs = PriceLab;
            MPriceLabs = MPriceLab;
            this.Text = Program.ShopName + "  收银员：" + Program.StName;
        }

        private void MainWater_Load(object sender, EventArgs e)
        {
            // Loads the scan-pay settings for this shop before any receipt is taken.
            new ReceiptManage().ReadBTC(Program.ShopName);//扫呗参数
            ShowItems(CommSectBox, MainWaterManage.CommSect());
        }

        private static void ShowItems(ListBox ListBox, List<string> list)
        {
            ListBox.Items.Clear();
            ListBox.Items.AddRange(list.ToArray());
        }

        #region 商品选择
        /// <summary>
        /// Each level of the cascade empties the levels below it, so a selection left over from
        /// another category cannot reach the cart.
        /// </summary>
        private void CommSectBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommSectBox.SelectedItem != null)
            {
                ShowItems(GoCategBox, MainWaterManage.GoCateg(CommSectBox.SelectedItem.ToString()));
                WaresBox.Items.Clear();
                TasteBox.Items.Clear();
                UnitBox.Items.Clear();
            }
        }

        private void GoCategBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GoCategBox.SelectedItem != null)
            {
                ShowItems(WaresBox, MainWaterManage.WaresInfo(GoCategBox.SelectedItem.ToString()));
                TasteBox.Items.Clear();
                UnitBox.Items.Clear();
            }
        }

        private void WaresBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (WaresBox.SelectedItem != null)
            {
                ShowItems(TasteBox, MainWaterManage.tasteS(WaresBox.SelectedItem.ToString()));
                ShowItems(UnitBox, MainWaterManage.Price(WaresBox.SelectedItem.ToString()));
            }
        }

        /// <summary>
        /// 选择单位：加入购物车 口味/商品 (会员价 v)单位:价格
        /// </summary>
        private void UnitBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UnitBox.SelectedItem != null && WaresBox.SelectedItem != null)
            {
                // When a taste is chosen it comes first, followed by a slash. Without one, the
                // line starts with the ware.
                string taste = TasteBox.SelectedItem == null ? "" : TasteBox.SelectedItem + "/";
                SkinListBoxS.Items.Add(new SkinListBoxItem { Text = taste + WaresBox.SelectedItem + " " + UnitBox.SelectedItem });
                // Clearing the selection lets the same unit be picked again to add a second line.
                // The change this raises is stopped by the null check above.
                UnitBox.SelectedIndex = -1;
                UpSum();
            }
        }
        #endregion

        #region 购物车
        /// <summary>
        /// 总价与会员价合计
        /// </summary>
        private static void UpSum()
        {
            PriceLabs.Text = "总价：" + Total(false);
            MPriceLabs.Text = "会员价：" + Total(true);
        }

        /// <summary>
        /// Parses every cart line again on each call; nothing is cached. For "辣/面 (会员价 8)碗:10", the
        /// member price is the text between "会员价 " and ")", which is 8. The normal price is the
        /// text after the first ")" and then after ":", which is 10. An empty cart gives 0.
        /// </summary>
        private static float Total(bool member)
        {
            float sum = 0;
            for (int i = 0; i < SkinListBoxS.Items.Count; i++)
            {
                string text = SkinListBoxS.Items[i].Text;
                // A line without these markers makes the split index or float.Parse throw.
                sum += float.Parse(member ? text.Split(new[] { "会员价 " }, StringSplitOptions.None)[1].Split(')')[0] : text.Split(')')[1].Split(':')[1]);
            }
            return sum;
        }

        /// <summary>
        /// 清空购物车
        /// </summary>
        public static void ClearListBox()
        {
            SkinListBoxS.Items.Clear();
            UpSum();
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            ClearListBox();
        }
        #endregion

        /// <summary>
        /// 收款
        /// </summary>
        private void ReceiptButton_Click(object sender, EventArgs e)
        {
            List<string> lines = new List<string>();
            for (int i = 0; i < SkinListBoxS.Items.Count; i++)
            {
                lines.Add(SkinListBoxS.Items[i].Text);
            }
            // A hidden discount box means 100, which is no discount. For example, a total of 50 at
            // 90 gives a price of 45.
            Receipt.discount = DiscountGroup.Visible ? (float)DiscountNum.Value : 100;
            Receipt.Price = Total(false) * Receipt.discount / 100;
            // The member total is passed as summed, with no discount applied.
            Receipt.MPrice = Total(true);
            Receipt.ReportParameter = new ReportParameter()
            {
                Time = DateTime.Now,
                Commodity1 = string.Join("\r\n", lines),
                OP1 = Program.StName,
                Sum = lines.Count.ToString(),
                Price = Receipt.Price.ToString()
            };
            using (Receipt receipt = new Receipt())
            {
                receipt.ShowDialog();
            }
        }

        private void BillButton_Click(object sender, EventArgs e)
        {
            new BillForm().ShowDialog();
        }

        private void HandoverButton_Click(object sender, EventArgs e)
        {
            new Handover().ShowDialog();
        }

        private void TimeButton_Click(object sender, EventArgs e)
        {
            new Time().ShowDialog();
        }

        /// <summary>
        /// 会员充值
        /// </summary>
        private void RechargeButton_Click(object sender, EventArgs e)
        {
            if (CardTxt.Text.Length == 0)
            {
                ExitSYS.show("提示", "会员卡号不能为空");
                return;
            }
            using (Recharge recharge = new Recharge() { MCard = CardTxt.Text })
            {
                recharge.ShowDialog();
            }
        }

        /// <summary>
        /// 挂账结清
        /// </summary>
        private void IndebtButton_Click(object sender, EventArgs e)
        {
            if (IndebtPhoneTxt.Text.Length == 0)
            {
                ExitSYS.show("提示", "电话号码不能为空");
                return;
            }
            // Looks the account up by phone only. When more than one record comes back, only the
            // first is used.
            List<string> list = IndebtManage.indebt("", IndebtPhoneTxt.Text, "");
            if (list.Count == 0)
            {
                ExitSYS.show("提示", "没有该挂账账号");
                return;
            }
            // The comma-separated record is read by position: 0 is the id, 3 the phone and 5 the
            // amount owed.
            string[] indebt = list[0].Split(',');
            using (PaymentIndebt paymentIndebt = new PaymentIndebt()
            {
                IndebtId = indebt[0],
                Price1 = float.Parse(indebt[5]),
                T_PaymentIndebt1 = new T_PaymentIndebt()
                {
                    Phone1 = indebt[3],
                    SumMoney1 = float.Parse(indebt[5]),
                    ReDateTime1 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                    Staff1 = Program.StName
                }
            })
            {
                paymentIndebt.ShowDialog();
            }
        }
    }
}
