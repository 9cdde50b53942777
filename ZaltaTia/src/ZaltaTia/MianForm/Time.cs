/*
 * Exports one chosen day of records to tab-separated files on the desktop when the OK button is
 * clicked. Saveflie asks the PelraDor manager objects for orders, handovers and member top-ups
 * between midnight of the date in EndTime and midnight of the next day. It collects the first
 * comma field of each order and handover row as an ID to fetch their detail lists, then fetches
 * the debt list without the selected date. It passes each list to write, which appends one titled
 * block per call. Any exception stops the export and reaches OK_btn_Click, which reports it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using CCWin.SkinClass;
using PelraDor;

namespace ZaltaTia.MianForm
{
    public partial class Time : CCWin.Skin_Color
    {
        public Time()
        {
            // Must run before anything reads EndTime, because it creates the date picker and wires
            // the Click and Load handlers.
            InitializeComponent();
        }
        /// <summary>
        /// These four manager instances are created with the form and are the only data sources
        /// Saveflie uses.
        /// </summary>
        PelraDor.BillFormManage BillFormManage = new PelraDor.BillFormManage();
        PelraDor.HandoverManage HandoverManage = new PelraDor.HandoverManage();
        PelraDor.MenberFormManage MenberFormManage = new PelraDor.MenberFormManage();
        PelraDor.IndebtManage IndebtManage = new PelraDor.IndebtManage();
        private void Time_Load(object sender, EventArgs e)
        {
         
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void OK_btn_Click(object sender, EventArgs e)
        {
            try
            {

                // Saveflie must return before the success message and DialogResult are set, so a
                // partial export never reports success.
                Saveflie();
                ExitSYS.show("提示", "保存成功至桌面");
                // Setting DialogResult to OK closes a form that was shown modally and tells the
                // caller the export finished.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ea)
            {

                // DialogResult is left unchanged here, so the form stays open, and any files
                // written before the failure remain on the desktop.
                MessageBox.Show("保存失败" + "\r\n" + ea.Message);
            }
        }
        //保存方法
        private void Saveflie()
        {
         
                // Date cuts the picked value to midnight and AddDays(1).Date gives the next
                // midnight, so both bounds always format with a time of 00:00:00.
                List<string> Orderlist = BillFormManage.ShowOrderlsit(EndTime.Value.Date.ToString("yyyy-MM-dd HH:mm:ss"), EndTime.Value.AddDays(1).Date.ToString("yyyy-MM-dd HH:mm:ss"), null);//账单表
                List<string> OrderID = new List<string>();
                write("订单表", System.DateTime.Now, Program.StName.ToString(), Orderlist);
                for (int i = 0; i < Orderlist.Count; i++)
                {
                    // Only the text before the first comma is kept as the order ID. A row without
                    // a comma yields the whole row.
                    OrderID.Add(Orderlist[i].Split(',')[0]);
                }
                write("订单详情表", System.DateTime.Now, Program.StName.ToString(), BillFormManage.ShowOrderShoplsit(OrderID));//账单详情
                List<string> Handoverlist = HandoverManage.ShowOrderlist(EndTime.Value.Date.ToString("yyyy-MM-dd HH:mm:ss"), EndTime.Value.AddDays(1).Date.ToString("yyyy-MM-dd HH:mm:ss"));
                List<string> HandoverID = new List<string>();
                for (int i = 0; i < Handoverlist.Count; i++)
                {
                    HandoverID.Add(Handoverlist[i].Split(',')[0]);
                }
                write("交班表", System.DateTime.Now, Program.StName.ToString(), Handoverlist);//交班表
                write("交班详情表", System.DateTime.Now, Program.StName.ToString(), HandoverManage.ShowHandOverInfolist(HandoverID));//交班详细表
                write("支出表", System.DateTime.Now, Program.StName.ToString(), HandoverManage.ShowExpendlist(HandoverID));//交班详情支出表
                write("会员充值表", System.DateTime.Now, Program.StName.ToString(), MenberFormManage.ShowOrderlsit(EndTime.Value.Date.ToString("yyyy-MM-dd HH:mm:ss"), EndTime.Value.AddDays(1).Date.ToString("yyyy-MM-dd HH:mm:ss")));//接待充值情况表
                // This list is fetched without the selected date, unlike the others.
                write("挂账表", System.DateTime.Now, Program.StName.ToString(), IndebtManage.indebt("", "", ""));
          
        }

        //定义一个写入方法

        private void write(string Title, DateTime date, string Staff, List<string> Datalsit)
        {



            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);;//获取桌面路径
            string path = Path.Combine(desktop, Title + ".csv");//拼接文件保存路径
            // The writer opens in append mode, so a second export adds another header block to the
            // same file instead of replacing it. Encoding.Unicode writes UTF-16.
            StreamWriter sw = new StreamWriter(path, true, System.Text.Encoding.Unicode);//设置编码

            // date is concatenated with its default ToString, so its format follows the current
            // culture.
            string head = Title + "\r\n" + "日期：" + date + "\r\n" + "制表人：" + Staff + "\r\n" + "\r\n";
            sw.Write(head);
            string Str = "";
            string Caption = "";
            // The switch has no default branch, so an unknown Title produces a file that holds
            // only the header block.
            switch (Title)
            {
                case "订单表":
                    Caption = "序号" + "\t" + "时间" + "\t" + "消费金额" + "\t" + "实际金额" + "\t" + "支付方式" + "\t" + "收银员" + "\t" + "折扣" + "\t" + "挂账标号" + "\t" + "\r\n";
                    sw.Write(Caption);
                    for (int i = 0; i < Datalsit.Count; i++)
                    {

                        // Each order row needs at least eight comma fields, and field 1 must parse
                        // as a date. Otherwise an exception ends the whole export.
                        Str = Datalsit[i].Split(',')[0] + "\t" + Convert.ToDateTime(Datalsit[i].Split(',')[1]) + "\t" + Datalsit[i].Split(',')[2] + "\t" + Datalsit[i].Split(',')[3] +"\t"+Datalsit[i].Split(',')[4] + "\t" + Datalsit[i].Split(',')[5] + "\t" + Datalsit[i].Split(',')[6] + "\t" + Datalsit[i].Split(',')[7] + "\t" + "\r\n";
                        sw.Write(Str);
                    }
                    break;
                case "订单详情表":
                    Caption = "序号" + "\t" + "订单号" + "\t" + "商品名称" + "\t" + "商品单位" + "\t" + "数量" + "\t" + "金额" + "\t" + "收银员" + "\t" + "口味" + "\t" + "\r\n";
                    sw.Write(Caption);
                    for (int i = 0; i < Datalsit.Count; i++)
                    {
                        // Detail rows get the zero-based loop index as their serial, so the first
                        // row is numbered 0. The stored fields 0–6 follow it.
                        Str = i + "\t" + Datalsit[i].Split(',')[0] + "\t" + Datalsit[i].Split(',')[1] + "\t" + Datalsit[i].Split(',')[2] + "\t" + Datalsit[i].Split(',')[3] + "\t" + Datalsit[i].Split(',')[4] + "\t" + Datalsit[i].Split(',')[5] + "\t" + Datalsit[i].Split(',')[6] + "\t" + "\r\n";
                        sw.Write(Str);
                    }
                    break;
                case "交班表":
                    Caption = "序号" + "\t" + "交班员工" + "\t" + "交班时间" + "\t" + "实收" + "\t" +"应收"+"\t"+ "\r\n";
                    sw.Write(Caption);
                    for (int i = 0; i < Datalsit.Count; i++)
                    {
                        // Handover rows use their own field 0 as the serial. That is the same
                        // value Saveflie collected as the handover ID.
                        Str = Datalsit[i].Split(',')[0] + "\t" + Datalsit[i].Split(',')[1] + "\t" + Datalsit[i].Split(',')[2] + "\t" + Datalsit[i].Split(',')[3] +"\t"+ Datalsit[i].Split(',')[4] +  "\t" + "\r\n";
                        sw.Write(Str);
                    }
                    break;
                case "交班详情表":
                    Caption = "序号" + "\t" + "支付方式" + "\t" + "笔数" + "\t" + "总金额" + "\t" + "交班序号" + "\t" + "\r\n";
                    sw.Write(Caption);
                    for (int i = 0; i < Datalsit.Count; i++)
                    {
                        // This block numbers rows from 0 with the loop index, as the order details
                        // do.
                        Str = i + "\t" + Datalsit[i].Split(',')[0] + "\t" + Datalsit[i].Split(',')[1] + "\t" + Datalsit[i].Split(',')[2] + "\t" + Datalsit[i].Split(',')[3] + "\t" + "\r\n";
                        sw.Write(Str);
                    }
                    break;
                case "支出表":
                    Caption = "序号" + "\t" + "项目名称" + "\t" + "金额" + "\t" + "交班序号" + "\t" + "\r\n";
                    sw.Write(Caption);
                    for (int i = 0; i < Datalsit.Count; i++)
                    {
                        // Only three stored fields are written after the index, so each expense
                        // row needs at least three.
                        Str = i + "\t" + Datalsit[i].Split(',')[0] + "\t" + Datalsit[i].Split(',')[1] + "\t" + Datalsit[i].Split(',')[2] + "\t"  + "\r\n";
                        sw.Write(Str);
                    }
                    break;
                case "会员充值表":
                    Caption = "序号" + "\t" + "充值会员" + "\t" + "充值时间" + "\t" + "充值金额" + "\t" + "支付方式" + "\t" + "收银员" + "\t" + "\r\n";
                    sw.Write(Caption);
                    for (int i = 0; i < Datalsit.Count; i++)
                    {
                        // The member's field 0 is written as the serial, followed by five more
                        // fields.
                        Str = Datalsit[i].Split(',')[0] + "\t" + Datalsit[i].Split(',')[1] + "\t" + Datalsit[i].Split(',')[2] + "\t" + Datalsit[i].Split(',')[3] + "\t" + Datalsit[i].Split(',')[4] + "\t" + Datalsit[i].Split(',')[5] + "\t" + "\r\n";
                        sw.Write(Str);
                    }
                    break;
                case "挂账表":
                    Caption = "挂账标号" + "\t" + "姓名" + "\t" + "身份证号码" + "\t" + "手机号"  + "\t" + "金额" + "\t" + "结清时间" + "\t" + "\r\n";
                    sw.Write(Caption);
                    for (int i = 0; i < Datalsit.Count; i++)
                    {
                        // Field 4 is not written, so the row needs at least seven fields even
                        // though it shows six.
                        Str = Datalsit[i].Split(',')[0] + "\t" + Datalsit[i].Split(',')[1] + "\t" + Datalsit[i].Split(',')[2] + "\t" + Datalsit[i].Split(',')[3] + "\t" + Datalsit[i].Split(',')[5] + "\t" + Datalsit[i].Split(',')[6] + "\t" + "\r\n";
                        sw.Write(Str);
                    }
                    break;
            }
            sw.Flush();
            // Each call closes its own writer, which releases the file before the next write call
            // opens another one.
            sw.Close();
        }
    }
}
