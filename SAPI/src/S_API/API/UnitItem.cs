/*
 * Plain data object holding a unit name, a price and a vip value, each read and written through a
 * property with no checks.
 */
namespace ModelS.API
{
    /// <summary>
    /// 给助手手机端的使用
    /// </summary>
    public class UnitItem
    {
        private string unitName;
        private double price;
        private int vip;

        public string UnitName { get => unitName; set => unitName = value; }
        public double Price { get => price; set => price = value; }
        public int Vip { get => vip; set => vip = value; }
    }
}
