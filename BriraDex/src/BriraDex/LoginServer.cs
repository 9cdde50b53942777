/*
 * Performs the boss login and the staff login against the server and records clock-in time,
 * keeping the results in Config.ini for the other service classes. IsLogin sends phone and
 * password, and on a Status of "ok" saves the returned ID and keeps the shop list exposed through
 * ShopList1. IsMainLog sends cashier id and password with the configured ShopID, and on status 200
 * saves StaffToken, which BillFormServer and AddMeetDateTime read back, so it has to succeed
 * before them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ModelS;
using ModelS.API;
using ModelS.SQL;
using Newtonsoft.Json;
using TALTEVO.Common;

namespace BriraDex
{
    /// <summary>
    /// 与登录相关的服务类
    /// </summary>
    public class LoginServer
    {
        IniFile myIni = new IniFile(Application.StartupPath + "\\Config.ini");
        /// <summary>
        /// 门店列表数据
        /// </summary>
        List<List<string>> ShopList = new List<List<string>>();

        /// <summary>
        /// 门店列表数据
        /// </summary>
        public List<List<string>> ShopList1
        {
            get { return ShopList; }
            set { ShopList = value; }
        }

        /// <summary>
        /// 登录判断，判断是否正确
        /// </summary>
        /// <param name="T_Users"></param>
        /// <returns></returns>
        public bool IsLogin(T_Users T_Users)
        {
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            // Phone and password go through Uri.EscapeDataString, so characters such as '&' or '+'
            // in a password do not break the query.
            string MyUrl = Url + "/Login?act=WatsBossLogin&Phone=" + Uri.EscapeDataString(T_Users.Phone1) + "&PassWord=" + Uri.EscapeDataString(T_Users.PassWord1);
            string result = HttpUitls.Post(MyUrl, "", "");
            Root respon = JsonConvert.DeserializeObject<Root>(result);
            // Root.Status is a string here, so success is the text "ok", unlike the integer 200
            // checked on StaffLog and MainRoot.
            if (respon.Status == "ok")
            {
                myIni.WriteString("SYSTEM", "ID", respon.Data.ID.ToString());
                // The shop list is replaced only on success; a failed login leaves the old list
                // and shows no message.
                ShopList = respon.Data.Shop;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 主账户验证
        /// </summary>
        /// <param name="Staff"></param>
        /// <returns></returns>
        public bool IsMainLog(T_Staff Staff)
        {
            string  Url = myIni.ReadString("SYSTEM", "URL", "");
            string ShopId = myIni.ReadString("SYSTEM", "ShopID", "");
            // ShopId is taken from Config.ini, so it has to be set there before the staff login.
            string MyUrl = Url + "/Login?act=WatsStaffLogin&CashierId=" + Uri.EscapeDataString(Staff.CashierId1) + "&CaPassWord=" + Uri.EscapeDataString(Staff.CaPassWord1) +"&ShopId=" + ShopId;
            string result = HttpUitls.Post(MyUrl, "", "");
            StaffLog respon = JsonConvert.DeserializeObject<StaffLog>(result);
            if (respon.Status == 200)
            {
                // Written to the file rather than kept in memory because the other service classes
                // read StaffToken from Config.ini.
                myIni.WriteString("SYSTEM","StaffToken",respon.StaffToken);               
                return true;
            }
            else
            {
                MessageBox.Show(respon.Msg);
                return false;
            }
        }

        /// <summary>
        /// 记录上班时间
        /// </summary>
        /// <param name="T_Staff"></param>
        /// <returns></returns>
        public bool AddMeetDateTime(T_Staff T_Staff)
        {
            string StaffToken = myIni.ReadString("SYSTEM", "StaffToken", "");
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            string Request = Url + "/Staff?act=MeetWork&StaffToken=" + StaffToken + "&shopid=" + ShopID + "&MeetDateTime=" + T_Staff.MeetDateTime1;
            string result = HttpUitls.Post(Request, "", "");
            Root respon = JsonConvert.DeserializeObject<Root>(result);
            // Success is the string "200" because Root.Status is text; a failure returns false
            // without any message.
            if (respon.Status == "200")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
