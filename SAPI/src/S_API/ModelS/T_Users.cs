/*
 * Keeps an account's phone and password as two strings, exposed through Phone1 and PassWord1
 * because the fields use the bare names; neither is checked or transformed.
 */
namespace ModelS
{
    /// <summary>
    /// 用户(老板)账户
    /// </summary>
    public class T_Users
    {
        private string Phone;
        private string PassWord;

        public string Phone1
        {
            get
            {
                return Phone;
            }

            set
            {
                Phone = value;
            }
        }

        public string PassWord1
        {
            get
            {
                return PassWord;
            }

            set
            {
                PassWord = value;
            }
        }
    }
}
