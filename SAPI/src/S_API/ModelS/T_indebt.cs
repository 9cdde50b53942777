/*
 * Holds one on-account (挂账) customer record as plain data: an id, a name, an ID number, a phone,
 * an owed total and a date. Each private field is reached only through a public property with the
 * same name plus a trailing 1. These properties read and write the field directly with no checks,
 * so any value is stored as given, including null strings or a negative total.
 */
using System;

namespace ModelS
{
    /// <summary>
    /// 挂账账户
    /// </summary>
    public class T_indebt
    {
        private int Id;
        private string MemCarName;
        private string IDNo;
        private string Phone;
        /// <summary>
        /// Amount owed on the account. AddIndebt creates new accounts with this at 0, and
        /// IndebtManage.UpdataI passes the object on to change it.
        /// </summary>
        private float SumMoney;
        /// <summary>
        /// Set by AddIndebt to the creation time, truncated to whole seconds.
        /// </summary>
        private DateTime ReDateTime;

        public int Id1
        {
            get
            {
                return Id;
            }

            set
            {
                Id = value;
            }
        }

        public string MemCarName1
        {
            get
            {
                return MemCarName;
            }

            set
            {
                MemCarName = value;
            }
        }

        public string IDNo1
        {
            get
            {
                return IDNo;
            }

            set
            {
                IDNo = value;
            }
        }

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
    }
}
