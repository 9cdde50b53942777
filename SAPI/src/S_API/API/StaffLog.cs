/*
 * Carries a staff login reply: an int Status, a Msg and the StaffToken string, which stays null if
 * never set.
 */
namespace ModelS.API
{
    /// <summary>
    /// 员工登录返回
    /// </summary>
    public class StaffLog
    {
        private int status;
        private string staffToken;
        private string msg;

        public int Status { get => status; set => status = value; }
        public string StaffToken { get => staffToken; set => staffToken = value; }
        public string Msg { get => msg; set => msg = value; }
    }
}
