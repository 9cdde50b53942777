/*
 * Covers the after-sale screens. BillForm lists, shows and reverses orders; Handover sums a shift
 * and stores it with its expenses; Time exports the day. Each test sells through Shop, adds
 * recharges with Recharge, then opens the form and drives its private handlers by reflection.
 * Stored data is read back through the manage classes as comma-joined rows, so the asserts compare
 * fixed fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CCWin.SkinControl;
using ModelS;
using PelraDor;
using Xunit;
using ZaltaTia.MianForm;

namespace ZaltaTia.Tests
{
    /// <summary>Bills, shift hand-over and the day's export.</summary>
    public class ShiftTests
    {
        /// <summary>
        /// Formats now plus the offset as yyyy-MM-dd HH:mm:ss, the form the hand-over queries take.
        /// Now(-5) to Now(5) makes a ten-minute window.
        /// </summary>
        private static string Now(int minutes = 0)
        {
            return DateTime.Now.AddMinutes(minutes).ToString("yyyy-MM-dd HH:mm:ss");
        }

        private static void Recharge(string payMethod, float money)
        {
            // Recharges member 1 under the cashier that StartAs put in Program.StName, so Handover
            // counts the recharge in this shift.
            new MenberFormManage().InsertMember(new T_VipMoney { VipId1 = 1, ReDateTime1 = DateTime.Now, ReMoney1 = money, PayMethod1 = payMethod, Cashier1 = Program.StName });
        }

        private static string Text(Form form, string label)
        {
            return World.Field<Control>(form, label).Text;
        }

        [Fact]
        public void BillsAreListedShownAndReversed()
        {
            MainWater main = Shop.WithCart("1001");
            Shop.Sell(main, "现金");
            string id = Shop.Orders().Single()[0];
            BillForm bill = new BillForm();
            bill.Show();
            ListView orders = World.Field<ListView>(bill, "Show_list");
            World.Call(bill, "Searching_btn_Click");
            // Columns 0, 1, 3 and 5 are the row number, order id, amount and payment.
            Assert.Equal(new[] { "1", id, "25.5", "现金" }, new[] { 0, 1, 3, 5 }.Select(i => orders.Items[0].SubItems[i].Text));
            World.Field<TextBox>(bill, "OrderTxt").Text = "9999";
            World.Call(bill, "Searching_btn_Click");
            Assert.Equal(0, orders.Items.Count);
            World.Field<TextBox>(bill, "OrderTxt").Text = id;
            // With the id in OrderTxt and WhereBox at index 2, the search lists the order again so
            // it can be selected.
            World.Field<ComboBox>(bill, "WhereBox").SelectedIndex = 2;
            World.Call(bill, "Searching_btn_Click");
            orders.Items[0].Selected = true;
            World.Call(bill, "Show_list_Click");
            ListView lines = World.Field<ListView>(bill, "ShowShop_list");
            Assert.Equal(new[] { "珍珠奶茶", "柠檬茶" }, lines.Items.Cast<ListViewItem>().Select(l => l.SubItems[2].Text));
            // Reversing the selected order removes it both from the list and from the server.
            Screen screen = new Screen().Run(() => World.Call(bill, "反结账ToolStripMenuItem_Click"));
            Assert.Equal(new[] { "反结账成功" }, screen.Messages);
            Assert.Equal(0, orders.Items.Count);
            Assert.Empty(Shop.Orders());
            bill.Close();
            main.Close();
        }

        [Fact]
        public void HandOverSumsTheShiftAndStoresItWithExpenses()
        {
            MainWater main = Shop.WithCart("1002");
            Shop.Sell(main, "现金");
            // Unit index 0 of 桶装水/山泉水 is put in the cart and then sold by 微信 for 20.
            Shop.Pick(main, "桶装水", "矿泉水", "山泉水", "常温", 0);
            Shop.Sell(main, "微信");
            Recharge("现金", 100);
            Recharge("支付宝", 50);
            Handover handover = new Handover();
            handover.Show();
            // The cash row holds one sale of 25.5 and one cash recharge of 100, giving 2 entries
            // totalling 125.5.
            Assert.Equal(new[] { "1", "25.5", "1", "100", "2", "125.5" }, new[] { "CountCash", "TotalCash", "CountMember", "TotalMember", "Counttotal", "Totaltotal" }.Select(l => Text(handover, l)));
            // The other methods hold the 微信 sale of 20 and the 支付宝 recharge of 50.
            Assert.Equal(new[] { "1", "20", "1", "50" }, new[] { "EarningS", "EarningSum", "MS", "MSum" }.Select(l => Text(handover, l)));
            // 125.5 + 20 + 50 = 195.5, everything taken in the shift.
            Assert.Equal("= 195.5", Text(handover, "TME"));
            World.Field<TextBox>(handover, "NameTxt").Text = "冰块&吸管";
            World.Field<TextBox>(handover, "PiceTxt").Text = "10";
            World.Call(handover, "SelectButton_Click");
            // The 10 expense comes off the cash total: 125.5 - 10 = 115.5 to hand in.
            Assert.Equal("= 115.5", Text(handover, "handin"));
            // The three Add methods are called in this order because the id returned for the duty
            // row keys both the detail rows and the expense rows.
            MethodInfo add = typeof(Handover).GetMethod("AddT_HandOverDuty", BindingFlags.Instance | BindingFlags.NonPublic);
            string id = (string)add.Invoke(handover, null);
            typeof(Handover).GetMethod("AddT_HandOverInfo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(handover, new object[] { id });
            typeof(Handover).GetMethod("AddT_Expend", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(handover, new object[] { id });
            HandoverManage manage = new HandoverManage();
            string[] hand = manage.ShowOrderlist(Now(-5), Now(5)).Single().Split(',');
            // Fields 0, 1, 3 and 4 are the id, the cashier, the 195.5 total and 45.5, the two
            // sales (25.5 + 20).
            Assert.Equal(new[] { id, "1002", "195.5", "45.5" }, new[] { hand[0], hand[1], hand[3], hand[4] });
            Assert.Equal(new[] { "现金,1,25.5," + id, "微信,1,20," + id }, manage.ShowHandOverInfolist(new List<string> { id }));
            // The expense name with '&' comes back whole.
            Assert.Equal(new[] { "冰块&吸管,10," + id }, manage.ShowExpendlist(new List<string> { id }));
            handover.Close();
            main.Close();
        }

        [Fact]
        public void ExpenseNeedsNameAmountAndIncome()
        {
            World.StartAs("1002");
            Handover handover = new Handover();
            handover.Show();
            TextBox name = World.Field<TextBox>(handover, "NameTxt");
            TextBox price = World.Field<TextBox>(handover, "PiceTxt");
            Screen screen = new Screen().Run(() =>
            {
                // Four presses are refused in turn: no name, an empty amount, '.' which is no
                // number, and 5 when the shift has no income. Nothing enters the list.
                price.Text = "5";
                World.Call(handover, "SelectButton_Click");
                name.Text = "冰块";
                price.Text = "";
                World.Call(handover, "SelectButton_Click");
                price.Text = ".";
                World.Call(handover, "SelectButton_Click");
                price.Text = "5";
                World.Call(handover, "SelectButton_Click");
            });
            Assert.Equal(new[] { "请输入项目名称", "请输入项目金额", "请输入项目金额", "支出项超出收入" }, screen.Messages);
            Assert.Equal(0, World.Field<SkinListBox>(handover, "storeListBox").Items.Count);
            handover.Close();
        }

        [Fact]
        public void TheDayIsExportedAsSevenTables()
        {
            MainWater main = Shop.WithCart("1002");
            Shop.Sell(main, "现金");
            Recharge("现金", 100);
            // A hand-over row and an expense are stored directly, so the export has rows in those
            // tables as well.
            string id = new HandoverManage().InsertOrders(new T_HandOverDuty { HandDateTime1 = DateTime.Now, MeetDateTime1 = Program.LogTime, RealMoney1 = 125.5f, AnswMoney1 = 25.5f });
            new HandoverManage().InsertOrders(new T_Expend { ExpendName1 = "冰块", HandOverId1 = Convert.ToInt32(id), Moneys1 = 10 });
            string desktop = Path.Combine(Path.GetTempPath(), "zaltatia-desktop-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(desktop);
            // XDG_DESKTOP_DIR points the desktop at a fresh temp directory, so the exported files
            // can be counted exactly.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            Time time = new Time();
            time.Show();
            Screen screen = new Screen().Run(() => World.Call(time, "OK_btn_Click"));
            Assert.Equal(new[] { "保存成功至桌面" }, screen.Messages);
            string[] tables = { "订单表", "订单详情表", "交班表", "交班详情表", "支出表", "会员充值表", "挂账表" };
            // Exactly seven files, one per table and named after it. The comparison ignores their
            // order.
            Assert.Equal(tables.OrderBy(t => t), Directory.GetFiles(desktop).Select(Path.GetFileNameWithoutExtension).OrderBy(t => t));
            // The rows are tab-separated even though the files have a .csv extension.
            Assert.Contains("\t柠檬茶\t大杯\t1\t13.5\t1002\t", File.ReadAllText(Path.Combine(desktop, "订单详情表.csv")));
            Assert.Contains(id + "\t1002\t", File.ReadAllText(Path.Combine(desktop, "交班表.csv")));
            Assert.Contains("\t冰块\t10\t" + id, File.ReadAllText(Path.Combine(desktop, "支出表.csv")));
            Assert.Contains("\t1\t", File.ReadAllText(Path.Combine(desktop, "会员充值表.csv")));
            // The test does not write this row, so it comes from the server's own data.
            Assert.Contains("王五\t110101199001011234\t13700000001\t0", File.ReadAllText(Path.Combine(desktop, "挂账表.csv")));
            time.Close();
            main.Close();
        }
    }
}
