/*
 * Wraps a staff response: an int Status, a Msg text and a MainData body, which stays null until
 * assigned.
 */
namespace ModelS.API
{
    /// <summary>
    /// 员工接口返回
    /// </summary>
    public class MainRoot
    {
        private int status;
        private string msg;
        private MainData data;

        public int Status { get => status; set => status = value; }
        public string Msg { get => msg; set => msg = value; }
        public MainData Data { get => data; set => data = value; }
    }
}
