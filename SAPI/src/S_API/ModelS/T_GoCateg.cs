/*
 * Holds one record as five private fields, each reached through a public property that returns and
 * stores the value unchanged.
 */
namespace ModelS
{
    /// <summary>
    /// S_商品类别
    /// </summary>
    public class T_GoCateg
    {
        /// <summary>
        /// The fields keep the plain names and each property adds a trailing 1, since C# does not
        /// let a property share a name with a field in the same class.
        /// </summary>
        private int Id;
        private int GoCategId;
        private int ShopId;
        private int CommSeId;
        private string CategName;
        
        /// <summary>
        /// An int field starts at zero, so an id that was never set reads back as 0 and not as an
        /// error.
        /// </summary>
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

        public int GoCategId1
        {
            get
            {
                return GoCategId;
            }

            set
            {
                GoCategId = value;
            }
        }

        public int ShopId1
        {
            get
            {
                return ShopId;
            }

            set
            {
                ShopId = value;
            }
        }

        public int CommSeId1
        {
            get
            {
                return CommSeId;
            }

            set
            {
                CommSeId = value;
            }
        }

        /// <summary>
        /// CategName starts as null, and the setter stores null or empty text as given, with no
        /// trimming or length check.
        /// </summary>
        public string CategName1
        {
            get
            {
                return CategName;
            }

            set
            {
                CategName = value;
            }
        }
    }
}
