/*
 * Wraps the boss login reply; Status is a string here, unlike the int used by MainRoot and
 * StaffLog.
 */
namespace ModelS.API
{
    /// <summary>
    /// 老板登录返回
    /// </summary>
    public class Root
    {
        private string status;
        private RootData data;

        public string Status { get => status; set => status = value; }
        public RootData Data { get => data; set => data = value; }
    }
}
