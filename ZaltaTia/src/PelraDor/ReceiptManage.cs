/*
 * Checkout logic. It saves orders and their items, member balance changes and Saobei payment
 * records through ReceiptServer, and calls the Saobei payment gateway itself. createOrderSaobei
 * and querySaobei build their request fields in ordinal key order and hand them to Saobei. Saobei
 * signs the fields with MD5, posts them as JSON to PayURL from Config.ini, and folds the reply
 * into a status|text string. Payment supplies the payment methods used both here and at handover.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using BriraDex;
using ModelS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TALTEVO.Common;

namespace PelraDor
{
    /// <summary>
    /// 收款
    /// </summary>
    public class ReceiptManage
    {
        ReceiptServer ReceiptServer = new ReceiptServer();

        /// <summary>
        /// 本店付款方式，Config.ini 中 Payment
        /// </summary>
        public List<string> Payment()
        {
            // Reads SYSTEM/Payment as a comma list and drops empty entries, so "现金,,微信," gives
            // [现金, 微信] and a missing key gives [现金]. Names are not trimmed, so "现金, 微信" yields "
            // 微信" with its leading space.
            return GMManage.Reads("SYSTEM", "Payment", "现金").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// 添加订单，返回订单号(失败 -1)
        /// </summary>
        public string InsertOrders(T_Order T_Order)
        {
            return ReceiptServer.InsertOrders(T_Order);
        }

        /// <summary>
        /// 添加订单的全部商品，全部成功为 true
        /// </summary>
        public bool InsertOrders(T_OrderShop[] T_OrderShop)
        {
            bool ok = true;
            foreach (T_OrderShop shop in T_OrderShop)
            {
                // The insert comes before &&, so every item is still inserted after a failure. ok
                // ends false if any insert failed, and stays true for an empty array.
                ok = ReceiptServer.InsertOrders(shop) && ok;
            }
            return ok;
        }

        /// <summary>
        /// 扫呗记录，返回流水号
        /// </summary>
        public string InsertBTC(T_BTC T_BTC)
        {
            return ReceiptServer.InsertBTC(T_BTC);
        }

        /// <summary>
        /// 更新扫呗记录
        /// </summary>
        public bool UPdatafill(string out_trade_no, string channel_trade_no, string terminal, string orderid)
        {
            return ReceiptServer.UPdatafill(out_trade_no, channel_trade_no, terminal, orderid);
        }

        /// <summary>
        /// 修改会员余额
        /// </summary>
        public bool UpdataM(T_MemberCard T_MemberCard)
        {
            return ReceiptServer.UpdataM(T_MemberCard);
        }

        /// <summary>
        /// 员工权限
        /// </summary>
        public List<string> Jurislsit(T_Staff T_Staff)
        {
            return ReceiptServer.StaJurList(T_Staff);
        }

        /// <summary>
        /// 查询会员
        /// </summary>
        public T_MemberCard Memberinfo(T_MemberCard T_MemberCard)
        {
            // Phone, card number and name are all taken from the passed card and sent together to
            // one query.
            return ReceiptServer.Memberinfo(T_MemberCard.Phone1, T_MemberCard.MemCarId1, T_MemberCard.MemCarName1);
        }

        /// <summary>
        /// 读取本店扫呗参数写入 Config.ini
        /// </summary>
        public string ReadBTC(string Body)
        {
            return ReceiptServer.ReadBTC(Body);
        }

        /// <summary>
        /// 扫呗付款码支付：1|渠道单号 成功，0|信息 等待支付，-1|信息 失败
        /// </summary>
        public string createOrderSaobei(string out_trade_no, string total_fee, string auth_code, string body, string shop_no, string terminal_id, string key, string pay_type, string terminal_time)
        {
            // The SortedDictionary with ordinal comparison keeps keys in byte order, which Saobei
            // relies on to build the signing string in a fixed order.
            SortedDictionary<string, string> fields = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "pay_ver", "100" }, { "pay_type", pay_type }, { "service_id", "010" }, { "merchant_no", shop_no }, { "terminal_id", terminal_id },
                { "terminal_trace", out_trade_no }, { "terminal_time", terminal_time }, { "auth_no", auth_code }, { "total_fee", total_fee }, { "order_body", body }
            };
            return Saobei("/pay/100/barcodepay", fields, key);
        }

        /// <summary>
        /// 扫呗支付查询：1|渠道单号 成功，0|信息 等待支付，-1|信息 失败
        /// </summary>
        public string querySaobei(string out_trade_no)
        {
            // Merchant number, terminal id and signing key come from Config.ini, not from
            // parameters. terminal_time is the local time as 14 digits, yyyyMMddHHmmss.
            SortedDictionary<string, string> fields = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                { "pay_ver", "100" }, { "pay_type", "000" }, { "service_id", "020" }, { "merchant_no", GMManage.Reads("SYSTEM", "Shop_no", "") },
                { "terminal_id", GMManage.Reads("SYSTEM", "Terminal_id", "") }, { "terminal_trace", out_trade_no }, { "terminal_time", DateTime.Now.ToString("yyyyMMddHHmmss") }
            };
            return Saobei("/pay/100/query", fields, GMManage.Reads("SYSTEM", "Key", ""));
        }

        /// <summary>
        /// 向扫呗网关(Config.ini 中 PayURL)发送签名后的请求
        /// </summary>
        private string Saobei(string path, SortedDictionary<string, string> fields, string key)
        {
            try
            {
                // The signing string is the key=value pairs joined by & in sorted key order,
                // followed by &access_token= and the key. For example, {a:1, b:2} with key k gives
                // a=1&b=2&access_token=k.
                string sign = string.Join("&", fields.Select(f => f.Key + "=" + f.Value)) + "&access_token=" + key;
                using (MD5 md5 = MD5.Create())
                {
                    // The signature is the lowercase hex MD5 of that string as UTF-8. It is stored
                    // as key_sign after signing, so it is sent in the JSON body but is not part of
                    // its own input.
                    fields["key_sign"] = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(sign)).Select(b => b.ToString("x2")));
                }
                // Exceptions from the post or from parsing the reply fall through to the catch
                // below.
                JObject respon = JObject.Parse(HttpUitls.Post(GMManage.Reads("SYSTEM", "PayURL", "") + path, JsonConvert.SerializeObject(fields), ""));
                // result_code 01 maps to 1 with the channel trade number, and 03 maps to 0 (still
                // waiting) with return_msg. Any other code maps to -1; a missing result_code casts
                // to null and falls to default.
                switch ((string)respon["result_code"])
                {
                    case "01":
                        return "1|" + respon["channel_trade_no"];
                    case "03":
                        return "0|" + respon["return_msg"];
                    default:
                        return "-1|" + respon["return_msg"];
                }
            }
            catch (Exception ex)
            {
                // Exceptions never escape this method; they become -1 with the exception message,
                // the same shape as a gateway failure.
                return "-1|" + ex.Message;
            }
        }
    }
}
