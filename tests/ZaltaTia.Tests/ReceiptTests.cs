/*
 * Works the Receipt form that MainWater's ReceiptButton opens, through Shop.Receive, whose Screen
 * runs the given action on the form and records every message. Each test reads stored orders back
 * through Shop.Orders and Shop.Lines, so success is judged by what reached the server, the cart
 * and print.txt. The cashier passed to WithCart decides what is shown: 1002 has no free-order,
 * rounding or discount controls, and 1001 has them.
 */
using System.Windows.Forms;
using CCWin.SkinControl;
using PelraDor;
using Xunit;
using ZaltaTia.MianForm;

namespace ZaltaTia.Tests
{
    public class ReceiptTests
    {
        [Fact]
        public void CashPaymentStoresOrderClearsCartAndPrints()
        {
            MainWater main = Shop.WithCart("1002");
            Screen screen = Shop.Receive(main, r =>
            {
                Shop.Pay(r, "现金");
                World.Field<SkinCheckBox>(r, "PrintCheckBox").Checked = true;
                World.Field<SkinButton>(r, "ReceiptButton").PerformClick();
            });
            Assert.Equal(new[] { "收款成功" }, screen.Messages);
            Assert.Equal(0, MainWater.SkinListBoxS.Items.Count);
            string[] order = Assert.Single(Shop.Orders());
            // Fields 2 to 6 are monetary, actual, payment, cashier and discount. 100 is the
            // discount a sale carries when no discount was set.
            Assert.Equal(new[] { "25.5", "25.5", "现金", "1002", "100" }, new[] { order[2], order[3], order[4], order[5], order[6] });
            // Each line is orderId,name,size,count,price,cashier,taste. The lemon tea has no
            // taste, so its line ends with an empty field.
            Assert.Equal(new[] { order[0] + ",珍珠奶茶,中杯,1,12,1002,少糖", order[0] + ",柠檬茶,大杯,1,13.5,1002," }, Shop.Lines(order[0]));
            Assert.Contains("Commodity: 少糖/珍珠奶茶 (会员价 10)中杯:12", World.PrintText());
            Assert.Contains("OrderId: " + order[0], World.PrintText());
            main.Close();
        }

        [Fact]
        public void NoPaymentMethodOrFailedOrderStoresNothing()
        {
            MainWater main = Shop.WithCart("1002");
            Screen screen = Shop.Receive(main, r =>
            {
                // Pressing ReceiptButton before any payment method is chosen gives the first
                // message and stores nothing.
                World.Field<SkinButton>(r, "ReceiptButton").PerformClick();
                Shop.Pay(r, "现金");
                // With a stale token the server refuses the order. That gives the token message
                // and then the failure message, and the cart keeps its two items.
                World.Stale(() => World.Field<SkinButton>(r, "ReceiptButton").PerformClick());
                r.Close();
            });
            Assert.Equal(new[] { "请选择付款方式", "员工口令无效，请重新登录", "收款失败" }, screen.Messages);
            Assert.Empty(Shop.Orders());
            Assert.Equal(2, MainWater.SkinListBoxS.Items.Count);
            main.Close();
        }

        [Fact]
        public void PermissionsShowFreeOrderRoundingAndDiscount()
        {
            MainWater main = Shop.WithCart("1002");
            Shop.Receive(main, r =>
            {
                Assert.False(World.Field<SkinGroupBox>(r, "gratisG").Visible);
                Assert.False(World.Field<SkinLabel>(r, "RemovePointLabel").Visible);
                r.Close();
            });
            Assert.False(MainWater.DiscountGroup.Visible);
            main.Close();

            main = Shop.WithCart("1001");
            Shop.Receive(main, r =>
            {
                Assert.True(World.Field<SkinGroupBox>(r, "gratisG").Visible);
                // Rounding drops the 0.5 of 25.5, so the actual amount shows 25.
                World.Call(r, "RemovePointLabel_Click");
                Assert.Equal("实收金额：25", World.Field<SkinLabel>(r, "ActualMonetaryLabel").Text);
                r.Close();
            });
            Assert.True(MainWater.DiscountGroup.Visible);
            // A discount of 80 on 25.5 gives 25.5 × 0.8 = 20.4 as the stored monetary value. The
            // free-order button then stores actual 0 with payment 免单.
            World.Field<NumericUpDown>(main, "DiscountNum").Value = 80;
            Screen screen = Shop.Receive(main, r => World.Field<SkinButton>(r, "gratisbtn").PerformClick());
            Assert.Equal(new[] { "收款成功" }, screen.Messages);
            string[] order = Assert.Single(Shop.Orders());
            Assert.Equal(new[] { "20.4", "0", "免单", "80" }, new[] { order[2], order[3], order[4], order[6] });
            main.Close();
        }
    }
}
