/*
 * Holds one shift change: shop and staff ids as strings, HandDateTime and MeetDateTime as
 * DateTime, and RealMoney and AnswMoney as float.
 */
using System;

namespace ModelS
{
    /// <summary>
    /// 交班表
    /// </summary>
    public class T_HandOverDuty
    {
        private string ShopId;
        private string StaffId;
        /// <summary>
        /// Both DateTime fields default to DateTime.MinValue, so a shift whose times were never set
        /// still reads a date, not null.
        /// </summary>
        private DateTime HandDateTime;
        private DateTime MeetDateTime;
        /// <summary>
        /// Two float amounts side by side; their difference, e.g. 500.0 - 498.5 = 1.5, is not
        /// computed here and can carry float rounding error.
        /// </summary>
        private float RealMoney;
        private float AnswMoney;

        public string ShopId1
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

        public string StaffId1
        {
            get
            {
                return StaffId;
            }

            set
            {
                StaffId = value;
            }
        }

        public DateTime HandDateTime1
        {
            get
            {
                return HandDateTime;
            }

            set
            {
                HandDateTime = value;
            }
        }

        public DateTime MeetDateTime1
        {
            get
            {
                return MeetDateTime;
            }

            set
            {
                MeetDateTime = value;
            }
        }

        public float RealMoney1
        {
            get
            {
                return RealMoney;
            }

            set
            {
                RealMoney = value;
            }
        }

        public float AnswMoney1
        {
            get
            {
                return AnswMoney;
            }

            set
            {
                AnswMoney = value;
            }
        }
    }
}
