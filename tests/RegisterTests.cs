/*
 * Round-trip tests for the Register button against a Python server script. The script is found by
 * walking up from the test folder and started for each test on the port of App.config's ServerUrl.
 * The constructor waits until that port accepts connections and ticks the agree box, and Dispose
 * stops the server and resets the static device id. Each test fills the form, clicks through
 * Ui.Pump, and checks either the step-2 screen with RegisterModel or the message box with a
 * restored screen.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Mibelor.PC.DAL;
using Mibelor.PC.Model;
using Mibelor.PC.UI.EN;
using Xunit;

namespace Mibelor.PC.Tests
{
    /// <summary>
    /// Register's round trip through the stand-in server from stubs/, started for each test on
    /// the port of the test's App.config.
    /// </summary>
    public class RegisterTests : IDisposable
    {
        readonly Process server;
        readonly RegEmail screen = Ui.Start();
        readonly Label reg, status;

        public RegisterTests()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one directory at a time from the test output folder until the folder holding
            // stubs/reg_server.py is found.
            while (!File.Exists(Path.Combine(root, "stubs/reg_server.py")))
            {
                root = Path.GetDirectoryName(root);
            }
            // The port comes from the same setting WebDAL posts to, so the server and the client
            // agree.
            int port = new Uri(ConfigurationManager.AppSettings["ServerUrl"]).Port;
            // UseShellExecute is false so python3 runs as a child process whose handle Dispose can
            // kill.
            server = Process.Start(new ProcessStartInfo("python3", Path.Combine(root, "stubs/reg_server.py") + " " + port) { UseShellExecute = false });
            // Retries the connection every 100 ms. The exception filter lets the SocketException
            // escape once 10 seconds have passed, which fails the test instead of looping forever.
            for (DateTime deadline = DateTime.Now.AddSeconds(10); ; Thread.Sleep(100))
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException) when (DateTime.Now < deadline)
                {
                }
            }
            reg = Ui.Get<Label>(screen, "lb_reg");
            status = Ui.Get<Label>(screen, "lb_handler_status");
            // Ticks the agree box so Register gets past the terms check in every test.
            Ui.Raise(Ui.Get<Label>(screen, "checkBox_agree"), "OnClick");
        }

        public void Dispose()
        {
            // Register_WithoutServer_ShowsNoNetwork has already killed the server, so it is killed
            // only if it is still running.
            if (!server.HasExited)
            {
                server.Kill();
            }
            server.WaitForExit();
            // Device is static, and Register_ShowsTheServersRefusal changes its id, so it is
            // cleared for later tests.
            Device.DeviceInfo = "";
        }

        static string NewNickName()
        {
            // "u" plus 10 hex digits gives 11 letters and digits, which passes the screen's
            // 2-to-12-character nickname check and does not repeat a name the server already
            // holds.
            return "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        /// <summary>Fills the fields, clicks Register, and returns the messages shown.</summary>
        List<string> Register(string nickName)
        {
            Ui.Fill(screen, "tom@example.com", nickName, "secret1", "secret1");
            // Stops when a message box has appeared or the screen has been replaced by RegStep2.
            return Ui.Pump(() => Ui.Raise(reg, "OnClick"), texts => texts.Count > 0 || Ui.Screen() is RegStep2);
        }

        void AssertBackOnRegEmail()
        {
            // After a refusal, the same RegEmail instance must still be shown, with Register
            // enabled again and the busy label hidden.
            Assert.Same(screen, Ui.Screen());
            Assert.True(reg.Enabled);
            Assert.False(status.Visible);
        }

        /// <summary>Refuses reads off the thread that made it, as a Windows control does under a debugger.</summary>
        class UiThreadTextBox : TextBox
        {
            public override string Text
            {
                // InvokeRequired is true when the call comes from a thread other than the one that
                // made the control.
                get { Assert.False(InvokeRequired, "read off the UI thread"); return base.Text; }
                set { base.Text = value; }
            }
        }

        [Fact]
        public void Register_GoesOnToStep2()
        {
            string nickName = NewNickName();
            TextBox box = new UiThreadTextBox();
            screen.Controls.Add(box);
            // Swaps the screen's private nickname field for the checking box, so a read of the
            // nickname off the UI thread fails the test.
            typeof(RegEmail).GetField("txtNickname", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, box);
            Assert.Empty(Register(nickName));
            Assert.IsType<RegStep2>(Ui.Screen());
            // These are the values the test expects the screen to store after the server accepts,
            // including today's date as the birthday.
            Assert.Equal("1", RegisterModel.UserId);
            Assert.Equal(nickName, RegisterModel.NickName);
            Assert.Equal("tom@example.com", RegisterModel.Email);
            Assert.Equal("secret1", RegisterModel.Password);
            Assert.Equal("0", RegisterModel.Phone);
            Assert.Equal(new[] { "14", "90", DateTime.Now.ToString("yyyy-MM-dd") },
                new[] { RegisterModel.Weight, RegisterModel.Height, RegisterModel.Birthday });
        }

        [Fact]
        public void Register_ShowsTheServersRefusal()
        {
            string nickName = NewNickName();
            // The same device id is sent both by the direct WebDAL call and by the screen's
            // registration.
            Device.DeviceInfo = "watch-" + nickName;
            // Registers the nickname and device directly, so the screen's attempts below collide
            // with them.
            Assert.Equal("0", WebDAL.Reg_Email("ann@example.com", "", nickName, "secret1", "")["result"]);

            Assert.Equal(new[] { "The nickname has been registered,please fill another" }, Register(nickName));
            AssertBackOnRegEmail();
            // A fresh nickname clears the name clash, leaving only the device already bound to the
            // first account.
            Assert.Equal(new[] { "The current device has been bound to other accounts" }, Register(NewNickName()));
            AssertBackOnRegEmail();
        }

        [Fact]
        public void Register_WithoutServer_ShowsNoNetwork()
        {
            // With the server gone, the post cannot connect.
            server.Kill();
            server.WaitForExit();
            Stopwatch watch = Stopwatch.StartNew();
            Assert.Equal(new[] { "Unable to connect to the server please check the network connection" }, Register(NewNickName()));
            // The no-network message is expected only after at least 5 seconds have passed.
            Assert.True(watch.Elapsed >= TimeSpan.FromSeconds(5));
            AssertBackOnRegEmail();
        }
    }
}
