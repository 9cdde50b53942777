using System;
using System.Windows.Forms;

namespace ZaltaTia
{
    public static class Program
    {
        /// <summary>
        /// 门店名称
        /// </summary>
        public static string ShopName = "";
        /// <summary>
        /// 收银员工号
        /// </summary>
        public static string StName = "";
        /// <summary>
        /// 员工口令
        /// </summary>
        public static string StaffToken = "";
        /// <summary>
        /// 门店编号
        /// </summary>
        public static string ShopID = "";
        /// <summary>
        /// 是否已交班(下一位收银员可登录)
        /// </summary>
        public static bool IsCLogTime;
        /// <summary>
        /// 上班时间
        /// </summary>
        public static DateTime LogTime;
        /// <summary>
        /// 牌号
        /// </summary>
        public static int Order;

        /// <summary>
        /// WinForms needs a single-threaded apartment for its dialogs and COM-based controls.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The main window runs only after a successful login. Otherwise Main returns and the
            // program ends.
            if (new Login().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new MainWater());
            }
        }
    }
}
