/*
 * Modal message box with a title, a text, and OK and Cancel buttons, built in code. The buttons
 * carry DialogResult.OK and Cancel, so a click closes the dialog with that result. Enter and Esc
 * map to the same buttons through AcceptButton and CancelButton. show creates one box, shows it,
 * disposes it and returns the result.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaTia
{
    /// <summary>
    /// 提示框：确定、取消
    /// </summary>
    public class ExitSYS : CCWin.Skin_Color
    {
        private CCWin.SkinControl.SkinLabel TextLab = new CCWin.SkinControl.SkinLabel();
        private CCWin.SkinControl.SkinButton OKButton = new CCWin.SkinControl.SkinButton();
        private CCWin.SkinControl.SkinButton CancelButtons = new CCWin.SkinControl.SkinButton();

        public ExitSYS(string title, string text)
        {
            this.Text = title;
            this.ClientSize = new Size(360, 160);
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.TextLab.Text = text;
            this.TextLab.Location = new Point(20, 20);
            this.TextLab.Size = new Size(320, 70);
            this.OKButton.Text = "确定";
            // Giving the button a DialogResult makes a click close the modal form with that value,
            // with no click handler needed.
            this.OKButton.DialogResult = DialogResult.OK;
            this.OKButton.Location = new Point(80, 105);
            this.OKButton.Size = new Size(90, 35);
            this.CancelButtons.Text = "取消";
            this.CancelButtons.DialogResult = DialogResult.Cancel;
            this.CancelButtons.Location = new Point(190, 105);
            this.CancelButtons.Size = new Size(90, 35);
            this.Controls.AddRange(new Control[] { TextLab, OKButton, CancelButtons });
            this.AcceptButton = OKButton;
            this.CancelButton = CancelButtons;
        }

        /// <summary>
        /// 显示提示，返回所按的按钮
        /// </summary>
        public static DialogResult show(string title, string text)
        {
            // using disposes the form after ShowDialog returns, and the result is taken before
            // disposal. Closing with the title bar's close box gives DialogResult.Cancel.
            using (ExitSYS exit = new ExitSYS(title, text))
            {
                return exit.ShowDialog();
            }
        }
    }
}
