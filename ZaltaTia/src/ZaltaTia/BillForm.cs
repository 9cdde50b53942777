/*
 * Bill lookup window. The search button turns the time-range choice and an optional order number
 * into a ShowOrder query that fills the order list. Clicking an order loads its items into the
 * lower list. The context-menu action calls DeleteOrder for the selected order, then reloads
 * orders around that order's time. stratTime and EndTime are shared fields that each search or
 * reversal rewrites.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using CCWin.SkinClass;

namespace ZaltaTia
{
    public partial class BillForm : CCWin.Skin_Color
    {
        PelraDor.BillFormManage BillFormManage = new PelraDor.BillFormManage();
        public BillForm()
        {
            InitializeComponent();
            // The static field ends up holding the menu of the most recently constructed BillForm.
            RightSkinContext = RightClick;
        }
        public static CCWin.SkinControl.SkinContextMenuStrip RightSkinContext = new CCWin.SkinControl.SkinContextMenuStrip();
        string stratTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        string EndTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        private void BillForm_Load(object sender, EventArgs e)
        {
            WhereBox.SelectedIndex = 0;
            RightClick.Visible = false;
        }

        private void Searching_btn_Click(object sender, EventArgs e)
        {
            string number = "";
            //搜索方式
            if (WhereBox.SelectedIndex == 0)
            {//最近一小时
                stratTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // stratTime holds now and EndTime the earlier bound, e.g. 10:00 and 09:00 for
                // index 0. ShowOrder receives EndTime first, so the earlier time always comes
                // first. With no selection, the previous values stay.
                EndTime = DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else if (WhereBox.SelectedIndex == 1)
            {//最近一天
                stratTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                EndTime = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss");
            }
            else if (WhereBox.SelectedIndex == 2)
            {//最近一周
                stratTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                EndTime = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd HH:mm:ss");
            }

            if (OrderTxt.Text.Length != 0)
            {//搜索
                number = OrderTxt.Text;
            }

            BillFormManage.ShowOrder(Show_list, EndTime, stratTime, number);
        }

        private void Show_list_Click(object sender, EventArgs e)
        {
            // Column 1 is used as the order key here and in the reversal. An empty selection makes
            // SelectedItems[0] throw.
            BillFormManage.ShowOrderShop(ShowShop_list, Show_list.SelectedItems[0].SubItems[1].Text);
        }

        private void 反结账ToolStripMenuItem_Click(object sender, EventArgs e)
        {//反结账
            try
            {
                //开始时间
                stratTime = Convert.ToDateTime(Show_list.SelectedItems[0].SubItems[2].Text).AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss");
                //结束时间
                EndTime = Convert.ToDateTime(Show_list.SelectedItems[0].SubItems[2].Text).AddHours(1).ToString("yyyy-MM-dd HH:mm:ss");
                BillFormManage.DeleteOrder(Show_list.SelectedItems[0].SubItems[1].Text);
                BillFormManage.ShowOrder(Show_list, stratTime, EndTime, null);
            }
            catch (Exception)
            {
                ExitSYS.show("提示", "反结账失败");
            }
        }
    }
}
