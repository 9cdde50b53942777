/*
 * Login logic: owner login and staff login each forward to one LoginServer call and return its
 * result. The LoginServer instance is kept in a field, so ShName reads the shop list that instance
 * holds after IsLogin. Reading it before any login returns whatever the instance holds at that
 * point.
 */
using System.Collections.Generic;
using BriraDex;
using ModelS;

namespace PelraDor
{
    /// <summary>
    /// 登录
    /// </summary>
    public class LoginManage
    {
        LoginServer LoginServer = new LoginServer();

        /// <summary>
        /// 老板账户登录
        /// </summary>
        public bool IsLogin(T_Users T_Users)
        {
            return LoginServer.IsLogin(T_Users);
        }

        /// <summary>
        /// 登录得到的门店列表
        /// </summary>
        public List<List<string>> ShName()
        {
            return LoginServer.ShopList1;
        }

        /// <summary>
        /// 员工登录
        /// </summary>
        public bool IsMainLog(T_Staff T_Staff)
        {
            return LoginServer.IsMainLog(T_Staff);
        }

        /// <summary>
        /// 记录上班时间
        /// </summary>
        public bool AddMeetDateTime(T_Staff T_Staff)
        {
            return LoginServer.AddMeetDateTime(T_Staff);
        }
    }
}
