/*
 * Keeps one expense: ExpendName text, Moneys as float, and an int HandOverId.
 */
namespace ModelS
{
    /// <summary>
    /// 支出
    /// </summary>
    public class T_Expend
    {
        /// <summary>
        /// Fields use the bare names, so each property carries a 1 suffix; an unset HandOverId1
        /// reads 0.
        /// </summary>
        private string ExpendName;
        private int HandOverId;
        private float Moneys;

        public string ExpendName1
        {
            get
            {
                return ExpendName;
            }

            set
            {
                ExpendName = value;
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

        public float Moneys1
        {
            get
            {
                return Moneys;
            }

            set
            {
                Moneys = value;
            }
        }
    }
}
