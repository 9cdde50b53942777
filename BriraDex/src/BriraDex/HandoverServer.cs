/*
 * Wraps the remote staff HTTP API for shift handover. Each method reads StaffToken, ShopID and URL
 * from the SYSTEM section of Config.ini, builds a query string with an act name and its
 * parameters, posts it with an empty body and deserializes the JSON reply into MainRoot. A Status
 * of 200 selects the returned data; any other status gives a fallback value (0, "-1", false, an
 * empty list) or a message box. The count and amount queries supply per-payment figures for a
 * shift, the inserts record the handover header, its detail lines and expenses keyed by
 * HandOverId, and the Show methods read them back as comma-joined rows.
 */
using ModelS;
using ModelS.API;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TALTEVO.Common;

namespace BriraDex
{
    public class HandoverServer
    {
        /// <summary>
        /// The path is built from the executable's startup folder; no settings are cached in fields
        /// here, and each method reads them again through this object.
        /// </summary>
        private IniFile myIni = new IniFile(Application.StartupPath + "\\Config.ini");

        /// <summary>
        /// 根据支付方式获取当前班次的数量
        /// </summary>
        /// <param name="T_Order"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public int SelectCashC(T_Order T_Order, string where)
        {
            // Missing keys fall back to empty strings, so the request is still sent, just without
            // the value.
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // The date and cashier come from the order model and where is sent as the Payment
            // filter; the server counts the matching orders.
            string name_url = url + "/Staff?act=QueryPayMentWayCount&CreDateTime=" + T_Order.CreDateTime1 + "&Cashier=" + T_Order.StName1 + "&Payment=" + where + "&StaffToken=" + token + "&ShopID=" + getid;
            // Every parameter travels in the URL; the body is empty.
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            // Status is a field of the JSON reply, not the HTTP status code. A non-200 reply
            // returns 0, so a caller cannot tell a rejected request from a shift with no orders of
            // that payment.
            if (result_model.Status == 200)
            {
                return result_model.Data.Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 根据启用时间和支付方式获取总金额
        /// </summary>
        /// <param name="T_Order"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public float SelectCashT(T_Order T_Order, string where)
        {
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Same filters as SelectCashC, but act=QueryMonetary returns the summed amount in
            // Data.Monetary.
            string name_url = url + "/Staff?act=QueryMonetary&CreDateTime=" + T_Order.CreDateTime1 + "&Cashier=" + T_Order.StName1 + "&Payment=" + where + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                // The amount comes back as a float, so sums keep float precision.
                return result_model.Data.Monetary;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取会员充值总金额
        /// </summary>
        /// <param name="T_VipMoney"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public float SelectCashMT(T_VipMoney T_VipMoney, string where)
        {
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Recharges are filtered by ReDateTime1, sent under the key ReDataTime, and by
            // PayMethod rather than the Payment key the order queries use.
            string name_url = url + "/Staff?act=QueryVipMoney&ReDataTime=" + T_VipMoney.ReDateTime1 + "&Cashier=" + T_VipMoney.Cashier1 + "&PayMethod=" + where + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                // Data.Money holds the recharge total; 0 is also returned on any non-200 status.
                return result_model.Data.Money;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 获取会员充值笔数
        /// </summary>
        /// <param name="T_VipMoney"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public int SelectCashMC(T_VipMoney T_VipMoney, string where)
        {
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Counterpart of SelectCashMT with act=QueryVipMoneyCount; the result is read from
            // Data.Count instead of Data.Money.
            string name_url = url + "/Staff?act=QueryVipMoneyCount&ReDataTime=" + T_VipMoney.ReDateTime1 + "&Cashier=" + T_VipMoney.Cashier1 + "&PayMethod=" + where + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                return result_model.Data.Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 实际金额
        /// </summary>
        /// <param name="T_Order"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public float SelectAnswMoney(T_Order T_Order, string where)
        {
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Same filters as SelectCashT, but the server returns Data.ActualMonetary, a separate
            // field from Data.Monetary.
            string name_url = url + "/Staff?act=QueryActualMonetary&CreDateTime=" + T_Order.CreDateTime1 + "&Cashier=" + T_Order.StName1 + "&Payment=" + where + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                return result_model.Data.ActualMonetary;
            }
            else
            {
                return 0;
            }
        }


        /// <summary>
        /// 交班表
        /// </summary>
        /// <param name="T_HandOverDuty"></param>
        public string InsertOrders(T_HandOverDuty T_HandOverDuty)
        {
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Creates the handover header from hand-over time, take-over time, the real and
            // expected money.
            string name_url = url + "/Staff?act=AddHandWork&HandDateTime=" + T_HandOverDuty.HandDateTime1 + "&MeetDateTime=" + T_HandOverDuty.MeetDateTime1 + "&RealMoney=" + T_HandOverDuty.RealMoney1 + "&AnswMoney=" + T_HandOverDuty.AnswMoney1 + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                // The server's Data.Id identifies the new header; the detail and expense inserts
                // below take such an id as HandOverId.
                return result_model.Data.Id;
            }
            else
            {
                // "-1" marks failure, so callers must test for that string before using the result
                // as a HandOverId.
                return "-1";
            }
        }

        /// <summary>
        /// 交班详情
        /// </summary>
        /// <param name="T_HandOverInfo"></param>

        public bool InsertOrders(T_HandOverInfo T_HandOverInfo)
        {
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Adds one detail line under HandOverId: payment method, stroke count and counted
            // money. A non-200 reply returns false with no message shown.
            string name_url = url + "/Staff?act=AddHandWorkInfo&PayMeth=" + T_HandOverInfo.PayMeth1 + "&StrokeNum=" + T_HandOverInfo.StrokeNum1 + "&CounMoney=" + T_HandOverInfo.CounMoney1 + "&HandOverId=" + T_HandOverInfo.HandOverId1 + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// 向支出表插入数据
        /// </summary>
        /// <param name="T_Expend"></param>
        public void InsertOrders(T_Expend T_Expend)
        {
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // ExpendName is passed through Uri.EscapeDataString, so spaces, ampersands or
            // non-ASCII text in the name stay inside that one parameter.
            string name_url = url + "/Staff?act=AddExpend&ExpendName=" + Uri.EscapeDataString(T_Expend.ExpendName1) + "&HandOverId=" + T_Expend.HandOverId1 + "&Moneys=" + T_Expend.Moneys1 + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            // Failure is only shown in a message box; the method returns nothing, so the caller
            // cannot detect it.
            if (result_model.Status != 200)
            {
                MessageBox.Show("向支出表添加记录失败");
            }
        }

        /// <summary>
        /// 上班时间
        /// </summary>
        /// <param name="T_Staff"></param>
        public void AddMeetDateTime(T_Staff T_Staff)
        {
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Sends HandDateTime1 of the staff record to act=UpdateHandWorkTime; the failure box
            // adds the server's Msg.
            string name_url = url + "/Staff?act=UpdateHandWorkTime&HandDateTime=" + T_Staff.HandDateTime1 + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status != 200)
            {
                MessageBox.Show("更新接班时间失败\r\n" + result_model.Msg);
            }

        }

        /// <summary>
        /// 显示交班部分信息
        /// </summary>
        /// <returns></returns>
        public List<string> ShowOrder(string stratTime, string EndTime)
        {
            List<string> LstOrders = new List<string>();
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Queries handover headers between the two times as given.
            string name_url = url + "/Staff?act=QueryHand&StartHandTime=" + stratTime + "&EndHandTime=" + EndTime + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            // On a non-200 reply the list stays empty, indistinguishable from a range with no
            // handovers.
            if (result_model.Status == 200)
            {
                for (int i = 0; i < result_model.Data.HandInfo.Count; i++)
                {
                    // Field order is Id, StaffId, HandDateTime, RealMoney, AnswMoney,
                    // MeetDateTime. Readers split by position, e.g. Id 7, staff 3, real 100,
                    // expected 98 gives "7,3,<hand time>,100,98,<meet time>".
                    LstOrders.Add(result_model.Data.HandInfo[i].Id + "," + result_model.Data.HandInfo[i].StaffId + "," + result_model.Data.HandInfo[i].HandDateTime + "," + result_model.Data.HandInfo[i].RealMoney + "," + result_model.Data.HandInfo[i].AnswMoney + "," + result_model.Data.HandInfo[i].MeetDateTime);
                }
            }

            return LstOrders;
        }

        /// <summary>
        /// 显示交班详细表信息
        /// </summary>
        /// <param name="select"></param>
        /// <returns></returns>
        public List<string> ShowHandOverInfo(string select)
        {
            List<string> LstOrders = new List<string>();
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // select is the HandOverId; the reply reuses Data.HandInfo to carry the detail rows.
            string name_url = url + "/Staff?act=QueryHandInfo&HandOverId=" + select + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                for (int i = 0; i < result_model.Data.HandInfo.Count; i++)
                {
                    // Field order is PayMeth, StrokeNum, CounMoney, HandOverId, matching what
                    // InsertOrders(T_HandOverInfo) sends.
                    LstOrders.Add(result_model.Data.HandInfo[i].PayMeth + "," + result_model.Data.HandInfo[i].StrokeNum + "," + result_model.Data.HandInfo[i].CounMoney + "," + result_model.Data.HandInfo[i].HandOverId);
                }
            }

            return LstOrders;
        }

        /// <summary>
        /// 循环添加交班详情
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public List<string> ShowHandOverInfolist(List<string> where)
        {
            List<string> LstOrders = new List<string>();

            // One request per id, in list order, so results are grouped by handover in the input
            // order; an empty list returns an empty result without any request.
            for (int i = 0; i < where.Count; i++)
            {
                // A failed lookup for one id contributes nothing and the loop continues with the
                // next.
                LstOrders.AddRange(ShowHandOverInfo(where[i]));
            }

            return LstOrders;
        }

        /// <summary>
        /// 显示支出条目
        /// </summary>
        /// <param name="select"></param>
        /// <returns></returns>
        public List<string> ShowExpend(string select)
        {
            List<string> LstOrders = new List<string>();
            string token = myIni.ReadString("SYSTEM", "StaffToken", "");
            string getid = myIni.ReadString("SYSTEM", "ShopID", "");
            string url = myIni.ReadString("SYSTEM", "URL", "");
            // Expense rows for one HandOverId, again delivered in Data.HandInfo.
            string name_url = url + "/Staff?act=QueryExpend&HandOverId=" + select + "&StaffToken=" + token + "&ShopID=" + getid;
            string result = HttpUitls.Post(name_url, "", "");
            MainRoot result_model = JsonConvert.DeserializeObject<MainRoot>(result);
            if (result_model.Status == 200)
            {
                for (int i = 0; i < result_model.Data.HandInfo.Count; i++)
                {
                    // Field order is ExpendName, Moneys, HandOverId; a name containing a comma
                    // would split into extra fields for a positional reader.
                    LstOrders.Add(result_model.Data.HandInfo[i].ExpendName + "," + result_model.Data.HandInfo[i].Moneys + "," + result_model.Data.HandInfo[i].HandOverId);
                }
            }

            return LstOrders;
        }

        /// <summary>
        /// 循环遍历
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public List<string> ShowExpendLsit(List<string> where)
        {
            List<string> LstOrders = new List<string>();
            // Same per-id loop as ShowHandOverInfolist, concatenating expense rows in input order.
            for (int i = 0; i < where.Count; i++)
            {
                LstOrders.AddRange(ShowExpend(where[i]));
            }

            return LstOrders;
        }
    }


}
