/*
 * Member card logic. Card lookup and balance changes go through ReceiptServer, while top-up
 * records and their listing go through MenberFormServer. UPdata calls the same server method as
 * ReceiptManage.UpdataM.
 */
using System.Collections.Generic;
using BriraDex;
using ModelS;

namespace PelraDor
{
    /// <summary>
    /// 会员
    /// </summary>
    public class MenberFormManage
    {
        ReceiptServer ReceiptServer = new ReceiptServer();
        MenberFormServer MenberFormServer = new MenberFormServer();

        /// <summary>
        /// 按会员卡号查询会员
        /// </summary>
        public T_MemberCard SM(string MemCarId)
        {
            // Only the card number is given; phone and name are passed as empty strings to the
            // shared Memberinfo query.
            return ReceiptServer.Memberinfo("", MemCarId, "");
        }

        /// <summary>
        /// 修改余额
        /// </summary>
        public bool UPdata(T_MemberCard T_MemberCard)
        {
            return ReceiptServer.UpdataM(T_MemberCard);
        }

        /// <summary>
        /// 充值记录
        /// </summary>
        public bool InsertMember(T_VipMoney T_VipMoney)
        {
            return MenberFormServer.InsertMember(T_VipMoney);
        }

        /// <summary>
        /// 充值记录列表
        /// </summary>
        public List<string> ShowOrderlsit(string StartTime, string EndTime)
        {
            return MenberFormServer.ShowOrder(StartTime, EndTime);
        }
    }
}
