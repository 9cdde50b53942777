/*
 * Holds one payment record as plain string fields, each behind a get/set property with the same
 * name minus the underscore. Nothing is checked or converted, so amounts such as total_fee and
 * times such as terminal_time stay text and any parsing falls to whoever reads them.
 */
namespace ModelS.API
{
    /// <summary>
    /// 扫呗支付记录
    /// </summary>
    public class BTCItem
    {
        private string _out_trade_no;
        private string _channel_trade_no;
        /// <summary>
        /// A string, so a fee such as "1250" or "12.50" passes through exactly as given, and an
        /// unset one reads as null.
        /// </summary>
        private string _total_fee;
        private string _auth_code;
        private string _body;
        private string _shop_no;
        private string _terminal_id;
        private string _keys;
        private string _pay_type;
        private string _terminal_time;
        private string _terminal;
        private string _orderid;

        public string out_trade_no { get => _out_trade_no; set => _out_trade_no = value; }
        public string channel_trade_no { get => _channel_trade_no; set => _channel_trade_no = value; }
        public string total_fee { get => _total_fee; set => _total_fee = value; }
        public string auth_code { get => _auth_code; set => _auth_code = value; }
        public string body { get => _body; set => _body = value; }
        public string shop_no { get => _shop_no; set => _shop_no = value; }
        public string terminal_id { get => _terminal_id; set => _terminal_id = value; }
        public string keys { get => _keys; set => _keys = value; }
        public string pay_type { get => _pay_type; set => _pay_type = value; }
        public string terminal_time { get => _terminal_time; set => _terminal_time = value; }
        public string terminal { get => _terminal; set => _terminal = value; }
        public string orderid { get => _orderid; set => _orderid = value; }
    }
}
