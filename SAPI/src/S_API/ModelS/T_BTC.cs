/*
 * Keeps one payment record with every value as a string except Terminal_time, which is a DateTime.
 * Each property just stores and returns its lower-case field, so nothing is checked, trimmed or
 * converted on the way in or out. It mirrors BTCItem but has no out_trade_no or orderid field and
 * types the terminal time.
 */
using System;

namespace ModelS
{
    /// <summary>
    /// 扫呗支付记录
    /// </summary>
    public class T_BTC
    {
        private string channel_trade_no;
        /// <summary>
        /// Text, so a fee like "1250" or "12.50" is passed on exactly as given.
        /// </summary>
        private string total_fee;
        private string auth_code;
        private string body;
        private string shop_no;
        private string terminal_id;
        private string keys;
        /// <summary>
        /// Free text; no list of allowed pay types is enforced here.
        /// </summary>
        private string pay_type;
        /// <summary>
        /// Being a DateTime, it defaults to DateTime.MinValue rather than null, so an unset time
        /// looks like a real year-1 date.
        /// </summary>
        private DateTime terminal_time;
        private string terminal;

        public string Channel_trade_no
        {
            get
            {
                return channel_trade_no;
            }

            set
            {
                channel_trade_no = value;
            }
        }

        public string Total_fee
        {
            get
            {
                return total_fee;
            }

            set
            {
                total_fee = value;
            }
        }

        public string Auth_code
        {
            get
            {
                return auth_code;
            }

            set
            {
                auth_code = value;
            }
        }

        public string Body
        {
            get
            {
                return body;
            }

            set
            {
                body = value;
            }
        }

        public string Shop_no
        {
            get
            {
                return shop_no;
            }

            set
            {
                shop_no = value;
            }
        }

        public string Terminal_id
        {
            get
            {
                return terminal_id;
            }

            set
            {
                terminal_id = value;
            }
        }

        public string Keys
        {
            get
            {
                return keys;
            }

            set
            {
                keys = value;
            }
        }

        public string Pay_type
        {
            get
            {
                return pay_type;
            }

            set
            {
                pay_type = value;
            }
        }

        public DateTime Terminal_time
        {
            get
            {
                return terminal_time;
            }

            set
            {
                terminal_time = value;
            }
        }

        /// <summary>
        /// Stored apart from Terminal_id; nothing here keeps the two consistent.
        /// </summary>
        public string Terminal
        {
            get
            {
                return terminal;
            }

            set
            {
                terminal = value;
            }
        }
    }
}
