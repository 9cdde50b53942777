/*
 * Tops up a member card's balance, either through a payment method chosen by radio button or
 * through a scanned pay code. On load, the form builds one radio button per entry from
 * ReceiptManage.Payment() and fills the labels from the member looked up by MCard. It turns scan
 * pay off when any of the four SYSTEM settings is empty. With a radio method, OKButton calls
 * ADDMembers directly. With scan pay, Enter in Auth_code_txt creates a trade record and an order,
 * then either credits at once or polls every five seconds through queryS. Both paths end in
 * ADDMembers, which re-reads balance, phone and card number from the label texts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using PelraDor;
using ModelS;


namespace ZaltaTia
{
    public partial class Recharge : CCWin.Skin_Color
    {
        string mCard;

        /// <summary>
        /// Card number of the member to show; set it before the form loads, because Recharge_Load
        /// passes it to SM through ShowM.
        /// </summary>
        public string MCard
        {
            set { mCard = value; }
            get { return mCard; }
        }

        /// <summary>
        /// Scan-pay settings are read once per instance; if any one is empty, Recharge_Load
        /// disables scan pay.
        /// </summary>
        private string body = GMManage.Reads("SYSTEM", "Body", "");
        private string shop_no = GMManage.Reads("SYSTEM", "Shop_no", "");
        private string terminal_id = GMManage.Reads("SYSTEM", "Terminal_id", "");
        private string key = GMManage.Reads("SYSTEM", "Key", "");
        ReceiptManage ReceiptManage = new ReceiptManage();
        MenberFormManage MenberFormManage = new MenberFormManage();
        GMManage GMManage = new GMManage();
        /// <summary>
        /// Name of the chosen payment method, set by a radio click or to scanCheck's text on scan
        /// pay; while it is empty, ADDMembers refuses to run.
        /// </summary>
        string Payment = "";
        /// <summary>
        /// Trade number returned by InsertBTC, used by the polls in queryS and by status updates.
        /// </summary>
        string out_trade = "";
        /// <summary>
        /// Seconds spent polling, raised by 5 per tick and reset to 0 whenever polling stops.
        /// </summary>
        int S = 0;
        /// <summary>
        /// Polling timer; while it is enabled, Enter in the auth code box is ignored, so a second
        /// order is not started.
        /// </summary>
        Timer timer2;
        public Recharge()
        {
            InitializeComponent();
        }

        private void Recharge_Load(object sender, EventArgs e)
        {  
            this.PaymentPanel.Controls.Clear();
            List<string> PaymentS = ReceiptManage.Payment();
            List<CCWin.SkinControl.SkinRadioButton> skinRadio = new List<CCWin.SkinControl.SkinRadioButton>();
            for (int i = 0; i < PaymentS.Count; i++)
            {
                // Each button's Text is the method name, and SkinRadioButtonCkecKed copies it into
                // Payment.
                skinRadio.Add(new CCWin.SkinControl.SkinRadioButton() { Name = PaymentS[i], Text = PaymentS[i], AutoSize = true, Font = this.PaymentPanel.Font });
                skinRadio[i].Click += new EventHandler(SkinRadioButtonCkecKed);
                this.PaymentPanel.Controls.Add(skinRadio[i]);
            }
            ShowM();
            // The chain acts as one OR test: an empty value in any of the four settings disables
            // scan pay.
            if(body.Length==0)
            {
                Enableds();
            }
            else if (shop_no.Length == 0)
            {
                Enableds();
            }
            else if (terminal_id.Length == 0)
            {
                Enableds();
            }
            else if (key.Length == 0)
            {
                Enableds();
            }
        }

        private void Enableds()
        {
            // Unchecking also raises scanCheck_CheckedChanged, which disables Auth_code_txt as
            // well.
            this.scanCheck.Checked = false;
            this.scanCheck.Enabled = false;
          
            this.Auth_code_txt.Enabled = false;
        }

        private void ShowM()
        {
            // Labels take the form "caption:value"; ADDMembers splits them on ':' and takes index
            // 1, so both sides must keep that format.
            ModelS.T_MemberCard TM = MenberFormManage.SM(mCard);
            CardLab.Text = "会员卡号:" + TM.MemCarId1;
            NameLab.Text = "姓名:" + TM.MemCarName1;
            PhoneLab.Text = "手机号码:" + TM.Phone1;
            LevelLab.Text = "会员级别:" + TM.MemGrade1;
            DiscountLab.Text = "折扣率:" + TM.Discount1.ToString();
            IntegralTxt.Text = "积分:" + TM.Integral1.ToString();
            BalanceTxt.Text = "余额:" + TM.Balance1.ToString();
        }

        private void SkinRadioButtonCkecKed(object sender, EventArgs e)
        {
            CCWin.SkinControl.SkinRadioButton skinR = (CCWin.SkinControl.SkinRadioButton)sender;
            // Choosing a radio method turns scan pay off; scanCheck_CheckedChanged does the
            // reverse by unchecking every radio.
            if (skinR.Checked)
            {
                this.Payment = skinR.Text;
                this.scanCheck.Checked = false;
                this.Auth_code_txt.Enabled = false;
            }
        }

        private void ADDMembers()
        {
            if (Payment.Length == 0)
            {
                ExitSYS.show("提示", "请选择付款方式");
                return;
            }
            if (RechargeTxt.TextLength == 0)
            {
                ExitSYS.show("提示", "充值金额为空");
                return;
            }
            float ReMoney;
            if (!float.TryParse(RechargeTxt.Text, out ReMoney))
            {
                ExitSYS.show("提示", "充值金额有误");
                return;
            }
            // New balance is the shown balance plus the amount entered; a label "余额:120.5" with
            // input 30 gives 150.5.
            string Balance = BalanceTxt.Text;
            string[] BalanceS = Balance.Split(':');
            float NewBalance = Single.Parse(BalanceS[1]) + ReMoney;
            // Only Balance1 and Phone1 are set on the object passed to UPdata.
            ModelS.T_MemberCard T_MC = new ModelS.T_MemberCard()
            {
                Balance1 = NewBalance,
                Phone1 = PhoneLab.Text.Split(':')[1]
            };
            if (MenberFormManage.UPdata(T_MC))
            {
                string[] cardrow = this.CardLab.Text.Split(':');
                // The top-up record looks up the member Id again by the card number in CardLab;
                // the timestamp round-trips through a string to drop sub-second precision.
                ModelS.T_VipMoney T_VM = new ModelS.T_VipMoney()
                {
                    VipId1 = MenberFormManage.SM(cardrow[1]).Id1,
                    ReDateTime1 = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                    ReMoney1 = ReMoney,
                    PayMethod1 = this.Payment,
                    Cashier1 = Program.StName.ToString()
                };
                MenberFormManage.InsertMember(T_VM);
                Payment = "";
                ExitSYS.show("提示", "充值成功");
                // Setting DialogResult closes a modal dialog, and InsertOrder checks this value to
                // detect success.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                ExitSYS.show("提示", "充值失败");
            }
        }
        private void OKButton_Click(object sender, EventArgs e)
        {
            ADDMembers();
        }

        private void RechargeTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.')
                e.Handled = true;
        }

        /// <summary>
        /// Finishes a paid scan order: credits the balance through ADDMembers and, only when that
        /// set DialogResult to OK, tags the trade record as a member top-up; exceptions are shown
        /// in a message.
        /// </summary>
        void InsertOrder(string out_trade_no)
        {
            try
            {
                ADDMembers();
                if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
                    ReceiptManage.UPdatafill(out_trade_no, "", "", "会员充值");
             
            }
            catch (Exception x)
            {
                ExitSYS.show("提示", "错误\r\n" + x.Message);
            }
        }
        private void Auth_code_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter starts scan pay unless a poll timer is still running.
            if (e.KeyChar == '\r' && (timer2 == null || !timer2.Enabled))
            {
                this.Payment = scanCheck.Text;
                string auth_code = Auth_code_txt.Text;
                float Total_fee;
                if (!float.TryParse(RechargeTxt.Text, out Total_fee))
                {
                    ExitSYS.show("提示", "充值金额有误");
                    return;
                }
                // Amount goes to integer cents: 12.34 becomes "1234".
                string fee = Math.Round(Total_fee* 100).ToString();
                T_BTC btc = new T_BTC()
                {
                    Channel_trade_no = "",
                    Total_fee = fee,
                    Auth_code = auth_code,
                    Body =body,
                    Shop_no =shop_no,
                    Terminal_id =terminal_id,
                    Keys = key,
                    Pay_type = "000",
                    Terminal_time =Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                    Terminal = "",
                };
                string result = ReceiptManage.InsertBTC(btc);
                // An empty result means no trade record was created, so no order is sent.
                if (result.Length != 0)
                {
                    out_trade = result;
                    string str = ReceiptManage.createOrderSaobei(result, fee, auth_code,body,shop_no, terminal_id, key, "000", DateTime.Now.ToString("yyyyMMddHHmmss"));
                    // The reply is "status|detail": 1 means paid, 0 means pending and starts
                    // polling, and -1 means failed and shows the detail.
                    string[] strArr = str.Split('|');
                    if (strArr[0] == "1")
                    {
                        ReceiptManage.UPdatafill(out_trade, strArr[1], "支付成功", "");
                        InsertOrder(result);
                    }
                    else if (strArr[0] == "0")
                    {
                        ExitSYS.show("提示", "等待支付");
                        // The timer is added to components, so it is disposed together with the
                        // form.
                        timer2 = new Timer(components);
                        timer2.Interval = 5000;
                        timer2.Tick += new EventHandler(queryS);
                        timer2.Start();
                    }
                    else if (strArr[0] == "-1")
                    {
                        MessageBox.Show(strArr[1]);
                    }
                }
            }
        }
        public void queryS(object sender, EventArgs e)
        {
            string Str = ReceiptManage.querySaobei(out_trade);
            string[] strArr = Str.Split('|');
            // Ticks at S=5 to 60 query normally, which allows 12 polls; on the 13th tick (S=65)
            // polling stops and the trade is marked timed out. A pending status leaves the timer
            // running.
            S += 5;
            if (S <= 60)
            {
                if (strArr[0] == "1")
                {
                    ((Timer)sender).Stop();
                    MessageBox.Show("收款成功\r\n" + strArr[1]);
                    ReceiptManage.UPdatafill(out_trade, strArr[1], "支付成功", "");
                    S = 0;
                    InsertOrder(out_trade);
                }
                else if (strArr[0] == "-1")
                {
                    ((Timer)sender).Stop();
                    MessageBox.Show("收款失败\r\n" + strArr[1]);
                    S = 0;
                }
                return;
            }
            ((Timer)sender).Stop();
            MessageBox.Show("订单超时，收款失败");
            S = 0;
            ReceiptManage.UPdatafill(out_trade, "", "订单超时", "");
        }

        /// <summary>
        /// The cast relies on PaymentPanel holding only SkinRadioButtons, as Recharge_Load builds
        /// it.
        /// </summary>
        private void scanCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.scanCheck.Checked)
            {
                this.Auth_code_txt.Enabled = true;
                foreach (var control in PaymentPanel.Controls)
                {
                    CCWin.SkinControl.SkinRadioButton skinRadioBtn = (CCWin.SkinControl.SkinRadioButton)control;
                    skinRadioBtn.Checked = false;
                }
            }
            else
            {
                this.Auth_code_txt.Enabled = false;
            }
        }
    }
}
