/*
 * Fetches the product-selection tree from the server one level at a time: top-level category
 * names, then second-level categories for a chosen name, then item names for a category, then an
 * item's units with prices or its tastes. Each call reads only URL from Config.ini; the staff
 * token and shop id are passed in by the caller and sent as stafftoken and shopid. A name chosen
 * at one level is escaped with Uri.EscapeDataString and sent as the filter for the next. On status
 * 200 the list comes from the deserialized MainRoot; otherwise a message is shown and an empty
 * list is returned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using ModelS;
using ModelS.API;
using ModelS.SQL;
using TALTEVO.Common;

namespace BriraDex
{
    public class MainWaterServer
    {
        /// <summary>
        /// Only the URL key is read from this file; tokens arrive as arguments.
        /// </summary>
        IniFile myIni = new IniFile(Application.StartupPath + "\\Config.ini");     
        
        #region 商品选择
        /// <summary>
        /// 获取一级商品分类
        /// </summary>
        /// <param name="stafftoken"></param>
        /// <param name="shoptoken"></param>
        /// <returns></returns>
        public List<string> CommSect(string stafftoken, string shoptoken)
        {
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            string MyUrl = Url + "/Staff?act=QueryCommSeName&stafftoken=" + stafftoken + "&shopid=" + shoptoken;
            string result = HttpUitls.Post(MyUrl, "", "");
            MainRoot respon = JsonConvert.DeserializeObject<MainRoot>(result);
            List<string> List = new List<string>();
            if (respon.Status == 200)
            {
                // The response's own list object is returned in place of the new empty one.
                List = respon.Data.CommSeName;
            }
            else
            {
                // Any non-200 status, even one that carries a reason from the server, is shown as
                // the same generic network-error text.
                MessageBox.Show("网络连接错误");
            }
            return List;
        }

        /// <summary>
        /// 获取二级商品分类
        /// </summary>
        /// <param name="stafftoken"></param>
        /// <param name="shoptoken"></param>
        /// <param name="CommSeName"></param>
        /// <returns></returns>
        public List<string> GoCateg(string stafftoken, string shoptoken, string CommSeName)
        {
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            string MyUrl = Url + "/Staff?act=QueryGoodType&stafftoken=" + stafftoken + "&shopid=" + shoptoken + "&CommSeName=" + Uri.EscapeDataString(CommSeName);
            string result = HttpUitls.Post(MyUrl, "", "");
            MainRoot respon = JsonConvert.DeserializeObject<MainRoot>(result);
            List<string> list = new List<string>();
            if (respon.Status == 200)
            {
                // Second-level names arrive in Data.CategName.
                list = respon.Data.CategName;
            }
            else
            {
                MessageBox.Show("网络连接错误");
            }
            return list;
        }

        /// <summary>
        /// 获取对应的商品列表
        /// </summary>
        /// <param name="stafftoken"></param>
        /// <param name="shoptoken"></param>
        /// <param name="CategName"></param>
        /// <returns></returns>
        public List<string> WaresInfo(string stafftoken, string shoptoken, string CategName)
        {
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            // The category name is escaped so that Chinese and reserved characters stay a single
            // query value.
            string MyUrl = Url + "/Staff?act=QueryWarChiName&stafftoken=" + stafftoken + "&shopid=" + shoptoken + "&CategName=" + Uri.EscapeDataString(CategName);
            string result = HttpUitls.Post(MyUrl, "", "");
            MainRoot respon = JsonConvert.DeserializeObject<MainRoot>(result);
            List<string> list = new List<string>();
            if (respon.Status == 200)
            {
                list = respon.Data.WarChiName;
            }
            else
            {
                MessageBox.Show("网络连接错误");
            }
            return list;
        }

        /// <summary>
        /// 商品价格
        /// </summary>
        /// <param name="WarChiName"></param>
        /// <returns></returns>
        public List<string> Price(string stafftoken, string shoptoken, string WarChiName)
        {
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            // QueryUnit returns one entry per sale unit of the item, each with a regular and a
            // member price.
            string MyUrl = Url + "/Staff?act=QueryUnit&stafftoken=" + stafftoken + "&shopid=" + shoptoken + "&WarChiName=" + Uri.EscapeDataString(WarChiName);           
            string result = HttpUitls.Post(MyUrl, "", "");
            MainRoot respon = JsonConvert.DeserializeObject<MainRoot>(result);
            List<string> list = new List<string>();
            if (respon.Status == 200)
            {
                List<UnitItem> lists = respon.Data.Unit;
                for (int i = 0; i < lists.Count; i++)
                {
                    // For Vip 18, UnitName "cup" and Price 20 the line reads "(会员价 18)cup:20",
                    // with the member price first in parentheses and the unit and regular price
                    // after it.
                    list.Add("(会员价 " + respon.Data.Unit[i].Vip.ToString() + ")" + respon.Data.Unit[i].UnitName.ToString() + ":" + respon.Data.Unit[i].Price.ToString());
                }
            }
            else
            {
                MessageBox.Show("网络连接错误");
            }
            return list;
        }

        /// <summary>
        /// 会员价
        /// </summary>
        /// <param name="stafftoken"></param>
        /// <param name="shoptoken"></param>
        /// <param name="WarChiName"></param>
        /// <returns></returns>
        public List<string> MemberPrice(string stafftoken, string shoptoken, string WarChiName)
        {
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            // This is the same QueryUnit request as Price; only the formatting of the result
            // differs.
            string MyUrl = Url + "/Staff?act=QueryUnit&stafftoken=" + stafftoken + "&shopid=" + shoptoken + "&WarChiName=" + Uri.EscapeDataString(WarChiName);
            string result = HttpUitls.Post(MyUrl, "", "");
            MainRoot respon = JsonConvert.DeserializeObject<MainRoot>(result);
            List<string> list = new List<string>();
            if (respon.Status == 200)
            {
                List<UnitItem> lists = respon.Data.Unit;
                for (int i = 0; i < lists.Count; i++)
                {
                    // Gives "unit:memberprice", for example "cup:18" for the entry above, with no
                    // regular price.
                    list.Add(respon.Data.Unit[i].UnitName.ToString() + ":" + respon.Data.Unit[i].Vip.ToString());
                }
            }
            else
            {
                // Unlike the category calls, this shows the server's own message.
                MessageBox.Show(respon.Msg);
            }
            return list;
        }

        /// <summary>
        /// Fetches the taste options of one item through act=QueryKouWei.
        /// </summary>
        public List<string> tasteS(string stafftoken, string shoptoken, string WarChiName)
        {
            string Url = myIni.ReadString("SYSTEM", "URL", "");
            string MyUrl = Url + "/Staff?act=QueryKouWei&stafftoken=" + stafftoken + "&shopid=" + shoptoken + "&WarChiName=" + Uri.EscapeDataString(WarChiName);
            string result = HttpUitls.Post(MyUrl, "", "");
            MainRoot respon = JsonConvert.DeserializeObject<MainRoot>(result);
            List<string> list = new List<string>();
            if (respon.Status == 200)
            {
                // Taste names are read from Data.CategName, the same field that carries
                // second-level categories in GoCateg.
                list = respon.Data.CategName;
            }
            else
            {
                MessageBox.Show(respon.Msg);
            }
            return list;
        }

        #endregion
    }
}
