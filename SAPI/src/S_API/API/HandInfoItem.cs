/*
 * Carries one flat row that can mix shift-change fields (StaffId, HandDateTime, MeetDateTime,
 * RealMoney, AnswMoney), per-payment detail (PayMeth, StrokeNum, CounMoney, HandOverId) and
 * expense fields (ExpendName, Moneys). Every value is a string, and any field a row never sets
 * stays null.
 */
namespace ModelS.API
{
    /// <summary>
    /// 交班、交班详情与支出
    /// </summary>
    public class HandInfoItem
    {
        private string id;
        private string staffId;
        private string handDateTime;
        private string realMoney;
        private string answMoney;
        private string meetDateTime;
        private string payMeth;
        private string strokeNum;
        private string counMoney;
        /// <summary>
        /// Text here, while T_HandOverInfo and T_Expend hold HandOverId as int, so comparing the
        /// two needs a parse first.
        /// </summary>
        private string handOverId;
        private string expendName;
        private string moneys;

        public string Id { get => id; set => id = value; }
        public string StaffId { get => staffId; set => staffId = value; }
        public string HandDateTime { get => handDateTime; set => handDateTime = value; }
        public string RealMoney { get => realMoney; set => realMoney = value; }
        public string AnswMoney { get => answMoney; set => answMoney = value; }
        public string MeetDateTime { get => meetDateTime; set => meetDateTime = value; }
        public string PayMeth { get => payMeth; set => payMeth = value; }
        public string StrokeNum { get => strokeNum; set => strokeNum = value; }
        public string CounMoney { get => counMoney; set => counMoney = value; }
        public string HandOverId { get => handOverId; set => handOverId = value; }
        public string ExpendName { get => expendName; set => expendName = value; }
        public string Moneys { get => moneys; set => moneys = value; }
    }
}
