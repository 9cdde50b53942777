/*
 * Holds an ID and a Shop table whose rows are string lists of any length; nothing enforces a
 * column count.
 */
using System.Collections.Generic;

namespace ModelS.API
{
    /// <summary>
    /// 老板登录返回数据
    /// </summary>
    public class RootData
    {
        private string iD;
        private List<List<string>> shop;

        public string ID { get => iD; set => iD = value; }
        public List<List<string>> Shop { get => shop; set => shop = value; }
    }
}
