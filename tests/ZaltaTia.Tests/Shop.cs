/*
 * Helpers that put a logged-in cashier's MainWater on screen and drive it by control name through
 * World. Goods are picked by selecting entries in a chain of list boxes, and payment by clicking a
 * radio button in PaymentPanel. Receive opens Receipt under a Screen that runs the test's action
 * on it. Orders and Lines read back what a sale left on the server.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CCWin.SkinControl;
using PelraDor;

namespace ZaltaTia.Tests
{
    /// <summary>
    /// The main window of a logged-in cashier, and what the tests read back from the server.
    /// </summary>
    public static class Shop
    {
        /// <summary>The main window with 少糖/珍珠奶茶 中杯 (12, member 10) and 柠檬茶 大杯 (13.5, member 11) in the cart.</summary>
        public static MainWater WithCart(string cashier)
        {
            // Each call starts a fresh test server and login, so every cart begins with no stored
            // orders.
            World.StartAs(cashier);
            MainWater main = new MainWater();
            main.Show();
            Pick(main, "饮品", "奶茶", "珍珠奶茶", "少糖", 0);
            Pick(main, "饮品", "果茶", "柠檬茶", null, 1);
            return main;
        }

        public static void Pick(MainWater main, string comm, string categ, string ware, string taste, int unit)
        {
            // The boxes are set in this order: section, category, ware, optional taste, then unit.
            Select(main, "CommSectBox", comm);
            Select(main, "GoCategBox", categ);
            Select(main, "WaresBox", ware);
            if (taste != null)
            {
                Select(main, "TasteBox", taste);
            }
            World.Field<ListBox>(main, "UnitBox").SelectedIndex = unit;
        }

        private static void Select(MainWater main, string box, string item)
        {
            ListBox list = World.Field<ListBox>(main, box);
            // IndexOf gives -1 for a missing item, and -1 clears the selection instead of
            // throwing.
            list.SelectedIndex = list.Items.IndexOf(item);
        }

        /// <summary>Opens Receipt from 收款 and works it.</summary>
        public static Screen Receive(MainWater main, Action<MianForm.Receipt> work, Screen screen = null)
        {
            // The handler is registered before the click, so Screen's timer can find the Receipt
            // while the click is still running. A passed-in screen keeps its messages for the
            // caller.
            return (screen ?? new Screen()).On(work).Run(() => World.Field<SkinButton>(main, "ReceiptButton").PerformClick());
        }

        /// <summary>Takes payment for the cart with the payment method.</summary>
        public static Screen Sell(MainWater main, string payment)
        {
            return Receive(main, r =>
            {
                Pay(r, payment);
                World.Field<SkinButton>(r, "ReceiptButton").PerformClick();
            });
        }

        public static void Pay(Form form, string payment)
        {
            Control panel = World.Field<Control>(form, "PaymentPanel");
            // First throws if no radio button has that text, and Cast throws if the panel holds
            // any other kind of control.
            panel.Controls.Cast<RadioButton>().First(r => r.Text == payment).PerformClick();
        }

        /// <summary>Today's orders: id,time,monetary,actual,payment,cashier,discount,indebtId.</summary>
        public static List<string[]> Orders()
        {
            // The window runs from midnight today to a minute ahead, so an order made just now
            // falls inside it. null is passed for the third filter.
            return new BillFormManage().ShowOrderlsit(DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss"), null).Select(o => o.Split(',')).ToList();
        }

        public static List<string> Lines(string orderId)
        {
            return new BillFormManage().ShowOrderShoplsit(new List<string> { orderId });
        }
    }
}
