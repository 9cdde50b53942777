/*
 * Wraps a remote staff endpoint for orders, order lines, card payments, member cards and
 * permissions. Each public method reads the token, shop ID and base URL from the SYSTEM section of
 * Config.ini on every call, so edits to the file take effect on the next call. It then builds an
 * "/Staff?act=..." query with every value escaped by Encode, posts it and deserializes the reply
 * into MainRoot. A Status of 200 means success; otherwise the method shows the server message,
 * logs the query with secrets masked by HideValue, and returns a fallback value. ReadBTC also
 * writes the payment parameters it receives back into the same ini file.
 */
namespace BriraDex
{
    using ModelS;
    using ModelS.API;
    using ModelS.SQL;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using TALTEVO.Common;

    public class ReceiptServer
    {
        /// <summary>
        /// Config.ini is resolved against the executable's folder, not the current working
        /// directory. The same instance is read by every method and written by ReadBTC.
        /// </summary>
        private IniFile myIni = new IniFile(Application.StartupPath + @"\Config.ini");
        /// <summary>
        /// Receives the failed query strings; each entry ends in "\r\n  ".
        /// </summary>
        private WriterTxt WriterTxt = new WriterTxt();

        /// <summary>
        /// Masks one parameter in a logged query by matching the escaped form, since the query
        /// holds Encode output rather than the raw value. For example, with value "a b",
        /// "StaffToken=a%20b&amp;ShopID=7" becomes "StaffToken=***&amp;ShopID=7". string.Replace
        /// changes every occurrence.
        /// </summary>
        private static string HideValue(string query, string name, string value)
        {
            // An empty value would make the pattern "name=" and mask nothing useful, so the query
            // is returned unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return query;
            }
            return query.Replace(name + "=" + Encode(value), name + "=***");
        }

        /// <summary>
        /// Convert.ToString on null gives an empty string, so null fields are sent as empty
        /// parameters. Escaping turns "a b&amp;c" into "a%20b%26c", which keeps '&amp;', '=' and
        /// '?' inside a value from splitting the query.
        /// </summary>
        private static string Encode(object value)
        {
            string text = Convert.ToString(value);
            return string.IsNullOrEmpty(text) ? "" : Uri.EscapeDataString(text);
        }

        /// <summary>
        /// Returns the server-assigned order Id on success and "-1" on failure. Callers presumably
        /// need that Id as the OrderId of the order lines they send next.
        /// </summary>
        public string InsertOrders(T_Order T_Order)
        {
            string staffToken = this.myIni.ReadString("SYSTEM", "StaffToken", "");
            string shopId = this.myIni.ReadString("SYSTEM", "ShopID", "");
            string url = this.myIni.ReadString("SYSTEM", "URL", "");
            // The amounts and payment are sent in the string form Convert.ToString produces, which
            // follows the current culture for decimals.
            string request = url + "/Staff?act=AddOrder&CreDateTime=" + Encode(T_Order.CreDateTime1) + "&Monetary=" + Encode(T_Order.Monetary1) + "&ActualMonetary=" + Encode(T_Order.ActualMonetary1) + "&Payment=" + Encode(T_Order.Payment1) + "&Cashier=" + Encode(T_Order.StName1) + "&discount=" + Encode(T_Order.Discount) + "&indebtId=" + Encode(T_Order.IndebtId) + "&StaffToken=" + Encode(staffToken) + "&ShopID=" + Encode(shopId);
            string json = HttpUitls.Post(request, "", "");
            MainRoot mainRoot = JsonConvert.DeserializeObject<MainRoot>(json);
            if (mainRoot.Status == 200)
            {
                return mainRoot.Data.Id;
            }
            MessageBox.Show(mainRoot.Msg);
            // Because every value is escaped and cannot contain '?', element [1] after the split
            // is the whole query as long as the configured URL has no '?'.
            this.WriterTxt.Writer(HideValue(request.Split('?')[1], "StaffToken", staffToken) + "\r\n  ");
            return "-1";
        }

