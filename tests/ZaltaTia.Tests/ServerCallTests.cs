/*
 * Calls the BriraDex server classes directly, with no form, against the test server that
 * World.StartAs starts. Members, recharges and scan-pay records come back as comma-joined strings,
 * so each test splits them and compares fixed field positions. A Screen wraps the calls that may
 * show a message, so refusals are recorded instead of blocking.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using BriraDex;
using ModelS;
using PelraDor;
using TALTEVO.Common;
using Xunit;

namespace ZaltaTia.Tests
{
    /// <summary>The BriraDex calls that no screen makes.</summary>
    public class ServerCallTests
    {
        /// <summary>
        /// The name holds '&amp;', so reading it back unchanged shows it survives the request as
        /// one value.
        /// </summary>
        private static T_MemberCard Card(string card, string phone)
        {
            return new T_MemberCard { MemCarId1 = card, MemCarName1 = "钱七&孙八", Phone1 = phone, MemGrade1 = "银卡", Discount1 = 0.95f, Integral1 = 0, Balance1 = 30 };
        }

        [Fact]
        public void MembersAreListedRegisteredAndChanged()
        {
            World.StartAs("1002");
            MenberFormServer server = new MenberFormServer();
            // Fields are card, name, phone, grade, discount, points, balance and condition, and
            // the seeded list starts with V0001.
            Assert.Equal("V0001,张三,13900000001,金卡,0.9,120,500,正常", server.ShowMember("", "", "")[0]);
            Assert.True(server.InsertMember(Card("V0003", "13900000003")));
            Assert.Equal("V0003,钱七&孙八,13900000003,银卡,0.95,0,30,正常", server.ShowMember("", "", "钱七&孙八").Single());
            T_MemberCard lost = Card("V0003", "");
            lost.Condition = "挂失";
            // Marking the card lost ends its row with 挂失, and the member lookup by phone then
            // returns a card with no id.
            Assert.True(server.UPDatacondition(lost));
            Assert.EndsWith(",挂失", server.ShowMember("", "V0003", "").Single());
            Assert.Null(new ReceiptServer().Memberinfo("13900000003", "", "").MemCarId1);
            // Lost cards still count in the full list: two seeded members plus V0003.
            Assert.Equal(3, server.ShowMember("", "", "").Count);
        }

        [Fact]
        public void ACardOrPhoneAlreadyTakenIsRefused()
        {
            World.StartAs("1002");
            MenberFormServer server = new MenberFormServer();
            bool stored = true;
            // V0001 already exists, so InsertMember returns false and shows exactly one message.
            Screen screen = new Screen().Run(() => stored = server.InsertMember(Card("V0001", "13900000009")));
            Assert.False(stored);
            Assert.Equal(new[] { "查询会员信息：会员卡号或手机号已存在" }, screen.Messages);
            // The request is written to Log.txt beside the program, and the staff token must not
            // appear in that log.
            Assert.Contains("act=RegisterMember&Phone=13900000009&MemCarId=V0001", File.ReadAllText(Path.Combine(Application.StartupPath, "Log.txt")));
            Assert.DoesNotContain(Program.StaffToken, File.ReadAllText(Path.Combine(Application.StartupPath, "Log.txt")));
            Assert.Equal(2, server.ShowMember("", "", "").Count);
        }

        [Fact]
        public void RechargeRecordsAreListed()
        {
            World.StartAs("1002");
            MenberFormServer server = new MenberFormServer();
            // This InsertMember overload takes a T_VipMoney, so it stores a recharge rather than a
            // member.
            server.InsertMember(new T_VipMoney { VipId1 = 2, ReDateTime1 = DateTime.Now, ReMoney1 = 88, PayMethod1 = "微信", Cashier1 = "1002" });
            // The window runs from an hour before now to an hour after and contains the recharge.
            // The window that starts an hour later is empty.
            string[] record = server.ShowOrder(DateTime.Now.AddHours(-1).ToString(), DateTime.Now.AddHours(1).ToString()).Single().Split(',');
            // Record fields 1, 3, 4 and 5 are the member id, money, method and cashier.
            Assert.Equal(new[] { "2", "88", "微信", "1002" }, new[] { record[1], record[3], record[4], record[5] });
            Assert.Empty(server.ShowOrder(DateTime.Now.AddHours(1).ToString(), DateTime.Now.AddHours(2).ToString()));
        }

        [Fact]
        public void ScanPayRecordsAreListedAndLookedUp()
        {
            World.StartAs("1002");
            ReceiptServer server = new ReceiptServer();
            string paid = server.InsertBTC(new T_BTC { Total_fee = "100", Auth_code = "A1", Body = "泉水总店", Pay_type = "000", Terminal_time = DateTime.Now });
            string open = server.InsertBTC(new T_BTC { Total_fee = "200", Auth_code = "A2", Body = "泉水总店", Pay_type = "000", Terminal_time = DateTime.Now });
            // Filling a channel number and status on the first record takes it out of the abnormal
            // list, so only the unfilled record remains there.
            server.UPdatafill(paid, "CH1", "支付成功", "7");
            Assert.Equal(open, server.QueryAbnormalBTC().Single().Split(',')[0]);
            Assert.Equal(new[] { paid, "CH1", "100", "A1" }, server.QueryBTCRecord(paid, "").Split(',').Take(4));
            Assert.Equal(open, server.QueryBTCRecord("", "A2").Split(',')[0]);
        }

        [Fact]
        public void LookUpWithTraceAndCodeIsRefused()
        {
            World.StartAs("1002");
            string answer = null;
            // Passing both a trace number and an auth code returns an empty string and shows a
            // refusal message.
            Screen screen = new Screen().Run(() => answer = new ReceiptServer().QueryBTCRecord("1", "A1"));
            Assert.Equal("", answer);
            Assert.Equal(new[] { "流水号与支付码同时存在请重试" }, screen.Messages);
        }

        [Fact]
        public void GetReadsTheAnswer()
        {
            World.Start();
            // A raw GET to the owner-login endpoint. The answer must start with JSON carrying
            // Status ok and ID 1.
            string answer = HttpUitls.Get(GMManage.Reads("SYSTEM", "URL", "") + "/Login?act=WatsBossLogin&Phone=13800000000&PassWord=888888");
            Assert.StartsWith("{\"Status\":\"ok\",\"Data\":{\"ID\":\"1\"", answer);
        }
    }
}
