/*
 * Gathers every payload one staff response can carry into a single object: eight typed lists
 * (accounts, members, recharges, orders, order lines, shift rows, payment records, UnitItem), four
 * string lists, a count, three float totals and a few payment identifiers. Nothing is initialised,
 * so a list that is never set stays null rather than empty and readers must check before
 * iterating; unset numbers stay 0.
 */
using System.Collections.Generic;

namespace ModelS.API
{
    /// <summary>
    /// 员工接口返回数据
    /// </summary>
    public class MainData
    {
        private List<IndebtInfoItem> indebtInfo;
        private List<MemberItem> member;
        private List<ReInfoItem> reInfo;
        private List<OrderItem> order;
        private List<OrderShopItem> orderShop;
        private List<HandInfoItem> handInfo;
        /// <summary>
        /// Holds many payment records, while T_BTC below holds a single one; both can be set at
        /// once and nothing ties them together.
        /// </summary>
        private List<BTCItem> bTCs;
        private BTCItem t_BTC;
        private List<UnitItem> unit;
        private List<string> commSeName;
        private List<string> categName;
        private List<string> warChiName;
        private List<string> juName;
        private int count;
        /// <summary>
        /// Monetary, Money and ActualMonetary are float, so a sum such as 0.1 + 0.2 is not exact;
        /// round before showing or comparing them.
        /// </summary>
        private float monetary;
        private float money;
        private float actualMonetary;
        private string id;
        /// <summary>
        /// These four strings repeat identifying fields of BTCItem at the top level of the data.
        /// </summary>
        private string _out_trade_no;
        private string _shop_no;
        private string _terminal_id;
        private string _keys;

        public List<IndebtInfoItem> IndebtInfo { get => indebtInfo; set => indebtInfo = value; }
        public List<MemberItem> Member { get => member; set => member = value; }
        public List<ReInfoItem> ReInfo { get => reInfo; set => reInfo = value; }
        public List<OrderItem> Order { get => order; set => order = value; }
        public List<OrderShopItem> OrderShop { get => orderShop; set => orderShop = value; }
        public List<HandInfoItem> HandInfo { get => handInfo; set => handInfo = value; }
        public List<BTCItem> BTCs { get => bTCs; set => bTCs = value; }
        public BTCItem T_BTC { get => t_BTC; set => t_BTC = value; }
        public List<UnitItem> Unit { get => unit; set => unit = value; }
        public List<string> CommSeName { get => commSeName; set => commSeName = value; }
        public List<string> CategName { get => categName; set => categName = value; }
        public List<string> WarChiName { get => warChiName; set => warChiName = value; }
        public List<string> JuName { get => juName; set => juName = value; }
        public int Count { get => count; set => count = value; }
        public float Monetary { get => monetary; set => monetary = value; }
        public float Money { get => money; set => money = value; }
        public float ActualMonetary { get => actualMonetary; set => actualMonetary = value; }
        public string Id { get => id; set => id = value; }
        public string out_trade_no { get => _out_trade_no; set => _out_trade_no = value; }
        public string shop_no { get => _shop_no; set => _shop_no = value; }
        public string terminal_id { get => _terminal_id; set => _terminal_id = value; }
        public string keys { get => _keys; set => _keys = value; }
    }
}
