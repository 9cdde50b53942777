/*
 * Records one member recharge: VipId points at the member, ReMoney is the amount, alongside
 * payment method, cashier and ReDateTime, all kept as strings.
 */
namespace ModelS.API
{
    /// <summary>
    /// 会员充值记录
    /// </summary>
    public class ReInfoItem
    {
        private string id;
        private string vipId;
        private string reDateTime;
        /// <summary>
        /// Text, so "100" and "100.00" are different values until parsed.
        /// </summary>
        private string reMoney;
        private string payMethod;
        private string cashier;

        public string Id { get => id; set => id = value; }
        public string VipId { get => vipId; set => vipId = value; }
        public string ReDateTime { get => reDateTime; set => reDateTime = value; }
        public string ReMoney { get => reMoney; set => reMoney = value; }
        public string PayMethod { get => payMethod; set => payMethod = value; }
        public string Cashier { get => cashier; set => cashier = value; }
    }
}
