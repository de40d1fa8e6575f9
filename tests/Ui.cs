using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mibelor.PC.Common;
using Mibelor.PC.UI;
using Mibelor.PC.UI.EN;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mibelor.PC.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would, on the test's thread.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Opens the main window as Program.Main does and returns the screen it shows.</summary>
        public static RegEmail Start()
        {
            Globals.Parent?.Close();
            new MainForm().Show();
            Application.DoEvents();
            return (RegEmail)Screen();
        }

        /// <summary>The one screen in the main window.</summary>
        public static BaseUI Screen()
        {
            return Globals.Parent.Controls.OfType<BaseUI>().Single();
        }

        /// <summary>Types into the registration screen's four fields.</summary>
        public static void Fill(RegEmail screen, string email, string nickName, string pwd, string rePwd)
        {
            Get<TextBox>(screen, "txtEmail").Text = email;
            Get<TextBox>(screen, "txtNickname").Text = nickName;
            Get<TextBox>(screen, "txtPwd").Text = pwd;
            Get<TextBox>(screen, "txtRePwd").Text = rePwd;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Any).GetValue(owner);
        }

        /// <summary>Raises a control's event as a user's action does, e.g. Raise(label, "OnClick").</summary>
        public static void Raise(Control control, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action, pumps until done(texts) holds, and returns texts: those of the message
        /// boxes it showed, each closed as it opens.
        /// </summary>
        public static List<string> Pump(Action action, Func<List<string>, bool> done)
        {
            List<string> texts = new List<string>();
            Timer closer = new Timer { Interval = 100 };
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(Get<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            closer.Start();
            action();
            DateTime deadline = DateTime.Now.AddSeconds(20);
            while (!done(texts) && DateTime.Now < deadline)
            {
                Application.DoEvents();
            }
            closer.Dispose();
            Assert.True(done(texts), "timed out");
            return texts;
        }
    }
}
