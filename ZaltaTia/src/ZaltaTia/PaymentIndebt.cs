/*
 * A WinForms dialog that settles an outstanding record by taking payment for it. On load it adds
 * one radio button per payment method from ReceiptManage.Payment() and turns off the scan option
 * if any of four SYSTEM settings is empty. Payment comes either from a selected radio button plus
 * the receipt button, or from a scanned auth code submitted with Enter. The scanned code creates
 * an order and, while that order is pending, polls it every 5 seconds. Each successful path ends
 * in InsertPI, which saves T_PaymentIndebt1, updates and deletes the record's order, and sets
 * DialogResult to OK.
 */
using ModelS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinClass;
using CCWin.SkinControl;
using ZaltaTia.Properties;
using PelraDor;

namespace ZaltaTia
{
	public class PaymentIndebt : Skin_Color
	{
		private float Price;

		private string indebtId;

		private SkinCheckBox scanCheck;

		private SkinWaterTextBox Auth_code_txt;

		private SkinButton ReceiptButton;

		private SkinLabel PriceLabel;

		private SkinGroupBox logGroupBox;

		private SkinFlowLayoutPanel PaymentPanel;

		/// <summary>
		/// Read once when the form is constructed; Load disables scanning if any of these four is
		/// empty.
		/// </summary>
		private string body = GMManage.Reads("SYSTEM", "Body", "");

		private string shop_no = GMManage.Reads("SYSTEM", "Shop_no", "");

		private string terminal_id = GMManage.Reads("SYSTEM", "Terminal_id", "");

		private string key = GMManage.Reads("SYSTEM", "Key", "");

		private ReceiptManage ReceiptManage = new ReceiptManage();

		private IndebtManage IndebtManage = new IndebtManage();

		private string Payment = "";

		private T_PaymentIndebt T_PaymentIndebt = new T_PaymentIndebt();

		private string out_trade = "";

		/// <summary>
		/// Seconds spent polling, raised by 5 on each timer tick and reset to 0 on success, failure
		/// or timeout.
		/// </summary>
		private int S = 0;

		private Timer timer;

		private IContainer components = null;

		public float Price1
		{
			get
			{
				return this.Price;
			}
			set
			{
				this.Price = value;
			}
		}

		public string IndebtId
		{
			get
			{
				return this.indebtId;
			}
			set
			{
				this.indebtId = value;
			}
		}

		public T_PaymentIndebt T_PaymentIndebt1
		{
			get
			{
				return this.T_PaymentIndebt;
			}
			set
			{
				this.T_PaymentIndebt = value;
			}
		}

		public PaymentIndebt()
		{
			this.InitializeComponent();
		}

		private void PaymentIndebt_Load(object sender, EventArgs e)
		{
			this.PaymentPanel.Controls.Clear();
			this.PriceLabel.Text = "收款金额：" + this.Price.ToString();
			List<string> Paylist = this.ReceiptManage.Payment();
			List<SkinRadioButton> RadioButtonList = new List<SkinRadioButton>();
			for (int i = 0; i < Paylist.Count; i++)
			{
				RadioButtonList.Add(new SkinRadioButton
				{
					Name = Paylist[i],
					Text = Paylist[i],
					AutoSize = true,
					Font = this.PaymentPanel.Font
				});
				RadioButtonList[i].Click += new EventHandler(this.SkinRadioButtonCkecKed);
				this.PaymentPanel.Controls.Add(RadioButtonList[i]);
			}
			// Every branch does the same thing, so one empty setting is enough to disable
			// scanning.
			if (this.body.Length == 0)
			{
				this.Enableds();
			}
			else if (this.shop_no.Length == 0)
			{
				this.Enableds();
			}
			else if (this.terminal_id.Length == 0)
			{
				this.Enableds();
			}
			else if (this.key.Length == 0)
			{
				this.Enableds();
			}
		}

