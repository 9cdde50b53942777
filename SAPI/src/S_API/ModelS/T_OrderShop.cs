/*
 * Keeps one line of an order: the int OrderId of its header, name, unit, StName and taste as text,
 * an int Amount and a float Price. Unlike OrderShopItem, which holds all of these as strings, the
 * numbers here are typed.
 */
namespace ModelS
{
    /// <summary>
    /// 订单详情
    /// </summary>
    public class T_OrderShop
    {
        private int OrderId;
        private string ShopName;
        private string Unit;
        /// <summary>
        /// Whole units only; a fractional quantity such as 1.5 cannot be stored.
        /// </summary>
        private int Amount;
        /// <summary>
        /// Float price, so a line total like 3 × 4.2 is 12.6 only approximately.
        /// </summary>
        private float Price;
        private string StName;
        private string Taste;

        /// <summary>
        /// Defaults to 0 when unset, so a zero id can mean no header was assigned.
        /// </summary>
        public int OrderId1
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

        public string ShopName1
        {
            get
            {
                return ShopName;
            }

            set
            {
                ShopName = value;
            }
        }

        public string Unit1
        {
            get
            {
                return Unit;
            }

            set
            {
                Unit = value;
            }
        }

        public int Amount1
        {
            get
            {
                return Amount;
            }

            set
            {
                Amount = value;
            }
        }

        public float Price1
        {
            get
            {
                return Price;
            }

            set
            {
                Price = value;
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

        public string Taste1
        {
            get
            {
                return Taste;
            }

            set
            {
                Taste = value;
            }
        }
    }
}
