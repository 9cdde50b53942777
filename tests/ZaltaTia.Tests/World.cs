using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ModelS;
using PelraDor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZaltaTia.Tests
{
    /// <summary>
    /// A fresh cloud server replacement for each test, with Config.ini beside the tests pointing at it.
    /// </summary>
    public static class World
    {
        /// <summary>
        /// Each Start moves to the next port, starting at 18091, so a previous test's stopped
        /// server is never reached. Tests share this server, Config.ini and Program's static
        /// fields, which is why parallel runs are off.
        /// </summary>
        private static int port = 18090;
        private static CloudServer.Server server;

        public static void Start()
        {
            if (server != null)
            {
                server.Stop();
            }
            port++;
            server = CloudServer.Server.Start(port);
            string url = "http://127.0.0.1:" + port;
            // Rewriting Config.ini resets FirstLog and IsCLogTime to true. It also drops any shop,
            // staff or token an earlier test left.
            File.WriteAllText(Path.Combine(Application.StartupPath, "Config.ini"),
                "[SYSTEM]\nURL=" + url + "\nPayURL=" + url + "\nFirstLog=true\nIsCLogTime=true\nPayment=现金,微信,支付宝\n");
            // File.Delete does nothing for a missing file. Removing it means PrintText sees only
            // this test's printing.
            File.Delete(Path.Combine(Application.StartupPath, "print.txt"));
        }

        /// <summary>A fresh server, and the cashier logged in at shop 1 as Login leaves it.</summary>
        public static void StartAs(string cashier)
        {
            Start();
            GMManage gm = new GMManage();
            gm.WriteS("SYSTEM", "ShopID", "1");
            gm.WriteS("SYSTEM", "ShopName", "泉水总店");
            // The cashier login stores the staff token in Config.ini, where the next lines read it
            // into Program.
            Assert.True(new LoginManage().IsMainLog(new T_Staff { CashierId1 = cashier, CaPassWord1 = cashier }));
            Program.StName = cashier;
            Program.StaffToken = GMManage.Reads("SYSTEM", "StaffToken", "");
            Program.ShopID = "1";
            Program.ShopName = "泉水总店";
            // The shift starts a minute back, so sales made during the test fall inside it.
            Program.LogTime = DateTime.Now.AddMinutes(-1);
        }

        /// <summary>Runs the action with the cashier's staff token gone stale, so that the server refuses every call.</summary>
        public static void Stale(Action action)
        {
            string token = GMManage.Reads("SYSTEM", "StaffToken", "");
            new GMManage().WriteS("SYSTEM", "StaffToken", "stale");
            action();
            new GMManage().WriteS("SYSTEM", "StaffToken", token);
        }

        public static string PrintText()
        {
            string path = Path.Combine(Application.StartupPath, "print.txt");
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        public static T Field<T>(object form, string name)
        {
            // A wrong name makes GetField return null, and the call then fails with
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Types the auth code into the scan-pay box and presses Enter.</summary>
        public static void Scan(Form form, string authCode)
        {
            Field<TextBox>(form, "Auth_code_txt").Text = authCode;
            // '\r' is the character Enter sends to KeyPress.
            form.GetType().GetMethod("Auth_code_txt_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, new KeyPressEventArgs('\r') });
        }

        /// <summary>Presses Enter twice on the auth code; the code is then paid and the form's own polling runs until it closes.</summary>
        public static void ScanTwiceUntilPaid(Form form, string authCode)
        {
            Scan(form, authCode);
            Scan(form, authCode);
            CloudServer.SaobeiGateway.MarkPaid(authCode);
            // Returns after 8 seconds even if the form is still open, and the test's asserts then
            // fail.
            Screen.Until(() => !form.Visible, 8);
        }

        /// <summary>Calls a form's event handler as its control would.</summary>
        public static void Call(object form, string handler)
        {
            // The form itself is passed as the sender.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, new object[] { form, EventArgs.Empty });
        }
    }

    /// <summary>
    /// Answers the dialogs the program opens while an action runs: records and closes each
    /// message (ExitSYS with the given answer, MessageBox with OK) and works the forms it is told of.
    /// </summary>
    public class Screen
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        private readonly Dictionary<Type, Action<Form>> handlers = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> seen = new HashSet<Form>();

        public Screen On<T>(Action<T> action) where T : Form
        {
            // One handler per form type. A later On for the same type replaces it.
            handlers[typeof(T)] = f => action((T)f);
            return this;
        }

        public Screen Run(Action action)
        {
            // The timer must run before the action, because the action can block inside a modal
            // dialog. Its Tick still fires in that dialog's message loop.
            using (NewTimer())
            {
                action();
            }
            // Answered forms are disposed afterwards. seen is not cleared, so a reused Screen
            // keeps skipping them.
            foreach (Form form in seen)
            {
                form.Dispose();
            }
            return this;
        }

        /// <summary>Lets the program's own timers run until done, at most the given seconds.</summary>
        public static void Until(Func<bool> done, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                // DoEvents lets the program's WinForms timers tick while waiting.
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private Timer NewTimer()
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += Tick;
            timer.Start();
            return timer;
        }

        private void Tick(object sender, EventArgs e)
        {
            // Copied first, because closing forms changes OpenForms during the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Each form is handled once. A hidden form is picked up on a later tick, once it
                // shows.
                if (!form.Visible || seen.Contains(form))
                {
                    continue;
                }
                if (form is ExitSYS)
                {
                    seen.Add(form);
                    Messages.Add(form.Controls[0].Text);
                    // Setting DialogResult closes a modal form with that answer.
                    form.DialogResult = Answer;
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    seen.Add(form);
                    // The text comes from the private msgbox_text field.
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form));
                    form.Close();
                }
                else if (handlers.ContainsKey(form.GetType()))
                {
                    seen.Add(form);
                    // A second timer runs while the handler works the form, so dialogs it opens
                    // are answered too.
                    using (NewTimer())
                    {
                        handlers[form.GetType()](form);
                    }
                }
            }
        }
    }
}
