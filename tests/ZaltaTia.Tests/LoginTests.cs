/*
 * Drives the Login form through its private controls and click handler against the test server
 * that World.Start brings up, then reads results back from the config through GMManage. An owner
 * logs in with phone and password and gets a shop list; selecting a shop stores it and clears
 * FirstLog. A cashier logs in once FirstLog is false and a shop is set, and the form then closes
 * with OK and records the staff. Screen captures dialog texts, and the tests compare them as they
 * stand.
 */
using System.Windows.Forms;
using PelraDor;
using Xunit;

namespace ZaltaTia.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Fills both text boxes and presses the login button inside a fresh Screen. Each message
        /// box the handler opens is recorded and closed, so it does not block the test.
        /// </summary>
        private static Screen LogIn(Login login, string user, string password)
        {
            World.Field<TextBox>(login, "User_txt").Text = user;
            World.Field<TextBox>(login, "Pawss_txt").Text = password;
            return new Screen().Run(() => World.Call(login, "logButton_Click"));
        }

        [Fact]
        public void OwnerLogsInAndChoosesShop()
        {
            World.Start();
            Login login = new Login();
            LogIn(login, "13800000000", "888888");
            CCWin.SkinControl.SkinListBox shops = World.Field<CCWin.SkinControl.SkinListBox>(login, "storeListBox");
            Assert.Equal(new[] { "1:泉水总店", "2:泉水分店" }, new[] { shops.Items[0].Text, shops.Items[1].Text });
            // Selecting the list entry is what writes ShopID, ShopName and FirstLog. No separate
            // confirm step is pressed.
            shops.SelectedIndex = 1;
            Assert.Equal("2", GMManage.Reads("SYSTEM", "ShopID", ""));
            Assert.Equal("泉水分店", GMManage.Reads("SYSTEM", "ShopName", ""));
            Assert.Equal("false", GMManage.Reads("SYSTEM", "FirstLog", ""));
        }

        [Fact]
        public void OwnerWithWrongPasswordIsRefused()
        {
            World.Start();
            Login login = new Login();
            Assert.Equal(new[] { "密码不正确" }, LogIn(login, "13800000000", "123").Messages);
            // '888888&1' must be refused too, so the '&' is expected to stay part of the password
            // rather than cut it down to the right one.
            Assert.Equal(new[] { "密码不正确" }, LogIn(login, "13800000000", "888888&1").Messages);
            // Failed owner logins leave FirstLog at the true that World.Start wrote.
            Assert.Equal("true", GMManage.Reads("SYSTEM", "FirstLog", ""));
        }

        [Fact]
        public void CashierLogsInAndStartsShift()
        {
            World.Start();
            // Writing FirstLog false and a ShopID before the form is built puts Login into cashier
            // mode for shop 1.
            new GMManage().WriteS("SYSTEM", "FirstLog", "false");
            new GMManage().WriteS("SYSTEM", "ShopID", "1");
            Login login = new Login();
            Assert.Empty(LogIn(login, "1001", "1001").Messages);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            Assert.Equal("1001", Program.StName);
            Assert.Equal("1001", GMManage.Reads("SYSTEM", "Staff", ""));
            Assert.Equal("false", GMManage.Reads("SYSTEM", "IsCLogTime", ""));
        }

        [Fact]
        public void CashierLoginChecksNamePasswordAndHandOver()
        {
            World.Start();
            new GMManage().WriteS("SYSTEM", "FirstLog", "false");
            new GMManage().WriteS("SYSTEM", "ShopID", "1");
            Assert.Equal(new[] { "用户名为空" }, LogIn(new Login(), "", "1001").Messages);
            Assert.Equal(new[] { "密码为空" }, LogIn(new Login(), "1001", "").Messages);
            Assert.Equal(new[] { "工号或密码错误" }, LogIn(new Login(), "1001", "9").Messages);
            Assert.Equal(new[] { "工号或密码错误" }, LogIn(new Login(), "1001", "1001&x").Messages);
            LogIn(new Login(), "1001", "1001");
            Login next = new Login();
            // The earlier login by 1001 left its shift open. A second cashier is refused with a
            // message naming 1001, and the dialog does not close with OK.
            Assert.Equal(new[] { "1001尚未交班" }, LogIn(next, "1002", "1002").Messages);
            Assert.NotEqual(DialogResult.OK, next.DialogResult);
        }
    }
}