		private void Enableds()
		{
			this.scanCheck.Checked = false;
			this.scanCheck.Enabled = false;
			this.Auth_code_txt.Enabled = false;
		}

		private void SkinRadioButtonCkecKed(object sender, EventArgs e)
		{
			SkinRadioButton skinRadioButton = (SkinRadioButton)sender;
			// Only a checked button is acted on. Unchecking scanCheck also disables the code box
			// through scanCheck_CheckedChanged.
			if (skinRadioButton.Checked)
			{
				this.Payment = skinRadioButton.Text;
				this.scanCheck.Checked = false;
				this.Auth_code_txt.Enabled = false;
			}
		}

		private void ReceiptButton_Click(object sender, EventArgs e)
		{
			// Payment is set only by a radio button or by an Enter press in the code box, so a
			// checked scan box alone does not count.
			if (this.Payment.Length == 0)
			{
				ExitSYS.show("提示", "请选择付款方式");
			}
			else
			{
				this.InsertPI();
			}
		}

		private void InsertPI()
		{
			this.T_PaymentIndebt1.Payment1 = this.Payment;
			// If the insert fails, no message is shown, the record is left unchanged and Payment
			// keeps its value.
			if (this.IndebtManage.InsertPI(this.T_PaymentIndebt1))
			{
				this.IndebtManage.UpdataPI("0", this.indebtId, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
				this.IndebtManage.DELT_Order(this.indebtId);
				this.Payment = "";
				ExitSYS.show("提示", "结清成功");
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		private void Auth_code_txt_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter is ignored while a polling timer is running, so a second order cannot be
			// started during a pending payment.
			if (e.KeyChar == '\r' && (this.timer == null || !this.timer.Enabled))
			{
				this.Payment = this.scanCheck.Text;
				string auth_code = this.Auth_code_txt.Text;
				// Converts to cents: a Price of 12.5 gives "1250".
				string total_fee = Math.Round(this.Price * 100f).ToString();
				T_BTC T_BTC = new T_BTC
				{
					Channel_trade_no = "",
					Total_fee = total_fee,
					Auth_code = auth_code,
					Body = this.body,
					Shop_no = this.shop_no,
					Terminal_id = this.terminal_id,
					Keys = this.key,
					Pay_type = "000",
					Terminal_time = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
					Terminal = ""
				};
				string out_trade_no = this.ReceiptManage.InsertBTC(T_BTC);
				// An empty order number ends the attempt silently.
				if (out_trade_no.Length != 0)
				{
					this.out_trade = out_trade_no;
					string result = this.ReceiptManage.createOrderSaobei(out_trade_no, total_fee, auth_code, this.body, this.shop_no, this.terminal_id, this.key, "000", DateTime.Now.ToString("yyyyMMddHHmmss"));
					// The result has the form "status|detail": "1" means paid, "0" pending and
					// "-1" failed with a message. Any other status does nothing.
					string[] State = result.Split('|');
					if (State[0] == "1")
					{
						this.ReceiptManage.UPdatafill(this.out_trade, State[1], "支付成功", "");
						this.InsertPI();
					}
					else if (State[0] == "0")
					{
						ExitSYS.show("提示", "等待支付");
						// Each timer is added to components, so it is disposed with the form.
						this.timer = new Timer(this.components);
						timer.Interval = 5000;
						timer.Tick += new EventHandler(this.queryS);
						timer.Start();
					}
					else if (State[0] == "-1")
					{
						MessageBox.Show(State[1]);
					}
				}
			}
		}

		public void queryS(object sender, EventArgs e)
		{
			string query = this.ReceiptManage.querySaobei(this.out_trade);
			string[] queryStatus = query.Split('|');
			// S is raised before the check, so ticks at S = 5 to 60 act on the query result. The
			// tick at 65 still queries but ignores the result and marks the order as timed out.
			this.S += 5;
			Timer timer = sender as Timer;
			if (this.S <= 60)
			{
				if (queryStatus[0] == "1")
				{
					if (timer != null)
					{
						timer.Stop();
					}
					MessageBox.Show("收款成功\r\n" + queryStatus[1]);
					this.ReceiptManage.UPdatafill(this.out_trade, queryStatus[1], "支付成功", "");
					this.S = 0;
					this.InsertPI();
				}
				else if (queryStatus[0] == "-1")
				{
					if (timer != null)
					{
						timer.Stop();
					}
					MessageBox.Show("收款失败\r\n" + queryStatus[1]);
					this.S = 0;
				}
			}
			else
			{
				if (timer != null)
				{
					timer.Stop();
				}
				MessageBox.Show("订单超时，收款失败");
				this.S = 0;
				this.ReceiptManage.UPdatafill(this.out_trade, "", "订单超时", "");
			}
		}

		private void scanCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (this.scanCheck.Checked)
			{
				this.Auth_code_txt.Enabled = true;
				foreach (object item in this.PaymentPanel.Controls)
				{
					// The cast relies on Load having put only radio buttons in PaymentPanel.
					SkinRadioButton skinRadioButton = (SkinRadioButton)item;
					skinRadioButton.Checked = false;
				}
			}
			else
			{
				this.Auth_code_txt.Enabled = false;
			}
		}

		/// <summary>
		/// Disposing components also disposes any polling timers created for pending payments.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(PaymentIndebt));
			this.scanCheck = new SkinCheckBox();
			this.Auth_code_txt = new SkinWaterTextBox();
			this.ReceiptButton = new SkinButton();
			this.PriceLabel = new SkinLabel();
			this.logGroupBox = new SkinGroupBox();
			this.PaymentPanel = new SkinFlowLayoutPanel();
			this.logGroupBox.SuspendLayout();
			base.SuspendLayout();
			this.scanCheck.AutoSize = true;
			this.scanCheck.BackColor = Color.Transparent;
			this.scanCheck.Checked = true;
			this.scanCheck.CheckState = CheckState.Checked;
			this.scanCheck.ControlState = ControlState.Normal;
			this.scanCheck.DownBack = null;
			this.scanCheck.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			this.scanCheck.Location = new Point(65, 101);
			this.scanCheck.MouseBack = null;
			this.scanCheck.Name = "scanCheck";
			this.scanCheck.NormlBack = null;
			this.scanCheck.SelectedDownBack = null;
			this.scanCheck.SelectedMouseBack = null;
			this.scanCheck.SelectedNormlBack = null;
			this.scanCheck.Size = new Size(75, 21);
			this.scanCheck.TabIndex = 92;
			this.scanCheck.Text = "扫呗支付";
			this.scanCheck.UseVisualStyleBackColor = false;
			this.scanCheck.CheckedChanged += new EventHandler(this.scanCheck_CheckedChanged);
			this.Auth_code_txt.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.Auth_code_txt.Location = new Point(99, 160);
			this.Auth_code_txt.Name = "Auth_code_txt";
			this.Auth_code_txt.Size = new Size(373, 31);
			this.Auth_code_txt.TabIndex = 93;
			this.Auth_code_txt.WaterColor = Color.FromArgb(127, 127, 127);
			this.Auth_code_txt.WaterText = "扫呗支付码";
			this.Auth_code_txt.KeyPress += new KeyPressEventHandler(this.Auth_code_txt_KeyPress);
			this.ReceiptButton.BackColor = Color.Transparent;
			this.ReceiptButton.ControlState = ControlState.Normal;
			this.ReceiptButton.DownBack = null;
			this.ReceiptButton.DrawType = DrawStyle.Img;
			this.ReceiptButton.Font = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.ReceiptButton.ForeColor = Color.White;
			this.ReceiptButton.Location = new Point(1, 7);
			this.ReceiptButton.MouseBack = null;
			this.ReceiptButton.Name = "ReceiptButton";
			this.ReceiptButton.NormlBack = null;
			this.ReceiptButton.Size = new Size(373, 44);
			this.ReceiptButton.TabIndex = 0;
			this.ReceiptButton.Text = "收款";
			this.ReceiptButton.UseVisualStyleBackColor = false;
			this.ReceiptButton.Click += new EventHandler(this.ReceiptButton_Click);
			this.PriceLabel.AutoSize = true;
			this.PriceLabel.BackColor = Color.Transparent;
			this.PriceLabel.BorderColor = Color.White;
			this.PriceLabel.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.PriceLabel.Location = new Point(246, 241);
			this.PriceLabel.Name = "PriceLabel";
			this.PriceLabel.Size = new Size(79, 20);
			this.PriceLabel.TabIndex = 84;
			this.PriceLabel.Text = "收款金额：";
			this.logGroupBox.BackColor = Color.Transparent;
			this.logGroupBox.BorderColor = Color.Transparent;
			this.logGroupBox.Controls.Add(this.ReceiptButton);
			this.logGroupBox.ForeColor = Color.Blue;
			this.logGroupBox.Location = new Point(98, 324);
			this.logGroupBox.Name = "logGroupBox";
			this.logGroupBox.RectBackColor = Color.FromArgb(255, 102, 0);
			this.logGroupBox.RoundStyle = RoundStyle.All;
			this.logGroupBox.Size = new Size(374, 51);
			this.logGroupBox.TabIndex = 83;
			this.logGroupBox.TabStop = false;
			this.logGroupBox.TitleBorderColor = Color.Red;
			this.logGroupBox.TitleRectBackColor = Color.White;
			this.logGroupBox.TitleRoundStyle = RoundStyle.All;
			this.PaymentPanel.BackColor = Color.Transparent;
			this.PaymentPanel.ControlState = ControlState.Normal;
			this.PaymentPanel.DownBack = null;
			this.PaymentPanel.Font = new Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.PaymentPanel.Location = new Point(141, 95);
			this.PaymentPanel.MouseBack = null;
			this.PaymentPanel.Name = "PaymentPanel";
			this.PaymentPanel.NormlBack = null;
			this.PaymentPanel.Size = new Size(365, 44);
			this.PaymentPanel.TabIndex = 82;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.CaptionBackColorBottom = Color.FromArgb(1, 105, 202);
			this.CaptionBackColorTop = Color.FromArgb(1, 105, 202);
			this.CaptionFont = new Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Pixel);
			this.CaptionHeight = 55;
			base.ClientSize = new Size(570, 395);
			this.CloseBoxSize = new Size(42, 51);
			this.CloseDownBack = Resources.cc;
			this.CloseMouseBack = Resources.cch;
			this.CloseNormlBack = Resources.cc;
			base.Controls.Add(this.scanCheck);
			base.Controls.Add(this.Auth_code_txt);
			base.Controls.Add(this.PriceLabel);
			base.Controls.Add(this.logGroupBox);
			base.Controls.Add(this.PaymentPanel);
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			this.MaxDownBack = Resources.c;
			base.MaximumSize = new Size(570, 395);
			this.MaxMouseBack = Resources.ch;
			this.MaxNormlBack = Resources.c;
			this.MaxSize = new Size(42, 51);
			this.MiniDownBack = Resources.j;
			this.MiniMouseBack = Resources.jh;
			base.MinimumSize = new Size(570, 395);
			this.MiniNormlBack = Resources.j;
			this.MiniSize = new Size(42, 51);
			base.Name = "PaymentIndebt";
			this.RestoreDownBack = Resources.c;
			this.RestoreMouseBack = Resources.ch;
			this.RestoreNormlBack = Resources.c;
			this.ShowDrawIcon = false;
			this.Text = "挂账结清";
			this.TitleColor = Color.White;
			base.Load += new EventHandler(this.PaymentIndebt_Load);
			this.logGroupBox.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
