/*
 * Bill lookup logic. It asks BillFormServer for order rows or order-item rows as comma-separated
 * strings, prefixes each row with a 1-based sequence number, and hands the result to GMManage.Fill
 * to rebuild a ListView. The list methods return the server rows without numbering, and
 * DeleteOrder passes the order id straight to the server.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BriraDex;

namespace PelraDor
{
    /// <summary>
    /// 账单查询
    /// </summary>
    public class BillFormManage
    {
        BillFormServer BillFormServer = new BillFormServer();

        /// <summary>
        /// 显示账单：序号、订单号、时间……
        /// </summary>
        public void ShowOrder(ListView ListView, string StartTime, string EndTime, string ID)
        {
            // The first header, 序号, is filled by Numbered, so the remaining eight headers line up
            // with the fields of each server row.
            GMManage.Fill(ListView, new[] { "序号", "订单号", "时间", "消费金额", "实际金额", "支付方式", "收银员", "折扣", "挂账标号" }, Numbered(ShowOrderlsit(StartTime, EndTime, ID)));
        }

        /// <summary>
        /// 显示订单详情
        /// </summary>
        public void ShowOrderShop(ListView ListView, string OrderId)
        {
            GMManage.Fill(ListView, new[] { "序号", "订单号", "商品名称", "单位", "数量", "金额", "收银员", "口味" }, Numbered(BillFormServer.ShowOrderShop(OrderId)));
        }

        /// <summary>
        /// 反结账
        /// </summary>
        public void DeleteOrder(string OrderId)
        {
            BillFormServer.DeleteOrder(OrderId);
        }

        /// <summary>
        /// 账单列表
        /// </summary>
        public List<string> ShowOrderlsit(string StartTime, string EndTime, string ID)
        {
            return BillFormServer.ShowOrder(StartTime, EndTime, ID);
        }

        /// <summary>
        /// 多个订单的详情
        /// </summary>
        public List<string> ShowOrderShoplsit(List<string> OrderId)
        {
            return BillFormServer.ShowOrderShoplsit(OrderId);
        }

        /// <summary>
        /// Prefixes each row with its 1-based position, so ["A,1", "B,2"] becomes ["1,A,1",
        /// "2,B,2"]. An empty list yields an empty list, and the input list is left unchanged.
        /// </summary>
        private static List<string> Numbered(List<string> rows)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < rows.Count; i++)
            {
                list.Add((i + 1) + "," + rows[i]);
            }
            return list;
        }
    }
}
