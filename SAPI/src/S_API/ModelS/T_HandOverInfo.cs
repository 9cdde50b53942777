/*
 * Keeps one per-payment line of a shift change: the payment method text, a StrokeNum count, a
 * CounMoney total and an int HandOverId.
 */
namespace ModelS
{
    /// <summary>
    /// 交班详情
    /// </summary>
    public class T_HandOverInfo
    {
        private string PayMeth;
        /// <summary>
        /// An int count, so it defaults to 0, and nothing stops a negative value.
        /// </summary>
        private int StrokeNum;
        /// <summary>
        /// Float total; nothing here checks it against StrokeNum.
        /// </summary>
        private float CounMoney;
        private int HandOverId;

        public string PayMeth1
        {
            get
            {
                return PayMeth;
            }

            set
            {
                PayMeth = value;
            }
        }

        public int StrokeNum1
        {
            get
            {
                return StrokeNum;
            }

            set
            {
                StrokeNum = value;
            }
        }

        public float CounMoney1
        {
            get
            {
                return CounMoney;
            }

            set
            {
                CounMoney = value;
            }
        }

        public int HandOverId1
        {
            get
            {
                return HandOverId;
            }

            set
            {
                HandOverId = value;
            }
        }
    }
}
