/*
 * On-account (挂账) logic. Each method forwards to one IndebtServer call and returns its result
 * unchanged, with no checks of its own. It covers creating an account, finding accounts by ID
 * number, phone or name, changing the owed amount, recording a settlement and settling the
 * account's orders. The order in which these run for one settlement is left to the caller.
 */
using System.Collections.Generic;
using BriraDex;
using ModelS;

namespace PelraDor
{
    /// <summary>
    /// 挂账
    /// </summary>
    public class IndebtManage
    {
        IndebtServer IndebtServer = new IndebtServer();

        /// <summary>
        /// 新增挂账账户
        /// </summary>
        public bool InsertMember(T_indebt T_indebt)
        {
            return IndebtServer.InsertMember(T_indebt);
        }

        /// <summary>
        /// 查询挂账账户
        /// </summary>
        public List<string> indebt(string IDNo, string Phone, string MemCarName)
        {
            return IndebtServer.Showindebt(IDNo, Phone, MemCarName);
        }

        /// <summary>
        /// 修改挂账金额
        /// </summary>
        public bool UpdataI(T_indebt T_indebt)
        {
            return IndebtServer.UpdataI(T_indebt);
        }

        /// <summary>
        /// 结清记录
        /// </summary>
        public bool InsertPI(T_PaymentIndebt T_PaymentIndebt)
        {
            return IndebtServer.InsertPI(T_PaymentIndebt);
        }

        /// <summary>
        /// 结清：金额与结清时间
        /// </summary>
        public bool UpdataPI(string SumMoney, string Id, string ReDateTime)
        {
            // Amount, id and time go to the server as strings with no parsing here, so their
            // format is whatever the caller supplies.
            return IndebtServer.UpdataPI(SumMoney, Id, ReDateTime);
        }

        /// <summary>
        /// 挂账订单结清
        /// </summary>
        public bool DELT_Order(string IndebtId)
        {
            return IndebtServer.DELT_Order(IndebtId);
        }
    }
}
