// Stand-in for the 扫呗 scan-pay gateway, a payment service that is not rebuilt here.
// It takes the pay request and the status query that ReceiptManage sends and answers
// waiting (unpaid) for every trade. Only a test's own call to MarkPaid, in the test's
// process, makes a trade paid; no setting, file or request does.
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudServer
{
    public static class SaobeiGateway
    {
        private static readonly HashSet<string> paidCodes = new HashSet<string>();
        private static readonly Dictionary<string, string> trades = new Dictionary<string, string>();

        /// <summary>Marks the payment code paid: for tests only.</summary>
        public static void MarkPaid(string authCode)
        {
            lock (paidCodes)
            {
                paidCodes.Add(authCode);
            }
        }

        internal static string Answer(string path, string body)
        {
            JObject request = JObject.Parse(body);
            string trace = (string)request["terminal_trace"];
            if (path.EndsWith("/barcodepay"))
            {
                trades[trace] = (string)request["auth_no"];
            }
            string code;
            if (!trades.TryGetValue(trace, out code))
            {
                return Reply("02", "", "没有该订单");
            }
            lock (paidCodes)
            {
                return paidCodes.Contains(code) ? Reply("01", "CH" + trace, "支付成功") : Reply("03", "", "等待用户支付");
            }
        }

        private static string Reply(string resultCode, string channelTradeNo, string msg)
        {
            return JsonConvert.SerializeObject(new { return_code = "01", result_code = resultCode, channel_trade_no = channelTradeNo, return_msg = msg });
        }
    }
}
