/*
 * Takes payment for the items in MainWater's list box and records the sale. The caller sets the
 * static Price, MPrice, discount and ReportParameter before showing the form. Load shows the
 * amounts and the next ticket number, builds one radio button per payment method, applies the
 * staff permissions, and turns off scan payment when its settings are incomplete. Paying by radio
 * button, free order or Enter in the code box leads to AddCommodity, which stores the order
 * header, then its lines, clears the list, may print, and closes. A pending scan payment is polled
 * every five seconds by queryS, for up to sixty seconds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ModelS;
using PelraDor;
using ZaltaTia;
namespace ZaltaTia.MianForm
{
    public partial class Receipt : CCWin.Skin_Color
    {
        #region 申明
        /// <summary>
        /// Field initializers cannot reach instance fields, so these calls go to a static Reads on
        /// the GMManage type. If any of the four values is empty, Receipt_Load disables scan
        /// payment.
        /// </summary>
        string body = GMManage.Reads("SYSTEM", "Body", "");//支付类别
        string shop_no = GMManage.Reads("SYSTEM", "Shop_no", "");//扫呗 外部商户号（商户后台系统中查看）
        string terminal_id = GMManage.Reads("SYSTEM", "Terminal_id", "");//扫呗   门店编码（商户后台系统中查看）
        string key = GMManage.Reads("SYSTEM", "Key", "");//扫呗  密钥（商户后台系统中查看）
        ReceiptManage ReceiptManage = new ReceiptManage();
        GMManage GMManage = new GMManage();
        /// <summary>
        /// 账单打印
        /// </summary>
        public static ModelS.ReportParameter ReportParameter;
        /// <summary>
        /// This and the other static control references are filled in the constructor, so static
        /// code such as Juris can reach the controls of the most recently constructed Receipt.
        /// </summary>
        public static CCWin.SkinControl.SkinLabel DiscountLabel;
        /// <summary>
        /// 抹零lab
        /// </summary>
        public static CCWin.SkinControl.SkinLabel RemovePointLabels;
        public static CCWin.SkinControl.SkinButton Gratislab;
        /// <summary>
        /// 收款金额
        /// </summary>
        public static float Price;
        /// <summary>
        /// 会员price
        /// </summary>
        public static float MPrice;
        /// <summary>
        /// 折扣
        /// </summary>
        public static float discount;
        /// <summary>
        ///付款方式
        /// </summary>
        string Payment = "";
        /// <summary>
        /// 订单号
        /// </summary>
        int Order= 0;
        /// <summary>
        /// Trade number returned by InsertBTC, kept so queryS can poll and update the same record.
        /// </summary>
        string out_trade = "";
        /// <summary>
        /// Seconds spent polling: each tick adds 5. Ticks 1 to 12 give 5 to 60 and still query;
        /// tick 13 gives 65 and ends as a timeout. It is reset to 0 on every outcome.
        /// </summary>
        int S = 0;
        /// <summary>
        /// Created only when a scan payment is pending. While it runs, Auth_code_txt_KeyPress will
        /// not start another request.
        /// </summary>
        System.Windows.Forms.Timer timer;//扫呗支付查询
        /// <summary>
        /// Print report whose named parameters are filled by ReportInitialize just before each
        /// print.
        /// </summary>
        gregn6Lib.GridppReportClass Report;
        #endregion

        public Receipt()
        {
            // Must run first, because the lines below copy control references that are still null
            // before it.
            InitializeComponent();
            Report = new gregn6Lib.GridppReportClass();
            Gratislab = gratisbtn;
            DiscountLabel = discountLab;
            RemovePointLabels = RemovePointLabel;

        }
        /// <summary>
        /// 页面继载
        /// </summary>
        private void Receipt_Load(object sender, EventArgs e)
        {
            // Clears the panel so that the buttons built below are its only contents.
            PaymentPanel.Controls.Clear();
            PriceLabel.Text = "收款金额：" + Receipt.Price;//表价格
            ActualMonetaryLabel.Text = "实收金额：" + Receipt.Price;//实际价格
            // Each loaded Receipt takes the next ticket number from Program.Order, even if the
            // payment is never completed.
            OrderIdLabel.Text = "牌号：" + (Program.Order += 1);//牌号  订单号   
            // The discount is shown as a percentage, e.g. 85 becomes "折扣:85%".
            discountLab.Text = "折扣:"+discount.ToString()+"%";

            // Each method name becomes a radio button with that name as both Name and Text.
            // SkinRadioButtonCkecKed later copies the Text into Payment.
            List<string> Paylist= ReceiptManage.Payment();//付款方式
            List<CCWin.SkinControl.SkinRadioButton> RadioButtonList = new List<CCWin.SkinControl.SkinRadioButton>();
            for (int i = 0; i < Paylist.Count; i++)
            {

                RadioButtonList.Add(new CCWin.SkinControl.SkinRadioButton()
                {
                    Name = Paylist[i],
                    Text = Paylist[i],
                    AutoSize = true,
                    Font = PaymentPanel.Font,
                });
                RadioButtonList[i].Click += new EventHandler(SkinRadioButtonCkecKed);
                PaymentPanel.Controls.Add(RadioButtonList[i]);
            }
            
            //权限控制
            Juris();

            // The else-if chain calls Enableds at most once, as soon as one of the four scan
            // payment settings is found empty.
            if (body.Length == 0)
            {
                Enableds();
            }
            else if(shop_no.Length == 0)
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
        /// <summary>
        /// Unchecking scanCheck also raises scanCheck_CheckedChanged, which clears Payment.
        /// </summary>
        void  Enableds()
        {
            scanCheck.Checked = false;
            scanCheck.Enabled = false;//未配置扫呗 不显示扫呗
            Auth_code_txt.Enabled = false;//文本
        }
        /// <summary>
        /// 权限判断
        /// </summary>
        public static void Juris()   
        {
            // Juris uses the static control references, so a Receipt must have been constructed
            // before it is called.
            ReceiptManage ReceiptManage = new ReceiptManage();
            T_Staff T_Staff = new T_Staff()
            {
                CashierId1 = Program.StName
            };
            // Permission names for the current staff member. Each name it knows only turns a
            // control on; unknown names are ignored. Controls not granted keep their designer
            // state, e.g. the free-order group and the rounding label stay hidden.
            List<string> list = ReceiptManage.Jurislsit(T_Staff);
            for (int i = 0; i < list.Count; i++)
            {
                switch (list[i].ToString())
                {
                    case "允许免单":
                        // The button sits in the gratisG group box, which is hidden in the
                        // designer, so the parent must be shown too.
                        Gratislab.Enabled = Gratislab.Parent.Visible = true;
                        break;
                    case "折扣":
                        MainWater.DiscountGroup.Visible = true;
                        break;
                    case "允许抹零":
                        RemovePointLabels.Enabled = RemovePointLabels.Visible = true;
                        break;
                    case "允许反结账":
                        BillForm.RightSkinContext.Visible = true;
                        break;
                }
            }
        }
        /// <summary>
        /// 付款方式
        /// </summary>
        private void SkinRadioButtonCkecKed(object sender, EventArgs e)
        {
            // Click is handled only when it leaves the button checked, so this method never clears
            // the payment method itself.
            CCWin.SkinControl.SkinRadioButton SkinRadioButton = (CCWin.SkinControl.SkinRadioButton)sender;
            if (SkinRadioButton.Checked == true)
            {
                // Unchecking scan payment fires its CheckedChanged handler, which clears Payment.
                // Payment is therefore set only after this line, or the choice would be lost.
                scanCheck.Checked = false;
                Payment = SkinRadioButton.Text;
                Auth_code_txt.Enabled = false;
            }
        }

        /// <summary>
        /// 收款
        /// </summary>
        private void ReceiptButton_Click(object sender, EventArgs e)
        {
            #region 验证

            // Payment stays empty until a radio button, the free-order button or scan payment sets
            // it.
            if (Payment.Length == 0)
            {
                ExitSYS.show("提示", "请选择付款方式");
                return;
            }
            #endregion
            // Default used when the label cannot be parsed. In that case the failure is swallowed
            // and the actual amount is stored as 0.
            float actualMonetary = 0;//实际金额 如果没抹零 s实际金额中小数点忽略
            try
            {
                // Takes the text after the full-width colon, e.g. "实收金额：23.5" gives 23.5.
                actualMonetary = float.Parse(ActualMonetaryLabel.Text.Split('：')[1]);
            }
            catch (Exception)
            {
            }
            // Monetary1 keeps the list price. ActualMonetary1 holds the rounded or free amount
            // shown in the label.
            ModelS.T_Order T_Order = new ModelS.T_Order()
            {
                ShopId1 = Convert.ToInt32(GMManage.ReadS("SYSTEM","ShopID","")),
                CreDateTime1 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),//创建时间yyyy-MM-dd HH:mm:ss
                Monetary1 = Receipt.Price,//金额11
                ActualMonetary1 = actualMonetary,//实际金额11
                Payment1 = Payment,//付款方式
                StName1 = Program.StName.ToString(),//销售员
                Discount = discount,
                IndebtId="",
            };
            try
            {
                // Any failure from storing or parsing is shown in a message box, and the form
                // stays open.
                AddCommodity(T_Order);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
        /// <summary>
        /// 获取listbox里面的数据
        /// </summary>
        /// <param name="T_Order"></param>
        private void AddCommodity(ModelS.T_Order T_Order)
        {
            #region 商品群
            // Sized from the item count before anything is stored.
            ModelS.T_OrderShop[] T_OrderShop = new ModelS.T_OrderShop[MainWater.SkinListBoxS.Items.Count];
            // The header is stored first, because its returned id, or -1 on failure, becomes the
            // OrderId of every line.
            Order = Convert.ToInt32(ReceiptManage.InsertOrders(T_Order));
            if (Order!=-1)
            {
                for (int i = 0; i < MainWater.SkinListBoxS.Items.Count; i++)
                {
                    string name = "";
                    string taste = "";
                    //分割商品名和口味
                    try
                    {
                        // The first space-separated token is split on '/': "辣/鸡腿 ..." gives the
                        // taste 辣 and the name 鸡腿. Without a '/' the [1] index throws, and the
                        // catch uses the whole token as the name with no taste.
                        name = MainWater.SkinListBoxS.Items[i].Text.Split(' ')[0].Split('/')[1];//商品名称
                        taste = MainWater.SkinListBoxS.Items[i].Text.Split(' ')[0].Split('/')[0];//口味
                    }
                    catch (Exception)
                    {
                        name = MainWater.SkinListBoxS.Items[i].Text.Split(' ')[0];//商品名称
                        taste = "";//口味
                    }
                    // Unit and price come from the text after the first ')': ")斤:12.5" gives the
                    // unit 斤 and the price 12.5. The quantity is always 1.
                    T_OrderShop[i] = new ModelS.T_OrderShop()
                    {
                        OrderId1 = Order,
                        ShopName1 = name,//商品名称
                        Unit1 = MainWater.SkinListBoxS.Items[i].Text.Split(')')[1].Split(':')[0],//单位（斤）
                        Amount1 = 1,//数量
                        Price1 = float.Parse(MainWater.SkinListBoxS.Items[i].Text.Split(')')[1].Split(':')[1]),//价格
                        StName1 = Program.StName.ToString(),//销售员名字
                        Taste1 = taste,//口味
                    };
                }
            }else
            {
                // The header was not stored, so no lines are stored either.
                ExitSYS.show("提示", "收款失败");
                return;
            }

            #endregion

            #region
            // Stores all lines in one call. If it fails, the header stored above remains.
            if (ReceiptManage.InsertOrders(T_OrderShop))
            {
                // The cart is cleared only after both inserts have succeeded.
                MainWater.ClearListBox();
                ExitSYS.show("提示", "收款成功");
                Payment = "";//清楚付款方式
                if (PrintCheckBox.Checked == true)
                {
                    // Printing runs before Close, so ReportInitialize still reads the labels of
                    // this form.
                    PrintBills();
                }
                this.Close();
                
            }
            else
            {
                ExitSYS.show("提示", "添加记录失败");
            }
            #endregion
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void ReportInitialize()
        {
            try
            {
                // Only the amount, order id, ticket number and title are set here. The other
                // values must already be in the static ReportParameter. Any exception is shown,
                // and PrintBills still calls Print.
                ReportParameter.ActualMonetary = ActualMonetaryLabel.Text.Split('：')[1];
                ReportParameter.OrderId1 = Order.ToString();
                ReportParameter.ID1 = OrderIdLabel.Text.Split('：')[1];
                ReportParameter.Title = Program.ShopName;
                Report.ParameterByName("title").AsString = ReportParameter.Title;
                Report.ParameterByName("time").AsDateTime = ReportParameter.Time;
                Report.ParameterByName("ID").AsString = ReportParameter.ID1;
                Report.ParameterByName("OrderId").AsString = ReportParameter.OrderId1;
                Report.ParameterByName("Commodity").AsString = ReportParameter.Commodity1;
                Report.ParameterByName("OP").AsString = ReportParameter.OP1;
                Report.ParameterByName("sum").AsString = ReportParameter.Sum;
                Report.ParameterByName("price").AsString = ReportParameter.Price;
                Report.ParameterByName("actualMonetary").AsString = ReportParameter.ActualMonetary;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// 打印账单
        /// </summary>
        public void PrintBills()
        {
            ReportInitialize();
            Report.Print(false);
        }
        /// <summary>
        /// 折扣编辑框
        /// </summary>
        private void discountLabel_Click(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// 抹零
        /// </summary>
        private void RemovePointLabel_Click(object sender, EventArgs e)
        {
            // Cuts off the decimals instead of rounding, e.g. 23.8 gives 23. It works from Price,
            // so repeated clicks give the same result.
            ActualMonetaryLabel.Text = "实收金额：" + Receipt.Price.ToString().Split('.')[0];
                
        }
        /// <summary>
        /// 会员支付
        /// </summary>
        private void MemberLabel_Click(object sender, EventArgs e)
        {
            // MemberP reads these statics, so they are set before it is constructed. An OK result
            // closes this modal form with OK. No order is inserted here.
            MemberP.MPrice = MPrice;
            MemberP.Price = Price;
            MemberP memberP = new MemberP();
            if (memberP.ShowDialog() == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 免单
        /// </summary>
        private void gratislab_Click(object sender, EventArgs e)
        {
            // A free order forces the actual amount to 0 and then goes through the normal payment
            // path. Monetary1 still records Price.
            Payment = "免单";
            ActualMonetaryLabel.Text = "实收金额：0";
            ReceiptButton_Click(sender, e);
        }
        /// <summary>
        /// 挂账
        /// </summary>
        private void IndebtPLab_Click(object sender, EventArgs e)
        {
            // An OK result from the credit dialog closes this form with OK, without inserting an
            // order here.
            IndebtP indebtP = new IndebtP();
            indebtP.Price1 = Price;
            if (indebtP.ShowDialog() == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void Receipt_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the chosen method so that it is not left over for the next payment.
            Payment = "";
        }
        #region 扫呗支付成功进行插入账单
        /// <summary>
        /// Runs after a scan payment is confirmed. It builds the same order as ReceiptButton_Click,
        /// but here a parse failure aborts the whole insert.
        /// </summary>
        private void InsertOrder(string out_trade_no)
        {
            float actualMonetary = 0;//实际金额 如果没抹零 s实际金额中小数点忽略
            try
            {
                actualMonetary = float.Parse(ActualMonetaryLabel.Text.Split('：')[1]);
                T_Order T_Order = new ModelS.T_Order()
                {
                    ShopId1 = Convert.ToInt32(GMManage.ReadS("SYSTEM", "ShopID", "")),
                    CreDateTime1 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),//创建时间yyyy-MM-dd HH:mm:ss
                    Monetary1 = Receipt.Price,//金额11
                    ActualMonetary1 = actualMonetary,//实际金额11
                    Payment1 = Payment,//付款方式
                    StName1 = Program.StName.ToString(),//销售员
                    Discount = discount,
                    IndebtId = "",
                };
                AddCommodity(T_Order);
                // Order holds the id that AddCommodity just stored, or -1 if the header insert
                // failed. It is written to the trade record.
                ReceiptManage.UPdatafill(out_trade_no, "", "", Order.ToString());
            }
            catch (Exception ex)
            {
                ExitSYS.show("提示", "错误\r\n" + ex.Message);
            }
        }
        #endregion

        #region code输入回车后 进行扫呗请求
        private void Auth_code_txt_KeyPress(object sender, KeyPressEventArgs e)
        {//textbox事件 输入框
            // Reacts only to Enter, and only while no poll is running.
            if (e.KeyChar == '\r' && (timer == null || !timer.Enabled))//等待支付时不再发起
            {
                // Records the check box caption "扫呗支付" as the payment method.
                Payment = scanCheck.Text;
                string Auth_code = Auth_code_txt.Text;//条码或授权码
                // Converts yuan to fen, e.g. 23.5 times 100 gives 2350.
                string Total_fee = Math.Round(float.Parse(ActualMonetaryLabel.Text.Split('：')[1]) * 100).ToString();//实收金额 分为档
                T_BTC T_BTC = new T_BTC()
                {
                    Channel_trade_no = "",
                    Total_fee = Total_fee,
                    Auth_code = Auth_code,
                    Body = body,
                    Shop_no = shop_no,
                    Terminal_id = terminal_id,
                    Keys = key,
                    Pay_type = "000",//支付
                    Terminal_time = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                    Terminal = ""
                };
                // A local trade record is created first. An empty trade number means no request is
                // sent.
                string out_trade_no = ReceiptManage.InsertBTC(T_BTC);//调取方法
                if (out_trade_no.Length != 0)
                {
                    out_trade = out_trade_no;
                    // The result has the form "status|message": 1 means paid, 0 means pending, -1
                    // means failed with a reason.
                    string result = ReceiptManage.createOrderSaobei(out_trade_no, Total_fee, Auth_code, body, shop_no, terminal_id, key, "000", DateTime.Now.ToString("yyyyMMddHHmmss"));//测试的时候为000
                    string[] State = result.Split('|');
                    if (State[0] == "1")
                    {
                        ReceiptManage.UPdatafill(out_trade, State[1], "支付成功", "");//改变账单本地状态 
                        InsertOrder(out_trade_no);//支付成功 收款
                    }
                    else if (State[0] == "0")
                    {
                        ExitSYS.show("提示", "等待支付");
                        // Each timer is added to components, so it is disposed with the form.
                        timer = new System.Windows.Forms.Timer(components);
                        timer.Interval = 5000;//设置计时器的触发时间（毫秒）
                        timer.Tick += queryS;//委托 queryS事件在计时器启动后每周（5000ms）查询状态
                        timer.Start();//开始查询 
                    }
                    else if (State[0] == "-1")
                    {
                        MessageBox.Show(State[1]);
                    }
                }
            }
        }
        /// <summary>
        /// 支付循环查询
        /// </summary>
        public void queryS(object sender, EventArgs e)
        {
            // This local variable hides the field. Both refer to the timer that raised the tick.
            System.Windows.Forms.Timer timer = sender as System.Windows.Forms.Timer;
            string query = ReceiptManage.querySaobei(out_trade);//单据号
            string[] queryStatus = query.Split('|');
            // Counts elapsed time toward the sixty-second limit.
            S += 5;
            if (S <= 60)
            {
                // Paid: stop polling, mark the trade record, then insert the order.
                if (queryStatus[0] == "1")
                {
                    if (timer != null) timer.Stop();
                    MessageBox.Show("收款成功\r\n" + queryStatus[1]);
                    ReceiptManage.UPdatafill(out_trade, queryStatus[1], "支付成功", "");//改变本地账单结果
                    S = 0;
                    InsertOrder(out_trade);
                    Auth_code_txt.Text = "";//清除存储值
                }
                else if (queryStatus[0] == "-1")
                {
                    // Failed: polling stops and the reason is shown. No order is inserted.
                    if (timer != null) timer.Stop();
                    MessageBox.Show("收款失败\r\n" + queryStatus[1]);
                    S = 0;
                }
                else
                {
                }
            }
            else
            {
                // Timed out: only the trade record is marked. No order is inserted.
                if (timer != null) timer.Stop();
                MessageBox.Show("订单超时，收款失败");
                S = 0;
                ReceiptManage.UPdatafill(out_trade, "", "订单超时", "");//改变本地账单结果（支付失败）
            }
           
        }
        #endregion

        /// <summary>
        /// Checking scan payment unchecks every radio button, and the cast relies on Load having
        /// added only radio buttons to the panel. Unchecking it clears Payment.
        /// </summary>
        private void scanCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (scanCheck.Checked)
            {
                Auth_code_txt.Enabled = true;
                foreach (var item in PaymentPanel.Controls)
                {
                    CCWin.SkinControl.SkinRadioButton SkinRadio = (CCWin.SkinControl.SkinRadioButton)item;
                    SkinRadio.Checked = false;
                }
            }
            else
            {
                Auth_code_txt.Enabled = false;
                Payment = "";
            }
        }
    }
}
