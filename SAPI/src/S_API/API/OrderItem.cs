/*
 * Represents one order header whose amounts, discount, payment and cashier are all strings;
 * indebtId links it to a charge account and stays null if never set.
 */
namespace ModelS.API
{
    /// <summary>
    /// 订单
    /// </summary>
    public class OrderItem
    {
        private string id;
        private string creDateTime;
        /// <summary>
        /// Monetary and ActualMonetary are separate texts; nothing here derives one from the other
        /// or from discount.
        /// </summary>
        private string monetary;
        private string actualMonetary;
        private string payment;
        private string cashier;
        private string _discount;
        private string _indebtId;

        public string Id { get => id; set => id = value; }
        public string CreDateTime { get => creDateTime; set => creDateTime = value; }
        public string Monetary { get => monetary; set => monetary = value; }
        public string ActualMonetary { get => actualMonetary; set => actualMonetary = value; }
        public string Payment { get => payment; set => payment = value; }
        public string Cashier { get => cashier; set => cashier = value; }
        public string discount { get => _discount; set => _discount = value; }
        public string indebtId { get => _indebtId; set => _indebtId = value; }
    }
}
