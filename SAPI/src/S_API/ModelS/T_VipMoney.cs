/*
 * Records one recharge with an int VipId, a DateTime ReDateTime, a float ReMoney and text payment
 * method and cashier. It mirrors ReInfoItem, which keeps every one of these as a string.
 */
using System;

namespace ModelS
{
    /// <summary>
    /// 会员充值记录
    /// </summary>
    public class T_VipMoney
    {
        /// <summary>
        /// An int, so 0 is what an unset member id reads as.
        /// </summary>
        private int VipId;
        private DateTime ReDateTime;
        /// <summary>
        /// Float amount; a value like 99.99 is held approximately, so round before printing.
        /// </summary>
        private float ReMoney;
        private string PayMethod;
        private string Cashier;

        public int VipId1
        {
            get
            {
                return VipId;
            }

            set
            {
                VipId = value;
            }
        }

        public DateTime ReDateTime1
        {
            get
            {
                return ReDateTime;
            }

            set
            {
                ReDateTime = value;
            }
        }

        public float ReMoney1
        {
            get
            {
                return ReMoney;
            }

            set
            {
                ReMoney = value;
            }
        }

        public string PayMethod1
        {
            get
            {
                return PayMethod;
            }

            set
            {
                PayMethod = value;
            }
        }

        public string Cashier1
        {
            get
            {
                return Cashier;
            }

            set
            {
                Cashier = value;
            }
        }
    }
}
