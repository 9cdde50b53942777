/*
 * Shift handover logic. It totals sales and member top-ups per payment method for the shift, and
 * writes the handover records. Payment methods come from Config.ini through ReceiptManage.Payment.
 * Each per-method count or amount is a HandoverServer query keyed by a T_Order or T_VipMoney and
 * the method name. ShowPayment and ShowMPayment share Show, which skips 现金, fills a three-column
 * ListView and adds into the caller's Count and Sum. The InsertOrders overloads store the handover
 * header, its detail rows and its expenses.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraDex;
using ModelS;

namespace PelraDor
{
    /// <summary>
    /// 交班
    /// </summary>
    public class HandoverManage
    {
        HandoverServer HandoverServer = new HandoverServer();

        /// <summary>
        /// 本店付款方式
        /// </summary>
        public List<string> Payment()
        {
            // A new ReceiptManage is built on each call, so the method list is reread from
            // Config.ini every time and defaults to 现金 alone.
            return new ReceiptManage().Payment();
        }

        /// <summary>
        /// 本班该付款方式的笔数
        /// </summary>
        public int SelectCashC(T_Order T_Order, string where)
        {
            return HandoverServer.SelectCashC(T_Order, where);
        }

        /// <summary>
        /// 本班该付款方式的金额
        /// </summary>
        public float SelectCashT(T_Order T_Order, string where)
        {
            return HandoverServer.SelectCashT(T_Order, where);
        }

        /// <summary>
        /// 本班该付款方式的会员充值笔数
        /// </summary>
        public int SelectCashMC(T_VipMoney T_VipMoney, string where)
        {
            return HandoverServer.SelectCashMC(T_VipMoney, where);
        }

        /// <summary>
        /// 本班该付款方式的会员充值金额
        /// </summary>
        public float SelectCashMT(T_VipMoney T_VipMoney, string where)
        {
            return HandoverServer.SelectCashMT(T_VipMoney, where);
        }

        /// <summary>
        /// 本班该付款方式的实收金额
        /// </summary>
        public float SelectAnswMoney(T_Order T_Order, string where)
        {
            return HandoverServer.SelectAnswMoney(T_Order, where);
        }

        /// <summary>
        /// 除该付款方式外其他付款方式的实收金额
        /// </summary>
        public float SelectNoCash(T_Order T_Order, string where)
        {
            // Sums the actual received amounts over every configured method except where. For
            // example, methods 现金,微信,支付宝 with where 现金 and amounts 50 and 30 give 80. If where is
            // not a configured method, all methods are summed.
            float sum = 0;
            foreach (string pay in Payment())
            {
                if (pay != where)
                {
                    sum += HandoverServer.SelectAnswMoney(T_Order, pay);
                }
            }
            return sum;
        }

        /// <summary>
        /// 非现金收入：每种付款方式一行(方式、笔数、金额)
        /// </summary>
        public void ShowPayment(ListView ListView, T_Order T_Order, ref int Count, ref float Sum)
        {
            // The lambdas capture T_Order, so Show can query a count and an amount per method name
            // without knowing the record type.
            Show(ListView, pay => HandoverServer.SelectCashC(T_Order, pay), pay => HandoverServer.SelectCashT(T_Order, pay), ref Count, ref Sum);
        }

        /// <summary>
        /// 非现金会员充值：每种付款方式一行(方式、笔数、金额)
        /// </summary>
        public void ShowMPayment(ListView ListView, T_VipMoney T_VipMoney, ref int Count, ref float Sum)
        {
            Show(ListView, pay => HandoverServer.SelectCashMC(T_VipMoney, pay), pay => HandoverServer.SelectCashMT(T_VipMoney, pay), ref Count, ref Sum);
        }

        /// <summary>
        /// Count and Sum are added to, never reset, so callers pass them in at zero or at a running
        /// total. Calling ShowPayment and then ShowMPayment with the same variables accumulates
        /// both tables.
        /// </summary>
        private void Show(ListView ListView, Func<string, int> count, Func<string, float> total, ref int Count, ref float Sum)
        {
            List<string> rows = new List<string>();
            foreach (string pay in Payment())
            {
                // Cash is left out of this table, and only a method named exactly 现金 is skipped.
                if (pay != "现金")
                {
                    int c = count(pay);
                    float t = total(pay);
                    // The fields follow the three headers below: method, count, amount.
                    rows.Add(pay + "," + c + "," + t);
                    Count += c;
                    Sum += t;
                }
            }
            // If 现金 is the only configured method, the table gets headers and no rows, and Count
            // and Sum are unchanged.
            GMManage.Fill(ListView, new[] { "类型", "笔数", "金额" }, rows);
        }

        /// <summary>
        /// 交班表，返回交班号(失败 -1)
        /// </summary>
        public string InsertOrders(T_HandOverDuty T_HandOverDuty)
        {
            // Returns the server's handover id; per its summary, -1 marks failure, so test for it
            // before using the id in detail rows.
            return HandoverServer.InsertOrders(T_HandOverDuty);
        }

        /// <summary>
        /// 交班详情
        /// </summary>
        public bool InsertOrders(T_HandOverInfo T_HandOverInfo)
        {
            return HandoverServer.InsertOrders(T_HandOverInfo);
        }

        /// <summary>
        /// 支出
        /// </summary>
        public void InsertOrders(T_Expend T_Expend)
        {
            HandoverServer.InsertOrders(T_Expend);
        }

        /// <summary>
        /// 记录交班时间
        /// </summary>
        public void AddMeetDateTime(T_Staff T_Staff)
        {
            HandoverServer.AddMeetDateTime(T_Staff);
        }

        /// <summary>
        /// 交班列表
        /// </summary>
        public List<string> ShowOrderlist(string StartTime, string EndTime)
        {
            // Both list methods return the server's comma-separated rows as they are, with no
            // numbering.
            return HandoverServer.ShowOrder(StartTime, EndTime);
        }

        /// <summary>
        /// 交班详情列表
        /// </summary>
        public List<string> ShowHandOverInfolist(List<string> HandOverId)
        {
            return HandoverServer.ShowHandOverInfolist(HandOverId);
        }

        /// <summary>
        /// 支出列表
        /// </summary>
        public List<string> ShowExpendlist(List<string> HandOverId)
        {
            return HandoverServer.ShowExpendLsit(HandOverId);
        }
    }
}
