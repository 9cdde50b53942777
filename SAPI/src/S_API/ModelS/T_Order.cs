/*
 * Represents one order header with an int ShopId, a DateTime creation time, float Monetary,
 * ActualMonetary and discount, and text Payment, StName and indebtId. Compared with OrderItem it
 * adds ShopId and StName and drops Id and Cashier.
 */
using System;

namespace ModelS
{
    /// <summary>
    /// 订单
    /// </summary>
    public class T_Order
    {
        private int ShopId;
        /// <summary>
        /// Defaults to DateTime.MinValue until set.
        /// </summary>
        private DateTime CreDateTime;
        private float Monetary;
        /// <summary>
        /// Not derived from Monetary and discount: 100 with discount 0.9 is not turned into 90
        /// here, so each must be set on its own.
        /// </summary>
        private float ActualMonetary;
        private string Payment;
        private string StName;
        /// <summary>
        /// The lower-case fields discount and indebtId get properties named Discount and IndebtId,
        /// without the 1 suffix.
        /// </summary>
        private float discount;
        /// <summary>
        /// Stays null for an order never given an account id.
        /// </summary>
        private string indebtId;

        public int ShopId1
        {
            get
            {
                return ShopId;
            }

            set
            {
                ShopId = value;
            }
        }

        public DateTime CreDateTime1
        {
            get
            {
                return CreDateTime;
            }

            set
            {
                CreDateTime = value;
            }
        }

        public float Monetary1
        {
            get
            {
                return Monetary;
            }

            set
            {
                Monetary = value;
            }
        }

        public float ActualMonetary1
        {
            get
            {
                return ActualMonetary;
            }

            set
            {
                ActualMonetary = value;
            }
        }

        public string Payment1
        {
            get
            {
                return Payment;
            }

            set
            {
                Payment = value;
            }
        }

        public string StName1
        {
            get
            {
                return StName;
            }

            set
            {
                StName = value;
            }
        }

        public float Discount
        {
            get
            {
                return discount;
            }

            set
            {
                discount = value;
            }
        }

        public string IndebtId
        {
            get
            {
                return indebtId;
            }

            set
            {
                indebtId = value;
            }
        }
    }
}
