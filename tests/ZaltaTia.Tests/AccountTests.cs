/*
 * Drives the member card, debt account and recharge dialogs end to end. Each test fills a cart
 * with Shop.WithCart or starts as staff 1002. It registers a handler with Screen.On for each
 * dialog type it expects, then triggers the receipt or a main-form button. Afterwards it checks
 * the messages the Screen collected, in order, along with the stored orders, member balances, debt
 * accounts and printed text. Form handlers and fields are reached by their string names through
 * World.Call and World.Field, so those names must match the forms exactly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using PelraDor;
using Xunit;

namespace ZaltaTia.Tests
{
    /// <summary>Member card payment, charging a debt account, settling it, member recharge.</summary>
    public class AccountTests
    {
        private static void Type(Form form, string box, string text)
        {
            World.Field<TextBox>(form, box).Text = text;
        }

        /// <summary>Receipt 挂账支付 → IndebtP for the phone, then 确定.</summary>
        private static Screen Charge(MainWater main, string phone, Screen screen)
        {
            // The IndebtP handler goes on the given Screen before Receive runs, so it is in place
            // when the receipt opens that dialog; the same Screen is returned so callers can read
            // its messages.
            screen.On<IndebtP>(p =>
            {
                Type(p, "PhoneTxt", phone);
                World.Call(p, "SelectButton_Click");
                World.Call(p, "OKButton_Click");
            });
            return Shop.Receive(main, r => World.Call(r, "IndebtPLab_Click"), screen);
        }

        private static string[] Account(string phone)
        {
            // Single throws unless exactly one account matches the phone. Of the comma-split
            // fields, index 5 is the amount owed (25.5 after one charge, 0 after settling) and
            // index 6 is the date checked after settling.
            return new IndebtManage().indebt("", phone, "").Single().Split(',');
        }

        [Fact]
        public void MemberCardPaysAtMemberPrice()
        {
            MainWater main = Shop.WithCart("1002");
            Screen screen = new Screen().On<MemberP>(m =>
            {
                Type(m, "PhoneTxt", "13900000001");
                World.Call(m, "SelectButton_Click");
                World.Call(m, "OKButton_Click");
            });
            Shop.Receive(main, r => World.Call(r, "MemberLabel_Click"), screen);
            Assert.Equal(new[] { "收款成功" }, screen.Messages);
            string[] order = Assert.Single(Shop.Orders());
            // Field 2 holds the list price 25.5 and field 3 the charged 21, so the member price is
            // what the card pays.
            Assert.Equal(new[] { "25.5", "21", "会员卡", "1" }, new[] { order[2], order[3], order[4], order[6] });
            // V0001 starts at 500 (see the other test), and 500 − 21 = 479.
            Assert.Equal(479, new MenberFormManage().SM("V0001").Balance1);
            Assert.Equal(0, MainWater.SkinListBoxS.Items.Count);
            Assert.Contains("OP: 1002", World.PrintText());
            main.Close();
        }

        [Fact]
        public void MemberCardNeedsPhoneAndBalance()
        {
            MainWater main = Shop.WithCart("1002");
            Screen screen = new Screen().On<MemberP>(m =>
            {
                World.Call(m, "SelectButton_Click");
                Type(m, "PhoneTxt", "13900000002");
                World.Call(m, "SelectButton_Click");
                World.Call(m, "OKButton_Click");
                Type(m, "PhoneTxt", "13900000001");
                World.Call(m, "SelectButton_Click");
                // The empty phone, then V0002 with a balance of 5 against 21, give the first two
                // messages. Under World.Stale the confirm gets the server's invalid staff token
                // reply, and the receipt then reports failure.
                World.Stale(() => World.Call(m, "OKButton_Click"));
                m.Close();
            });
            Shop.Receive(main, r => { World.Call(r, "MemberLabel_Click"); r.Close(); }, screen);
            Assert.Equal(new[] { "电话号码不能为空", "余额不足!", "员工口令无效，请重新登录", "收款失败" }, screen.Messages);
            Assert.Empty(Shop.Orders());
            // Both balances stay as they were, since no payment went through.
            Assert.Equal(5, new MenberFormManage().SM("V0002").Balance1);
            Assert.Equal(500, new MenberFormManage().SM("V0001").Balance1);
            main.Close();
        }

        [Fact]
        public void ChargeRaisesTheDebtAccount()
        {
            MainWater main = Shop.WithCart("1002");
            Screen screen = Charge(main, "13700000001", new Screen());
            Assert.Equal(new[] { "收款成功" }, screen.Messages);
            string[] order = Assert.Single(Shop.Orders());
            Assert.Equal(new[] { "25.5", "挂账", "1" }, new[] { order[2], order[4], order[7] });
            // The account for 13700000001 now owes the charged 25.5.
            Assert.Equal("25.5", Account("13700000001")[5]);
            main.Close();
        }

        [Fact]
        public void UnknownDebtAccountIsAddedAndEmptyPhoneRefused()
        {
            MainWater main = Shop.WithCart("1002");
            Screen screen = new Screen().On<AddIndebt>(a =>
            {
                // The & in the name checks that it survives the query string, which the cloud
                // server splits on &.
                Type(a, "NameTxt", "赵六&孙八");
                Type(a, "IDNoTxt", "110101198001010000");
                Type(a, "PhoneTxt", "13700000009");
                World.Field<SkinButton>(a, "OKButton").PerformClick();
            }).On<IndebtP>(p =>
            {
                World.Call(p, "SelectButton_Click");
                Type(p, "PhoneTxt", "13700000009");
                World.Call(p, "SelectButton_Click");
                World.Call(p, "SelectButton_Click");
                World.Stale(() => World.Call(p, "OKButton_Click"));
                p.Close();
            });
            Shop.Receive(main, r => { World.Call(r, "IndebtPLab_Click"); r.Close(); }, screen);
            // The first search with an empty phone is refused. The second search finds no account,
            // the AddIndebt handler adds it, and the stale confirm then fails the payment.
            Assert.Equal(new[] { "电话号码不能为空", "没有该账号，\r\n是否添加挂账账号", "添加成功", "员工口令无效，请重新登录", "收款失败" }, screen.Messages);
            Assert.Empty(Shop.Orders());
            // Skip(1) drops the account id; the new account owes 0.
            Assert.Equal(new[] { "赵六&孙八", "110101198001010000", "13700000009", "1", "0" }, Account("13700000009").Skip(1).Take(5));
            main.Close();
        }

        [Fact]
        public void SettlingClearsTheAccountAndItsOrders()
        {
            MainWater main = Shop.WithCart("1002");
            Charge(main, "13700000001", new Screen());
            Action settle = () => World.Field<SkinButton>(main, "IndebtButton").PerformClick();
            Screen screen = new Screen().On<PaymentIndebt>(p =>
            {
                Assert.Equal("收款金额：25.5", World.Field<SkinLabel>(p, "PriceLabel").Text);
                World.Field<SkinButton>(p, "ReceiptButton").PerformClick();
                Shop.Pay(p, "微信");
                // The first ReceiptButton click, with no payment method chosen, gives "请选择付款方式".
                // Paying by 微信 and clicking again settles the debt.
                World.Field<SkinButton>(p, "ReceiptButton").PerformClick();
            }).Run(settle);
            Assert.Equal("25.5", Account("13700000001")[5]);
            Type(main, "IndebtPhoneTxt", "13700000001");
            screen.Run(settle);
            Assert.Equal(new[] { "电话号码不能为空", "请选择付款方式", "结清成功" }, screen.Messages);
            string[] account = Account("13700000001");
            Assert.Equal("0", account[5]);
            Assert.Equal(DateTime.Now.Date, Convert.ToDateTime(account[6]).Date);
            // The order charged earlier carried "1" as its debt id (field 7), and querying with
            // that id now finds no unsettled order.
            Assert.Empty(new BriraDex.BillFormServer().ShowOrder("", "", "", "1"));

            Shop.Pick(main, "饮品", "果茶", "柠檬茶", null, 1);
            Charge(main, "13700000001", new Screen());
            screen = new Screen().On<PaymentIndebt>(p => World.ScanTwiceUntilPaid(p, "P700")).Run(settle);
            // Only the first and last of the three messages are checked; the middle one is left
            // open.
            Assert.Equal(new[] { "等待支付", "结清成功" }, new[] { screen.Messages[0], screen.Messages[2] });
            Assert.Equal(3, screen.Messages.Count);
            Assert.Equal("0", Account("13700000001")[5]);
            main.Close();
        }

        [Fact]
        public void RechargeRaisesTheBalanceAndChecksItsInput()
        {
            World.StartAs("1002");
            MainWater main = new MainWater();
            main.Show();
            Action recharge = () => World.Field<SkinButton>(main, "RechargeButton").PerformClick();
            Screen screen = new Screen().On<Recharge>(r =>
            {
                World.Call(r, "OKButton_Click");
                World.Scan(r, "P500");
                Shop.Pay(r, "现金");
                World.Call(r, "OKButton_Click");
                Type(r, "RechargeTxt", ".");
                World.Call(r, "OKButton_Click");
                Type(r, "RechargeTxt", "100");
                World.Call(r, "OKButton_Click");
            }).Run(recharge);
            Type(main, "CardTxt", "V0001");
            // The first Run had no card number and yields only "会员卡号不能为空"; this second Run, with
            // V0001, steps through the input checks.
            screen.Run(recharge);
            Assert.Equal(new[] { "会员卡号不能为空", "请选择付款方式", "充值金额有误", "充值金额为空", "充值金额有误", "充值成功" }, screen.Messages);
            // 500 + 100 = 600.
            Assert.Equal(600, new MenberFormManage().SM("V0001").Balance1);
            Assert.Equal(5, new MenberFormManage().SM("V0002").Balance1);
            string[] record = new MenberFormManage().ShowOrderlsit(DateTime.Today.ToString(), DateTime.Now.AddMinutes(1).ToString()).Single().Split(',');
            // Fields 1, 3, 4 and 5 of the single recharge record today give the member, the
            // amount, the method and the cashier.
            Assert.Equal(new[] { "1", "100", "现金", "1002" }, new[] { record[1], record[3], record[4], record[5] });

            Type(main, "CardTxt", "V0002");
            screen = new Screen().On<Recharge>(r =>
            {
                Type(r, "RechargeTxt", "10");
                World.ScanTwiceUntilPaid(r, "P600");
            }).Run(recharge);
            Assert.Equal(new[] { "等待支付", "充值成功" }, new[] { screen.Messages[0], screen.Messages[2] });
            Assert.Equal(3, screen.Messages.Count);
            // 5 + 10 = 15.
            Assert.Equal(15, new MenberFormManage().SM("V0002").Balance1);
            // The cash and the scanned recharge make two records for today.
            Assert.Equal(2, new MenberFormManage().ShowOrderlsit(DateTime.Today.ToString(), DateTime.Now.AddMinutes(1).ToString()).Count);
            main.Close();
        }
    }
}
