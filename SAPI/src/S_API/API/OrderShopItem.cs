/*
 * Holds one line of an order, tied to its header by OrderId, with name, unit, amount, price,
 * StName and taste all as strings.
 */
namespace ModelS.API
{
    /// <summary>
    /// 订单详情
    /// </summary>
    public class OrderShopItem
    {
        private string orderId;
        private string shopName;
        private string unit;
        /// <summary>
        /// Amount and Price are text, so a line total needs both parsed first, e.g. "2" and "9.5"
        /// give 19.
        /// </summary>
        private string amount;
        private string price;
        private string stName;
        private string taste;

        public string OrderId { get => orderId; set => orderId = value; }
        public string ShopName { get => shopName; set => shopName = value; }
        public string Unit { get => unit; set => unit = value; }
        public string Amount { get => amount; set => amount = value; }
        public string Price { get => price; set => price = value; }
        public string StName { get => stName; set => stName = value; }
        public string Taste { get => taste; set => taste = value; }
    }
}
