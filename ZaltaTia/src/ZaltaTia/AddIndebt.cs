/*
 * Dialog for creating an on-account customer. It lays out name, ID number and phone boxes and an
 * OK button in code. On OK it builds a T_indebt and saves it through IndebtManage. On success it
 * shows a notice and closes with DialogResult.OK; on failure it stays open with no message, so OK
 * is the caller's only sign that an account was added.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinControl;

namespace ZaltaTia
{
    /// <summary>
    /// 添加挂账账号
    /// </summary>
    public class AddIndebt : CCWin.Skin_Color
    {
        PelraDor.IndebtManage IndebtManage = new PelraDor.IndebtManage();
        private SkinWaterTextBox NameTxt = new SkinWaterTextBox();
        private SkinWaterTextBox IDNoTxt = new SkinWaterTextBox();
        private SkinWaterTextBox PhoneTxt = new SkinWaterTextBox();
        private SkinButton OKButton = new SkinButton();

        public AddIndebt()
        {
            this.Text = "添加挂账账号";
            this.ClientSize = new Size(420, 260);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            // The boxes are placed 50 pixels apart starting at y 20, at 20, 70 and 120, which
            // leaves the button at 180 below them.
            int y = 20;
            foreach (SkinWaterTextBox box in new[] { NameTxt, IDNoTxt, PhoneTxt })
            {
                box.Location = new Point(40, y);
                box.Size = new Size(340, 30);
                y += 50;
            }
            NameTxt.Name = "NameTxt";
            NameTxt.WaterText = "姓名";
            IDNoTxt.Name = "IDNoTxt";
            IDNoTxt.WaterText = "身份证号";
            PhoneTxt.Name = "PhoneTxt";
            PhoneTxt.WaterText = "手机号码";
            OKButton.Name = "OKButton";
            OKButton.Text = "确定";
            OKButton.Location = new Point(40, 180);
            OKButton.Size = new Size(340, 44);
            OKButton.Click += new EventHandler(OKButton_Click);
            this.Controls.AddRange(new Control[] { NameTxt, IDNoTxt, PhoneTxt, OKButton });
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Fields are taken as typed with no checks, and the new account starts at zero owed.
            // ReDateTime is the current time formatted and parsed back, which drops fractions of a
            // second.
            ModelS.T_indebt T_indebt = new ModelS.T_indebt()
            {
                MemCarName1 = NameTxt.Text,
                IDNo1 = IDNoTxt.Text,
                Phone1 = PhoneTxt.Text,
                SumMoney1 = 0,
                ReDateTime1 = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))
            };
            // Setting DialogResult closes this modal form. ExitSYS.show runs first, so the notice
            // appears while this dialog is still open.
            if (IndebtManage.InsertMember(T_indebt))
            {
                ExitSYS.show("提示", "添加成功");
                DialogResult = DialogResult.OK;
            }
        }
    }
}
