/*
 * Calls the same staff API for members: lookup by phone, card id or name, registration, recharge
 * recording, status change and a recharge history for a time range. Each method reads StaffToken,
 * ShopID and URL from Config.ini, posts the query string with an empty body and checks Status in
 * the MainRoot reply. On any non-200 reply every method shows the server's Msg in a message box
 * and appends the request's query string to a text log through WriterTxt, with the token value
 * masked. Lookups return comma-joined rows; writes return true only on Status 200.
 */
using ModelS;
using ModelS.API;
using ModelS.SQL;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTEVO.Common;

namespace BriraDex
{
    public class MenberFormServer
    {

        private IniFile myIni = new IniFile(Application.StartupPath + "\\Config.ini");
        /// <summary>
        /// Writes the failure log lines; one instance is shared by all methods of this object.
        /// </summary>
        private WriterTxt WriterTxt = new WriterTxt();
        public List<string> ShowMember(string Phone, string MemCarId, string MemCarName)
        {
            List<string> LstShowMember = new List<string>();
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // All three filters are escaped; Uri.EscapeDataString throws on null, so unused
            // filters must be passed as empty strings.
            string name_url = url + "/Staff?act=QueryMemberInfo&Phone=" + Uri.EscapeDataString(Phone) + "&MemCarId=" + Uri.EscapeDataString(MemCarId) + "&MemCarName=" + Uri.EscapeDataString(MemCarName) + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                for (int i = 0; i < result_model.Data.Member.Count; i++)
                {

                    // Field order is MemCarId, MemCarName, Phone, MemGrade, Discount, Integral,
                    // Balance, condition; readers split on commas by position.
                    LstShowMember.Add(result_model.Data.Member[i].MemCarId + "," + result_model.Data.Member[i].MemCarName + "," + result_model.Data.Member[i].Phone + "," + result_model.Data.Member[i].MemGrade + "," + result_model.Data.Member[i].Discount + "," + result_model.Data.Member[i].Integral + "," + result_model.Data.Member[i].Balance+"," + result_model.Data.Member[i].condition);
                }
            }
            else
            {
                MessageBox.Show("查询会员信息：" + result_model.Msg);
                // Split('?')[1] keeps only the query string. The exact "StaffToken=<token>" text
                // is then replaced, e.g. "act=X&StaffToken=abc&ShopID=5" is logged as
                // "act=X&StaffToken=***&ShopID=5".
                WriterTxt.Writer(name_url.Split('?')[1].Replace("StaffToken=" + token, "StaffToken=***") + "\r\n  ");
            }
            return LstShowMember;
        }

        /// <summary>
        /// 注册会员
        /// </summary>
        /// <param name="T_MemberCard"></param>
        public bool InsertMember(T_MemberCard T_MemberCard)
        {
            // Every newly registered member is sent with this fixed status; UPDatacondition is the
            // only call here that changes it.
            string condition = "正常";

            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Text fields are escaped; discount, points and balance are appended with their
            // default string form.
            string name_url = url + "/Staff?act=RegisterMember&Phone=" + Uri.EscapeDataString(T_MemberCard.Phone1) + "&MemCarId=" + Uri.EscapeDataString(T_MemberCard.MemCarId1) + "&MemCarName=" + Uri.EscapeDataString(T_MemberCard.MemCarName1) + "&MemGrade=" + Uri.EscapeDataString(T_MemberCard.MemGrade1) + "&Discount=" + T_MemberCard.Discount1 + "&Integral=" + T_MemberCard.Integral1 + "&Balance=" + T_MemberCard.Balance1 + "&condition=" + condition + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                return true;
            }
            else
            {
                MessageBox.Show("查询会员信息：" + result_model.Msg);
                WriterTxt.Writer(name_url.Split('?')[1].Replace("StaffToken=" + token, "StaffToken=***") + "\r\n  ");
                return false;
            }
        }

        /// <summary>
        /// 会员充值记录
        /// </summary>
        /// <param name="T_VipMoney"></param>
        /// <returns></returns>

        public bool InsertMember(T_VipMoney T_VipMoney)
        {
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Records one recharge; its Cashier and PayMethod are the values SelectCashMT and
            // SelectCashMC in HandoverServer filter by.
            string name_url = url + "/Staff?act=MemberRecharge&VipId=" + T_VipMoney.VipId1 + "&ReDateTime=" + T_VipMoney.ReDateTime1 + "&ReMoney=" + T_VipMoney.ReMoney1 + "&PayMethod=" + T_VipMoney.PayMethod1 + "&Cashier=" + T_VipMoney.Cashier1 + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                return true;
            }
            else
            {
                MessageBox.Show("查询会员信息：" + result_model.Msg);
                WriterTxt.Writer(name_url.Split('?')[1].Replace("StaffToken=" + token, "StaffToken=***") + "\r\n  ");
                return false;
            }
        }

        /// <summary>
        /// 传condition
        /// </summary>
        /// <param name="T_MemberCard"></param>
        /// <returns></returns>
        public bool UPDatacondition(T_MemberCard T_MemberCard)
        {
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Sends Condition, not a *1 property as the other calls use, together with the card id
            // that identifies the member.
            string name_url = url + "/Staff?act=ModifyMemStatus&condition=" + Uri.EscapeDataString(T_MemberCard.Condition) + "&MemCarId=" + Uri.EscapeDataString(T_MemberCard.MemCarId1) + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                return true;
            }
            else
            {
                MessageBox.Show("查询会员信息：" + result_model.Msg);
                WriterTxt.Writer(name_url.Split('?')[1].Replace("StaffToken=" + token, "StaffToken=***") + "\r\n  ");
                return false;
            }
        }
        /// <summary>
        /// 显示会员充值记录
        /// </summary>
        /// <returns></returns>
        public List<string> ShowOrder( string stratTime, string EndTime)
        {
            List<string> LstOrders = new List<string>();
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Unlike the handover history query, the time range is appended after the token and
            // shop id.
            string name_url = url + "/Staff?act=QueryReInfo&StaffToken=" + token + "&ShopID=" + getid + "&StartTime=" + stratTime + "&EndTime=" + EndTime;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                for (int i = 0; i < result_model.Data.ReInfo.Count; i++)
                {
                    // Field order is Id, VipId, ReDateTime, ReMoney, PayMethod, Cashier, read from
                    // Data.ReInfo.
                    LstOrders.Add(result_model.Data.ReInfo[i].Id + "," + result_model.Data.ReInfo[i].VipId + "," + result_model.Data.ReInfo[i].ReDateTime + "," + result_model.Data.ReInfo[i].ReMoney + "," + result_model.Data.ReInfo[i].PayMethod + "," + result_model.Data.ReInfo[i].Cashier);
                }
            }
            else
            {
                MessageBox.Show("查询会员信息：" + result_model.Msg);
                // Same masked log entry as the other failures; the list returned is then empty.
                WriterTxt.Writer(name_url.Split('?')[1].Replace("StaffToken=" + token, "StaffToken=***") + "\r\n  ");
            }
            return LstOrders;
        }
    }
}
