/*
 * Holds the values for printing one bill as plain properties: a title, a DateTime, identifiers,
 * commodity text, OP, and the sum, price and actual amount as strings.
 */
using System;

namespace ModelS
{
    /// <summary>
    /// 账单打印参数
    /// </summary>
    public class ReportParameter
    {
        private string title;
        /// <summary>
        /// A DateTime struct, so it reads as DateTime.MinValue (year 1) until set, never null.
        /// </summary>
        private DateTime time;
        /// <summary>
        /// The fields ID, OrderId, Commodity and OP take the bare names, so their properties carry
        /// a 1 suffix, since one class cannot have two members with the same name.
        /// </summary>
        private string ID;
        private string OrderId;
        private string Commodity;
        private string OP;
        /// <summary>
        /// sum, price and actualMonetary are text; nothing here checks that the actual amount
        /// agrees with the sum or price.
        /// </summary>
        private string sum;
        private string price;
        private string actualMonetary;

        public string Title
        {
            get
            {
                return title;
            }

            set
            {
                title = value;
            }
        }

        public DateTime Time
        {
            get
            {
                return time;
            }

            set
            {
                time = value;
            }
        }

        public string ID1
        {
            get
            {
                return ID;
            }

            set
            {
                ID = value;
            }
        }

        public string OrderId1
        {
            get
            {
                return OrderId;
            }

            set
            {
                OrderId = value;
            }
        }

        public string Commodity1
        {
            get
            {
                return Commodity;
            }

            set
            {
                Commodity = value;
            }
        }

        public string OP1
        {
            get
            {
                return OP;
            }

            set
            {
                OP = value;
            }
        }

        public string Sum
        {
            get
            {
                return sum;
            }

            set
            {
                sum = value;
            }
        }

        public string Price
        {
            get
            {
                return price;
            }

            set
            {
                price = value;
            }
        }

        /// <summary>
        /// Get and set return and store the text unchanged, with no formatting.
        /// </summary>
        public string ActualMonetary
        {
            get
            {
                return actualMonetary;
            }

            set
            {
                actualMonetary = value;
            }
        }
    }
}
