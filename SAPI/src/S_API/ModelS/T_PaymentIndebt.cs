/*
 * Records one settled-account payment: a phone, the payment method, a float SumMoney, the DateTime
 * ReDateTime and the Staff text, all as bare-named fields with 1-suffixed properties.
 */
using System;

namespace ModelS
{
    /// <summary>
    /// 挂账结清记录
    /// </summary>
    public class T_PaymentIndebt
    {
        private string Phone;
        private string Payment;
        /// <summary>
        /// Float amount with no sign or range check, so a negative sum is stored as given.
        /// </summary>
        private float SumMoney;
        /// <summary>
        /// Defaults to DateTime.MinValue when never set.
        /// </summary>
        private DateTime ReDateTime;
        private string Staff;

        public string Phone1
        {
            get
            {
                return Phone;
            }

            set
            {
                Phone = value;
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

        public float SumMoney1
        {
            get
            {
                return SumMoney;
            }

            set
            {
                SumMoney = value;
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

        /// <summary>
        /// Free text; nothing here ties it to T_Staff's CashierId.
        /// </summary>
        public string Staff1
        {
            get
            {
                return Staff;
            }

            set
            {
                Staff = value;
            }
        }
    }
}