        /// <summary>
        /// Sends one order line and reports success as a bool. On failure, the message names the
        /// order number and product so the operator can tell which line was lost.
        /// </summary>
        public bool InsertOrders(T_OrderShop T_OrderShop)
        {
            string staffToken = this.myIni.ReadString("SYSTEM", "StaffToken", "");
            string shopId = this.myIni.ReadString("SYSTEM", "ShopID", "");
            string url = this.myIni.ReadString("SYSTEM", "URL", "");
            // The server parameter is spelled "Amout" and must stay that way to match the
            // endpoint; the value comes from Amount1.
            string request = url + "/Staff?act=AddOrderShop&OrderId=" + Encode(T_OrderShop.OrderId1) + "&ShopName=" + Encode(T_OrderShop.ShopName1) + "&Unit=" + Encode(T_OrderShop.Unit1) + "&Amout=" + Encode(T_OrderShop.Amount1) + "&Price=" + Encode(T_OrderShop.Price1) + "&StName=" + Encode(T_OrderShop.StName1) + "&Taste=" + Encode(T_OrderShop.Taste1) + "&StaffToken=" + Encode(staffToken) + "&ShopID=" + Encode(shopId);
            string json = HttpUitls.Post(request, "", "");
            MainRoot mainRoot = JsonConvert.DeserializeObject<MainRoot>(json);
            if (mainRoot.Status != 200)
            {
                MessageBox.Show("添加订单详情失败" + "\r\n" + "订单号：" + T_OrderShop.OrderId1 + " | " + "商品名称：" + T_OrderShop.ShopName1);
                this.WriterTxt.Writer(HideValue(request.Split('?')[1], "StaffToken", staffToken) + "\r\n  ");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Submits a card payment and returns the server's out_trade_no, or "" on failure. This
        /// lets callers test for an empty string to detect a failed payment.
        /// </summary>
        public string InsertBTC(T_BTC T_BTC)
        {
            string staffToken = this.myIni.ReadString("SYSTEM", "StaffToken", "");
            string shopId = this.myIni.ReadString("SYSTEM", "ShopID", "");
            string url = this.myIni.ReadString("SYSTEM", "URL", "");
            string request = url + "/Staff?act=AddBTC&total_fee=" + Encode(T_BTC.Total_fee) + "&auth_code=" + Encode(T_BTC.Auth_code) + "&body=" + Encode(T_BTC.Body) + "&shop_no=" + Encode(T_BTC.Shop_no) + "&terminal_id=" + Encode(T_BTC.Terminal_id) + "&keys=" + Encode(T_BTC.Keys) + "&pay_type=" + Encode(T_BTC.Pay_type) + "&terminal_time=" + Encode(T_BTC.Terminal_time) + "&StaffToken=" + Encode(staffToken) + "&ShopID=" + Encode(shopId);
            string json = HttpUitls.Post(request, "", "");
            MainRoot mainRoot = JsonConvert.DeserializeObject<MainRoot>(json);
            if (mainRoot.Status == 200)
            {
                return mainRoot.Data.out_trade_no;
            }
            MessageBox.Show(mainRoot.Msg);
            // Both the token and the payment key are masked before logging, so the two HideValue
            // calls are nested.
            this.WriterTxt.Writer(HideValue(HideValue(request.Split('?')[1], "StaffToken", staffToken), "keys", Convert.ToString(T_BTC.Keys)) + "\r\n  ");
            return "";
        }

        /// <summary>
        /// Returns one comma-joined string per abnormal payment, or an empty list on failure. The
        /// fields are out_trade_no, channel_trade_no, total_fee, auth_code, body, shop_no,
        /// terminal_id, keys, pay_type, terminal_time, terminal and orderid. Fields are joined
        /// without escaping, so splitting on ',' gives those 12 parts only when no field contains a
        /// comma.
        /// </summary>
        public List<string> QueryAbnormalBTC()
        {
            List<string> list = new List<string>();
            string staffToken = this.myIni.ReadString("SYSTEM", "StaffToken", "");
            string shopId = this.myIni.ReadString("SYSTEM", "ShopID", "");
            string url = this.myIni.ReadString("SYSTEM", "URL", "");
            string request = url + "/Staff?act=QueryAbnormalBTC&StaffToken=" + Encode(staffToken) + "&ShopID=" + Encode(shopId);
            string json = HttpUitls.Post(request, "", "");
            MainRoot mainRoot = JsonConvert.DeserializeObject<MainRoot>(json);
            if (mainRoot.Status == 200)
            {
                for (int i = 0; i < mainRoot.Data.BTCs.Count; i++)
                {
                    list.Add(mainRoot.Data.BTCs[i].out_trade_no + "," + mainRoot.Data.BTCs[i].channel_trade_no + "," + mainRoot.Data.BTCs[i].total_fee + "," + mainRoot.Data.BTCs[i].auth_code + "," + mainRoot.Data.BTCs[i].body + "," + mainRoot.Data.BTCs[i].shop_no + "," + mainRoot.Data.BTCs[i].terminal_id + "," + mainRoot.Data.BTCs[i].keys + "," + mainRoot.Data.BTCs[i].pay_type + "," + mainRoot.Data.BTCs[i].terminal_time + "," + mainRoot.Data.BTCs[i].terminal + "," + mainRoot.Data.BTCs[i].orderid);
                }
                return list;
            }
            MessageBox.Show(mainRoot.Msg);
            this.WriterTxt.Writer(HideValue(request.Split('?')[1], "StaffToken", staffToken) + "\r\n  ");
            return list;
        }

        /// <summary>
        /// Looks up one payment by either trade number or payment code and returns it in the same
        /// 12-field layout as QueryAbnormalBTC, or "". Both arguments must be non-null because
        /// their Length is read.
        /// </summary>
        public string QueryBTCRecord(string out_trade_no, string auth_code)
        {
            // Supplying both keys is refused before any request is sent. Two empty keys are not
            // rejected here and go to the server.
            if ((out_trade_no.Length != 0) && (auth_code.Length != 0))
            {
                MessageBox.Show("流水号与支付码同时存在请重试");
                return "";
            }
            string staffToken = this.myIni.ReadString("SYSTEM", "StaffToken", "");
            string shopId = this.myIni.ReadString("SYSTEM", "ShopID", "");
            string url = this.myIni.ReadString("SYSTEM", "URL", "");
            string request = url + "/Staff?act=QueryBTCRecord&out_trade_no=" + Encode(out_trade_no) + "&auth_code=" + Encode(auth_code) + "&StaffToken=" + Encode(staffToken) + "&ShopID=" + Encode(shopId);
            string json = HttpUitls.Post(request, "", "");
            MainRoot mainRoot = JsonConvert.DeserializeObject<MainRoot>(json);
            if (mainRoot.Status == 200)
            {
                return (mainRoot.Data.T_BTC.out_trade_no + "," + mainRoot.Data.T_BTC.channel_trade_no + "," + mainRoot.Data.T_BTC.total_fee + "," + mainRoot.Data.T_BTC.auth_code + "," + mainRoot.Data.T_BTC.body + "," + mainRoot.Data.T_BTC.shop_no + "," + mainRoot.Data.T_BTC.terminal_id + "," + mainRoot.Data.T_BTC.keys + "," + mainRoot.Data.T_BTC.pay_type + "," + mainRoot.Data.T_BTC.terminal_time + "," + mainRoot.Data.T_BTC.terminal + "," + mainRoot.Data.T_BTC.orderid);
            }
            MessageBox.Show(mainRoot.Msg);
            this.WriterTxt.Writer(HideValue(request.Split('?')[1], "StaffToken", staffToken) + "\r\n  ");
            return "";
        }

        /// <summary>
        /// Fetches the shop's payment parameters and returns "shop_no,terminal_id,keys". Those
        /// values and the given Body are also cached in Config.ini under Shop_no, Terminal_id, Key
        /// and Body.
        /// </summary>
        public string ReadBTC(string Body)
        {
            string staffToken = this.myIni.ReadString("SYSTEM", "StaffToken", "");
            string shopId = this.myIni.ReadString("SYSTEM", "ShopID", "");
            string url = this.myIni.ReadString("SYSTEM", "URL", "");
            string request = url + "/Staff?act=QueryBTCParas&StaffToken=" + Encode(staffToken) + "&ShopID=" + Encode(shopId);
            string json = HttpUitls.Post(request, "", "");
            MainRoot mainRoot = JsonConvert.DeserializeObject<MainRoot>(json);
            if (mainRoot.Status == 200)
            {
                string paras = mainRoot.Data.shop_no + "," + mainRoot.Data.terminal_id + "," + mainRoot.Data.keys;
                // The ini writes happen only on success, so a failed call leaves the previously
                // cached parameters in place.
                this.myIni.WriteString("SYSTEM", "Body", Body);
                this.myIni.WriteString("SYSTEM", "Shop_no", mainRoot.Data.shop_no);
                this.myIni.WriteString("SYSTEM", "Terminal_id", mainRoot.Data.terminal_id);
                this.myIni.WriteString("SYSTEM", "Key", mainRoot.Data.keys);
                return paras;
            }
            MessageBox.Show(mainRoot.Msg);
            this.WriterTxt.Writer(HideValue(request.Split('?')[1], "StaffToken", staffToken) + "\r\n  ");
            // On failure, splitting this fallback on ',' yields four single-space entries instead
            // of three values.
            return " , , , ";
        }

        /// <summary>
        /// Attaches the channel trade number, terminal and order id to an existing payment
        /// identified by out_trade_no. Returns true only on Status 200.
        /// </summary>
        public bool UPdatafill(string out_trade_no, string channel_trade_no, string terminal, string orderid)
        {
            string staffToken = this.myIni.ReadString("SYSTEM", "StaffToken", "");
            string shopId = this.myIni.ReadString("SYSTEM", "ShopID", "");
            string url = this.myIni.ReadString("SYSTEM", "URL", "");
            string request = url + "/Staff?act=UpdateBTC&out_trade_no=" + Encode(out_trade_no) + "&channel_trade_no=" + Encode(channel_trade_no) + "&terminal=" + Encode(terminal) + "&orderid=" + Encode(orderid) + "&StaffToken=" + Encode(staffToken) + "&ShopID=" + Encode(shopId);
            string json = HttpUitls.Post(request, "", "");
            MainRoot mainRoot = JsonConvert.DeserializeObject<MainRoot>(json);
            if (mainRoot.Status == 200)
            {
                return true;
            }
            MessageBox.Show(mainRoot.Msg);
            this.WriterTxt.Writer(HideValue(request.Split('?')[1], "StaffToken", staffToken) + "\r\n  ");
            return false;
        }

        /// <summary>
        /// Sends a member's phone and balance to the server; the phone identifies the card.
        /// </summary>
        public bool UpdataM(T_MemberCard T_MemberCard)
        {
            string staffToken = this.myIni.ReadString("SYSTEM", "StaffToken", "");
            string shopId = this.myIni.ReadString("SYSTEM", "ShopID", "");
            string url = this.myIni.ReadString("SYSTEM", "URL", "");
            string request = url + "/Staff?act=UpdateBalance&Phone=" + Encode(T_MemberCard.Phone1) + "&Balance=" + Encode(T_MemberCard.Balance1) + "&StaffToken=" + Encode(staffToken) + "&ShopID=" + Encode(shopId);
            string json = HttpUitls.Post(request, "", "");
            MainRoot mainRoot = JsonConvert.DeserializeObject<MainRoot>(json);
            if (mainRoot.Status == 200)
            {
                return true;
            }
            MessageBox.Show(mainRoot.Msg);
            this.WriterTxt.Writer(HideValue(request.Split('?')[1], "StaffToken", staffToken) + "\r\n  ");
            return false;
        }

        /// <summary>
        /// Returns the permission names for a cashier. Data.JuName is returned on failure as well,
        /// so the result depends on what the error reply carries.
        /// </summary>
        public List<string> StaJurList(T_Staff T_StaJur)
        {
            string staffToken = this.myIni.ReadString("SYSTEM", "StaffToken", "");
            string shopId = this.myIni.ReadString("SYSTEM", "ShopID", "");
            string url = this.myIni.ReadString("SYSTEM", "URL", "");
            string request = url + "/Staff?act=QueryJuris&CashierId=" + Encode(T_StaJur.CashierId1) + "&StaffToken=" + Encode(staffToken) + "&ShopID=" + Encode(shopId);
            string json = HttpUitls.Post(request, "", "");
            MainRoot mainRoot = JsonConvert.DeserializeObject<MainRoot>(json);
            if (mainRoot.Status == 200)
            {
                return mainRoot.Data.JuName;
            }
            MessageBox.Show("查询权限失败：" + mainRoot.Msg);
            this.WriterTxt.Writer(HideValue(request.Split('?')[1], "StaffToken", staffToken) + "\r\n  ");
            return mainRoot.Data.JuName;
        }

        /// <summary>
        /// Returns a fresh, unfilled T_MemberCard when the query fails or finds no member. Only
        /// members whose condition matches the fixed value sent in the query are requested.
        /// </summary>
        public T_MemberCard Memberinfo(string Phone, string MemCarId, string MemCarName)
        {
            T_MemberCard card = new T_MemberCard();
            string staffToken = this.myIni.ReadString("SYSTEM", "StaffToken", "");
            string shopId = this.myIni.ReadString("SYSTEM", "ShopID", "");
            string url = this.myIni.ReadString("SYSTEM", "URL", "");
            string request = url + "/Staff?act=QueryMemberInfo&Phone=" + Encode(Phone) + "&MemCarId=" + Encode(MemCarId) + "&MemCarName=" + Encode(MemCarName) + "&condition=" + Encode("正常") + "&StaffToken=" + Encode(staffToken) + "&ShopID=" + Encode(shopId);
            string json = HttpUitls.Post(request, "", "");
            MainRoot mainRoot = JsonConvert.DeserializeObject<MainRoot>(json);
            if (mainRoot.Status == 200)
            {
                // Each pass replaces card, so with several matches only the last member is
                // returned.
                for (int i = 0; i < mainRoot.Data.Member.Count; i++)
                {
                    card = new T_MemberCard();
                    // The member Id is parsed with Convert.ToInt32, which throws if the server
                    // sends a non-numeric Id.
                    card.Id1 = Convert.ToInt32(mainRoot.Data.Member[i].Id);
                    card.MemCarId1 = mainRoot.Data.Member[i].MemCarId;
                    card.MemCarName1 = mainRoot.Data.Member[i].MemCarName;
                    card.Phone1 = mainRoot.Data.Member[i].Phone;
                    card.MemGrade1 = mainRoot.Data.Member[i].MemGrade;
                    card.Discount1 = mainRoot.Data.Member[i].Discount;
                    card.Integral1 = mainRoot.Data.Member[i].Integral;
                    card.Balance1 = mainRoot.Data.Member[i].Balance;
                }
            }
            else
            {
                MessageBox.Show("查询会员信息：" + mainRoot.Msg);
                this.WriterTxt.Writer(HideValue(request.Split('?')[1], "StaffToken", staffToken) + "\r\n  ");
            }
            return card;
        }
    }
}
