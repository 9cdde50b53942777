/*
 * Represents one member card with an int Id, text card number, name, phone, grade and condition, a
 * float Discount and Balance, and an int Integral. It mirrors MemberItem, which keeps Id as a
 * string, and every property here stores and returns its field unchanged.
 */
namespace ModelS
{
    /// <summary>
    /// 会员卡
    /// </summary>
    public class T_MemberCard
    {
        /// <summary>
        /// Fields use the bare names, so properties carry a 1 suffix, except Condition, whose field
        /// is lower-case.
        /// </summary>
        private int Id;
        private string MemCarId;
        private string MemCarName;
        private string Phone;
        private string MemGrade;
        /// <summary>
        /// Float, e.g. 0.85; no range is enforced, so values above 1 or below 0 are accepted.
        /// </summary>
        private float Discount;
        /// <summary>
        /// An int, so it defaults to 0 and wraps past 2147483647 in unchecked code.
        /// </summary>
        private int Integral;
        /// <summary>
        /// Float balance: adding 0.1 ten times may not give exactly 1.0.
        /// </summary>
        private float Balance;
        private string condition;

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

        public string MemCarId1
        {
            get
            {
                return MemCarId;
            }

            set
            {
                MemCarId = value;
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

        public string MemGrade1
        {
            get
            {
                return MemGrade;
            }

            set
            {
                MemGrade = value;
            }
        }

        public float Discount1
        {
            get
            {
                return Discount;
            }

            set
            {
                Discount = value;
            }
        }

        public int Integral1
        {
            get
            {
                return Integral;
            }

            set
            {
                Integral = value;
            }
        }

        public float Balance1
        {
            get
            {
                return Balance;
            }

            set
            {
                Balance = value;
            }
        }

        public string Condition
        {
            get
            {
                return condition;
            }

            set
            {
                condition = value;
            }
        }
    }
}
