/*
 * Fetches bill and order data from the server and asks it to reverse an order's settlement. Each
 * method reads StaffToken, ShopID and URL from the SYSTEM section of Config.ini, builds a
 * query-string URL, posts it with an empty body through HttpUitls.Post, and deserializes the reply
 * into MainRoot. A Status of 200 means success. Results are flattened into comma-joined strings,
 * one per order or item line. On failure the server's message is shown in a message box and the
 * request's query part is written to the WriterTxt log. StaffToken is the value
 * LoginServer.IsMainLog stores, so these calls depend on a prior staff login.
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
    public class BillFormServer
    {
        /// <summary>
        /// Settings are read from Config.ini on every call rather than cached, so a StaffToken
        /// rewritten by a later staff login is picked up by the next request.
        /// </summary>
        IniFile myIni = new IniFile(Application.StartupPath + "\\Config.ini");
        /// <summary>
        /// Receives the query part of each failed request as a log line.
        /// </summary>
        WriterTxt WriterTxt = new WriterTxt();

        #region 单据详情数据
        /// <summary>
        /// 查询账单列表
        /// </summary>
        /// <param name="StartTime"></param>
        /// <param name="EndTime"></param>
        /// <returns></returns>
        public List<string> ShowOrder(string StartTime, string EndTime, string ID = null, string IndebtId = null)
        {
            List<string> list = new List<string>();
            // StaffToken is the token saved after staff login; ShopID and URL come from the same
            // SYSTEM section.
            string StaffToken = myIni.ReadString("SYSTEM", "StaffToken", "");
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            // When ID or IndebtId is left null, C# string concatenation inserts nothing, so the
            // query carries empty values such as "&ID=&" and the server gets those filters with no
            // value.
            string Request = Url + "/Staff?act=QueryOrder&StartTime=" + StartTime + "&EndTime=" + EndTime + "&ID=" + ID + "&StaffToken=" + StaffToken + "&ShopId=" + ShopID + "&IndebtId=" + IndebtId;
            // All parameters travel in the URL; the POST body is empty.
            string result = HttpUitls.Post(Request, "", "");
            MainRoot respon = JsonConvert.DeserializeObject<MainRoot>(result);
            if (respon.Status == 200)
            {
                for (int i = 0; i < respon.Data.Order.Count; i++)
                {
                    // Each order becomes one line of eight comma-joined fields, so splitting on
                    // ',' gives Id at index 0, ActualMonetary at index 3 and indebtId at index 7;
                    // for example Id 12, Monetary 30 and ActualMonetary 28 start the line as
                    // "12,<CreDateTime>,30,28".
                    list.Add(respon.Data.Order[i].Id + "," + respon.Data.Order[i].CreDateTime + "," 
                        + respon.Data.Order[i].Monetary + "," + respon.Data.Order[i].ActualMonetary 
                        + "," + respon.Data.Order[i].Payment + "," + respon.Data.Order[i].Cashier
                        + "," + respon.Data.Order[i].discount + "," + respon.Data.Order[i].indebtId);

                }
                return list;
            }
            else
            {
                // On a non-200 status the server's message is shown, the text after the first '?'
                // (action and parameters, without the host) is logged, and the still-empty list is
                // returned.
                MessageBox.Show(respon.Msg);
                WriterTxt.Writer(Request.Split('?')[1] + "\r\n  ");
                return list;
            }
        }

        /// <summary>
        /// 查询订单详情
        /// </summary>
        /// <param name="OrderId"></param>
        /// <returns></returns>
        public List<string> ShowOrderShop(string OrderId)
        {
            List<string> list = new List<string>();
            string StaffToken = myIni.ReadString("SYSTEM", "StaffToken", "");
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            string Request = Url + "/Staff?act=QueryOrderShop&OrderId=" + OrderId + "&StaffToken=" + StaffToken + "&ShopID=" + ShopID;
            string result = HttpUitls.Post(Request, "", "");
            MainRoot respon = JsonConvert.DeserializeObject<MainRoot>(result);
            if (respon.Status == 200)
            {
                for (int i = 0; i < respon.Data.OrderShop.Count; i++)
                {
                    // Each item line has seven comma-joined fields, so index 0 holds the order id
                    // and index 6 the taste.
                    list.Add(respon.Data.OrderShop[i].OrderId + "," + respon.Data.OrderShop[i].ShopName + "," + respon.Data.OrderShop[i].Unit + "," + respon.Data.OrderShop[i].Amount + "," + respon.Data.OrderShop[i].Price + "," + respon.Data.OrderShop[i].StName+","+respon.Data.OrderShop[i].Taste);

                }
            }
            else
            {
                MessageBox.Show(respon.Msg);
                WriterTxt.Writer(Request.Split('?')[1] + "\r\n  ");
            }
            // Returned on both paths, so a failure gives an empty list rather than null.
            return list;
        }

        /// <summary>
        /// 查询订单详情
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public List<string> ShowOrderShoplsit(List<string> where)
        {
            List<string> list = new List<string>();
            string StaffToken = myIni.ReadString("SYSTEM", "StaffToken", "");
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            // One request is sent per order id, in list order, and the item lines of all orders
            // are appended into one flat list, each still tagged with its OrderId in field 0; an
            // empty list sends no request and returns an empty list.
            for (int j = 0; j < where.Count; j++)
            {
                string Request = Url + "/Staff?act=QueryOrderShop&OrderId=" + where[j] + "&StaffToken=" + StaffToken + "&ShopID=" + ShopID;
                string result = HttpUitls.Post(Request, "", "");
                MainRoot respon = JsonConvert.DeserializeObject<MainRoot>(result);
                if (respon.Status == 200)
                {
                    for (int i = 0; i < respon.Data.OrderShop.Count; i++)
                    {
                        list.Add(respon.Data.OrderShop[i].OrderId + "," + respon.Data.OrderShop[i].ShopName + "," + respon.Data.OrderShop[i].Unit + "," + respon.Data.OrderShop[i].Amount + "," + respon.Data.OrderShop[i].Price + "," + respon.Data.OrderShop[i].StName + "," + respon.Data.OrderShop[i].Taste);

                    }
                }
                else
                {
                    // A failing order only shows its message and is logged; the loop goes on, so
                    // lines from the other orders are still returned, and several failures show
                    // several message boxes.
                    MessageBox.Show(respon.Msg);
                    WriterTxt.Writer(Request.Split('?')[1] + "\r\n  ");
                }
            }
            return list;
        }
        #endregion
        /// <summary>
        /// 反结算
        /// </summary>
        /// <param name="Order"></param>

        public void DeleteOrder(string Order)
        {
            string StaffToken = myIni.ReadString("SYSTEM", "StaffToken", "");
            string ShopID = myIni.ReadString("SYSTEM", "ShopID", "");
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            // Asks the server to reverse the settlement of one order through act=DeleteOrder; the
            // outcome is reported only by message box, and nothing is returned to the caller.
            string Request = Url + "/Staff?act=DeleteOrder&OrderId=" + Order + "&StaffToken=" + StaffToken + "&ShopID=" + ShopID;
            string result = HttpUitls.Post(Request, "", "");
            MainRoot respon = JsonConvert.DeserializeObject<MainRoot>(result);
            if (respon.Status != 200)
            {
                MessageBox.Show("反结账失败\r\n" + respon.Msg);
                // Only failures are logged.
                WriterTxt.Writer(Request.Split('?')[1] + "\r\n  ");
            }
            else
            {
                MessageBox.Show("反结账成功");

            }
        }
   }
}
