/*
 * Holds a record of an id, a pay name and a creation time, each exposed through a pass-through
 * property with a 1 suffix.
 */
using System;

namespace ModelS
{
    /// <summary>
    ///默认支付方式
    /// </summary>
    public class T_PayMenSett
    {
        private int Id;
        private string PayName;
        /// <summary>
        /// Until it is set, CreDateTime1 reads as DateTime.MinValue, because DateTime is a struct
        /// and has that default value.
        /// </summary>
        private DateTime CreDateTime;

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

        public string PayName1
        {
            get
            {
                return PayName;
            }

            set
            {
                PayName = value;
            }
        }

        public DateTime CreDateTime1
        {
            get
            {
                return CreDateTime;
            }

            set
            {
                CreDateTime = value;
            }
        }
    }
}
