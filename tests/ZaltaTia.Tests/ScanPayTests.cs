/*
 * Drives the scan-pay path of Receipt. An auth code typed into Auth_code_txt followed by Enter
 * starts a trade at the test gateway. The form then stores the order at once, polls while the
 * trade waits, or gives up after a timeout. Each outcome is checked three ways: the messages
 * Screen captured, the order list, and the scan-pay record looked up by auth code through
 * ReceiptServer.
 */
using System;
using System.Linq;
using BriraDex;
using CCWin.SkinControl;
using Xunit;
using ZaltaTia.MianForm;

namespace ZaltaTia.Tests
{
    public class ScanPayTests
    {
        /// <summary>The scan-pay record: out_trade_no,channel_trade_no,total_fee,auth_code,…,terminal,orderid.</summary>
        private static string[] Record(string authCode)
        {
            return new ReceiptServer().QueryBTCRecord("", authCode).Split(',');
        }

        [Fact]
        public void PaidAtOnceStoresTheOrder()
        {
            MainWater main = Shop.WithCart("1002");
            // The code is marked paid before the scan, so the first query already finds the trade
            // paid.
            CloudServer.SaobeiGateway.MarkPaid("P100");
            Screen screen = Shop.Receive(main, r => World.Scan(r, "P100"));
            Assert.Equal(new[] { "收款成功" }, screen.Messages);
            string[] order = Assert.Single(Shop.Orders());
            Assert.Equal("扫呗支付", order[4]);
            string[] record = Record("P100");
            // Field 2 is the fee in cents (25.50 becomes 2550), field 10 is the status, and field
            // 11 is the order id that ties the record to the stored order.
            Assert.Equal(new[] { "2550", "支付成功", order[0] }, new[] { record[2], record[10], record[11] });
            // The test gateway's channel number is expected to be "CH" followed by the
            // out_trade_no.
            Assert.Equal("CH" + record[0], record[1]);
            main.Close();
        }

        [Fact]
        public void WaitingTradeIsPolledUntilPaid()
        {
            MainWater main = Shop.WithCart("1001");
            Screen screen = Shop.Receive(main, r =>
            {
                // Rounding first brings the amount to 25, which the record later shows as 2500
                // cents.
                World.Call(r, "RemovePointLabel_Click");
                World.ScanTwiceUntilPaid(r, "P200");
            });
            Assert.Equal("等待支付", screen.Messages[0]);
            Assert.StartsWith("收款成功\r\nCH", screen.Messages[1]);
            Assert.Equal("收款成功", screen.Messages[2]);
            Assert.Equal(3, screen.Messages.Count);
            string[] order = Assert.Single(Shop.Orders());
            Assert.Equal(new[] { "25", "扫呗支付" }, new[] { order[3], order[4] });
            Assert.Equal("2500", Record("P200")[2]);
            Assert.Empty(new ReceiptServer().QueryAbnormalBTC());
            main.Close();
        }

        [Fact]
        public void UnpaidTradeTimesOutAfterSixtySeconds()
        {
            MainWater main = Shop.WithCart("1002");
            Screen screen = new Screen();
            Shop.Receive(main, r =>
            {
                World.Scan(r, "P300");
                // Twelve manual queries while the trade is unpaid leave only the waiting message.
                // The form's own timer is then given up to 8 seconds to produce the timeout
                // message.
                for (int i = 0; i < 12; i++)
                {
                    r.queryS(null, EventArgs.Empty);
                }
                Assert.Equal(new[] { "等待支付" }, screen.Messages);
                Screen.Until(() => screen.Messages.Count > 1, 8);
                r.Close();
            }, screen);
            Assert.Equal(new[] { "等待支付", "订单超时，收款失败" }, screen.Messages);
            Assert.Empty(Shop.Orders());
            Assert.Equal("订单超时", Record("P300")[10]);
            // A timed-out trade stays in the abnormal list, and field 3 of that row is its auth
            // code.
            Assert.Equal("P300", new ReceiptServer().QueryAbnormalBTC().Single().Split(',')[3]);
            main.Close();
        }

        [Fact]
        public void WithoutScanPaySettingsScanPayIsDisabled()
        {
            // Opened directly with no scan-pay settings set, Receipt is expected to disable both
            // the scan check box and the auth-code box.
            World.StartAs("1002");
            Receipt receipt = new Receipt();
            receipt.Show();
            Assert.False(World.Field<SkinCheckBox>(receipt, "scanCheck").Enabled);
            Assert.False(World.Field<SkinWaterTextBox>(receipt, "Auth_code_txt").Enabled);
            receipt.Close();
        }
    }
}
