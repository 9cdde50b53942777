/*
 * Holds a staff login id, a password string and the MeetDateTime and HandDateTime of a shift, each
 * behind a 1-suffixed property that passes the value through unchanged.
 */
using System;

namespace ModelS
{
    /// <summary>
    /// 员工
    /// </summary>
    public class T_Staff
    {
        private string CashierId;
        private string CaPassWord;
        /// <summary>
        /// Both times default to DateTime.MinValue, so an unset shift still reports year 1.
        /// </summary>
        private DateTime MeetDateTime;
        private DateTime HandDateTime;

        /// <summary>
        /// Stays null until set.
        /// </summary>
        public string CashierId1
        {
            get
            {
                return CashierId;
            }

            set
            {
                CashierId = value;
            }
        }

        public string CaPassWord1
        {
            get
            {
                return CaPassWord;
            }

            set
            {
                CaPassWord = value;
            }
        }

        public DateTime MeetDateTime1
        {
            get
            {
                return MeetDateTime;
            }

            set
            {
                MeetDateTime = value;
            }
        }

        public DateTime HandDateTime1
        {
            get
            {
                return HandDateTime;
            }

            set
            {
                HandDateTime = value;
            }
        }
    }
}
