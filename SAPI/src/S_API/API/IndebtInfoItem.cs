/*
 * Describes one account by name, IDNo, phone and shop, with its SumMoney total and ReDateTime held
 * as strings, so neither is parsed or range-checked here.
 */
namespace ModelS.API
{
    /// <summary>
    /// 挂账账户
    /// </summary>
    public class IndebtInfoItem
    {
        private string id;
        private string memCarName;
        private string iDNo;
        private string phone;
        private string shopId;
        /// <summary>
        /// Text, not a number; an empty or null value is stored as given.
        /// </summary>
        private string sumMoney;
        private string reDateTime;

        public string Id { get => id; set => id = value; }
        public string MemCarName { get => memCarName; set => memCarName = value; }
        public string IDNo { get => iDNo; set => iDNo = value; }
        public string Phone { get => phone; set => phone = value; }
        public string ShopId { get => shopId; set => shopId = value; }
        public string SumMoney { get => sumMoney; set => sumMoney = value; }
        public string ReDateTime { get => reDateTime; set => reDateTime = value; }
    }
}
