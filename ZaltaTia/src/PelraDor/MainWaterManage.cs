/*
 * Product picking for the sales screen. Each method asks MainWaterServer for one level of the
 * menu, passing Program.StaffToken and Program.ShopID as they stand at call time. The levels chain
 * by name: CommSect gives top categories, GoCateg the subcategories of one, and WaresInfo the
 * products of a subcategory. Price and tasteS give a product's units with prices and its flavours.
 * The token and shop id must be set before the first call.
 */
using System.Collections.Generic;
using BriraDex;
using ZaltaTia;

namespace PelraDor
{
    /// <summary>
    /// 商品选择
    /// </summary>
    public class MainWaterManage
    {
        MainWaterServer MainWaterServer = new MainWaterServer();

        /// <summary>
        /// 一级商品分类
        /// </summary>
        public List<string> CommSect()
        {
            return MainWaterServer.CommSect(Program.StaffToken, Program.ShopID);
        }

        /// <summary>
        /// 二级商品分类
        /// </summary>
        public List<string> GoCateg(string CommSeName)
        {
            return MainWaterServer.GoCateg(Program.StaffToken, Program.ShopID, CommSeName);
        }

        /// <summary>
        /// 商品
        /// </summary>
        public List<string> WaresInfo(string CategName)
        {
            return MainWaterServer.WaresInfo(Program.StaffToken, Program.ShopID, CategName);
        }

        /// <summary>
        /// 单位与价格
        /// </summary>
        public List<string> Price(string WarChiName)
        {
            return MainWaterServer.Price(Program.StaffToken, Program.ShopID, WarChiName);
        }

        /// <summary>
        /// 口味
        /// </summary>
        public List<string> tasteS(string WarChiName)
        {
            return MainWaterServer.tasteS(Program.StaffToken, Program.ShopID, WarChiName);
        }
    }
}
