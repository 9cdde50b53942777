/*
 * Holds one member's card number, name, phone, grade and condition as text, with Discount and
 * Balance as float and Integral as int.
 */
namespace ModelS.API
{
    /// <summary>
    /// 会员
    /// </summary>
    public class MemberItem
    {
        private string id;
        private string memCarId;
        private string memCarName;
        private string phone;
        private string memGrade;
        /// <summary>
        /// Float, so a value like 0.85 is stored approximately; multiplying it into a price can
        /// leave a tiny remainder to round away.
        /// </summary>
        private float discount;
        private int integral;
        private float balance;
        /// <summary>
        /// Exposed through a lower-case condition property, unlike the capitalised ones around it.
        /// </summary>
        private string _condition;

        public string Id { get => id; set => id = value; }
        public string MemCarId { get => memCarId; set => memCarId = value; }
        public string MemCarName { get => memCarName; set => memCarName = value; }
        public string Phone { get => phone; set => phone = value; }
        public string MemGrade { get => memGrade; set => memGrade = value; }
        public float Discount { get => discount; set => discount = value; }
        public int Integral { get => integral; set => integral = value; }
        public float Balance { get => balance; set => balance = value; }
        public string condition { get => _condition; set => _condition = value; }
    }
}
