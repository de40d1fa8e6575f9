/*
 * xUnit tests that drive the email registration screen through the main window, using reflection
 * helpers from Ui to fill fields, raise clicks and Enter events, and read labels, private fields
 * and background pixels. Message boxes are captured with Ui.Pump. The terms link is checked by
 * placing executables at the relative paths Process.Start runs, which record the address opened.
 * One test changes the static Globals.Cfg.System and puts it back in a finally block.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Mibelor.PC.Common;
using Mibelor.PC.UI.EN;
using Xunit;

namespace Mibelor.PC.Tests
{
    public class RegEmailTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh main window.
        /// Ui.Start closes the previous one.
        /// </summary>
        readonly RegEmail screen = Ui.Start();

        T C<T>(string name) where T : Control
        {
            // Reads the screen's private control field of that name.
            return Ui.Get<T>(screen, name);
        }

        /// <summary>Clicks Register and returns the message of the first failed check.</summary>
        string Submit(string box, string label)
        {
            // After the click, the failing field must hold focus and the busy label must stay
            // hidden.
            Ui.Raise(C<Label>("lb_reg"), "OnClick");
            Assert.True(C<TextBox>(box).Focused, box + " has no focus");
            Assert.False(C<Label>("lb_handler_status").Visible);
            return C<Label>(label).Text;
        }

        [Fact]
        public void Start_ShowsRegEmailInMainWindow()
        {
            // Globals.Parent is the MainForm that Ui.Start opened.
            Assert.Equal(new Size(1000, 600), Globals.Parent.Size);
            Assert.Equal(FormBorderStyle.None, Globals.Parent.FormBorderStyle);
            // The MainForm constructor leaves the restore label visible, so this expects the
            // screen to hide it.
            Assert.False(Globals.Parent.lb_restore.Visible);
            // The background image is identified by its top-left pixel.
            Assert.Equal(Color.FromArgb(0xee, 0xee, 0xee), ((Bitmap)screen.BackgroundImage).GetPixel(0, 0));
        }

        [Fact]
        public void Register_ChecksFieldsInOrder()
        {
            // Each Fill breaks only one field and keeps every field before it valid, so the
            // message shows which check runs first.
            Ui.Fill(screen, "a@b", "Tom", "secret1", "secret1");
            Assert.Equal("* Please enter a valid Email", Submit("txtEmail", "lb_Email"));

            Ui.Fill(screen, "a@b.com", "T", "secret1", "secret1");
            Assert.Equal("* 2 to 12 characters figures", Submit("txtNickname", "lb_nickName"));
            // An underscore is not allowed in a nickname. This case checks only the label, without
            // Submit's focus checks.
            Ui.Fill(screen, "a@b.com", "Tom_1", "secret1", "secret1");
            Ui.Raise(C<Label>("lb_reg"), "OnClick");
            Assert.Equal("* 2 to 12 characters figures", C<Label>("lb_nickName").Text);

            // A password that is too short (5 characters) and one with Chinese characters must
            // both fail.
            foreach (string bad in new[] { "12345", "密码secret" })
            {
                // This nickname mixes Chinese and digits, which passes the nickname check, so the
                // failure comes from the password.
                Ui.Fill(screen, "a@b.com", "Tom中文1", bad, bad);
                // PasswordChar is cleared first so the later assertion proves that the failure
                // sets it back to '*'.
                C<TextBox>("txtPwd").PasswordChar = '\0';
                Assert.Equal(" * 6 to 16 letter, figures,underline", Submit("txtPwd", "lb_pwd"));
                // A rejected password is expected to be wiped from the box.
                Assert.Equal("", C<TextBox>("txtPwd").Text);
                Assert.Equal('*', C<TextBox>("txtPwd").PasswordChar);
            }

            Ui.Fill(screen, "a@b.com", "Tom", "secret1", "secret2");
            Assert.Equal(" * The passwords you entered must be the same", Submit("txtRePwd", "lb_repwd"));

            Ui.Fill(screen, "a@b.com", "Tom", "secret1", "secret1");
            // All fields are valid but the agree box was never ticked. Pump's timer starts before
            // the click and closes the modal box inside its loop, so the text is already collected
            // when the click returns, and a done check of true is enough.
            Assert.Equal(new[] { "agree to the terms" }, Ui.Pump(() => Ui.Raise(C<Label>("lb_reg"), "OnClick"), _ => true));
            // After the refusal, Register is expected to be clickable again and the busy label
            // hidden.
            Assert.True(C<Label>("lb_reg").Enabled);
            Assert.False(C<Label>("lb_handler_status").Visible);
        }

        [Fact]
        public void Typing_ShowsMessagesAsYouGo()
        {
            // Setting Text fires the screen's change handlers, so messages are checked without any
            // click.
            C<TextBox>("txtEmail").Text = "a@";
            Assert.Equal("* Please enter a valid Email", C<Label>("lb_Email").Text);
            C<TextBox>("txtEmail").Text = "a@b.com";
            Assert.Equal("", C<Label>("lb_Email").Text);

            foreach (string bad in new[] { "T", "Tom_1" })
            {
                C<TextBox>("txtNickname").Text = bad;
                Assert.Equal("* 2 to 12 characters figures", C<Label>("lb_nickName").Text);
            }
            C<TextBox>("txtNickname").Text = "Tom";
            Assert.Equal("", C<Label>("lb_nickName").Text);

            // An empty password box is expected to keep the '*' mask.
            C<TextBox>("txtPwd").Text = "";
            Assert.Equal('*', C<TextBox>("txtPwd").PasswordChar);
            // Spaces typed into the password box are expected to be stripped.
            C<TextBox>("txtPwd").Text = "se cret 1";
            Assert.Equal("secret1", C<TextBox>("txtPwd").Text);
        }

        [Fact]
        public void Enter_ClearsPlaceholders()
        {
            foreach (string box in new[] { "txtEmail", "txtNickname", "txtPwd" })
            {
                // Entering each box is expected to clear its text.
                Ui.Raise(C<TextBox>(box), "OnEnter");
                Assert.Equal("", C<TextBox>(box).Text);
            }
            Assert.Equal('*', C<TextBox>("txtPwd").PasswordChar);
        }

        [Fact]
        public void AgreeBox_Toggles()
        {
            Label agree = C<Label>("checkBox_agree");
            Ui.Raise(agree, "OnClick");
            // ischeck is a private field on the screen and flips on each click, together with the
            // box's image.
            Assert.True(Ui.Get<bool>(screen, "ischeck"));
            Assert.Equal(Color.FromArgb(0x66, 0x66, 0x66), ((Bitmap)agree.Image).GetPixel(0, 0));
            Ui.Raise(agree, "OnClick");
            Assert.False(Ui.Get<bool>(screen, "ischeck"));
            Assert.Equal(Color.FromArgb(0xff, 0xff, 0xff), ((Bitmap)agree.Image).GetPixel(0, 0));
        }

        [Fact]
        public void Links_ShowPhoneRegistrationAndSignIn()
        {
            Ui.Raise(C<Label>("lb_regPhone"), "OnClick");
            Assert.IsType<RegPhone>(Ui.Screen());
            // Clicking the phone link made AddControl dispose the first screen, so a new screen is
            // opened to reach the sign-in link.
            Ui.Raise(Ui.Get<Label>(Ui.Start(), "lb_login"), "OnClick");
            Assert.IsType<SignIn>(Ui.Screen());
        }

        /// <summary>
        /// Mono's Process.Start runs an executable at the URL's relative path, if there is one;
        /// such a file here writes down which address was opened.
        /// </summary>
        string OpenTerms(RegEmail regEmail)
        {
            foreach (string host in new[] { "sport.example", "fitcare.example" })
            {
                // Built with a single slash after "http:", giving a relative path made of a
                // directory named after the host and the page below it.
                string page = "http:/" + host + "/dispaterHtml!dispaterLegal";
                Directory.CreateDirectory("http:/" + host);
                // The script writes to a temporary file and renames it, so the File.Exists poll
                // never reads a half-written file.
                File.WriteAllText(page, "#!/bin/sh\necho -n \"$0\" > opened.tmp\nmv opened.tmp opened\n");
                Process.Start("chmod", "+x " + page).WaitForExit();
            }
            // Removes the record left by an earlier call so the poll waits for this click.
            File.Delete("opened");
            Ui.Raise(Ui.Get<Label>(regEmail, "lb_clause_url"), "OnClick");
            Ui.Pump(() => { }, _ => File.Exists("opened"));
            return File.ReadAllText("opened");
        }

        [Fact]
        public void Terms_OpenTheSystemsAddress()
        {
            // EndsWith lets the recorded path carry any prefix before the address.
            Assert.EndsWith("http://sport.example/dispaterHtml!dispaterLegal", OpenTerms(screen));
            // The screen picks its background and terms host from Cfg.System when it is created,
            // so a new screen is started after the change.
            Globals.Cfg.System = "Garvabex";
            try
            {
                RegEmail garvabex = Ui.Start();
                Assert.Equal(Color.FromArgb(0xe6, 0xee, 0xf6), ((Bitmap)garvabex.BackgroundImage).GetPixel(0, 0));
                Assert.EndsWith("http://fitcare.example/dispaterHtml!dispaterLegal", OpenTerms(garvabex));
            }
            finally
            {
                // Cfg is static and shared by all later tests, so the value is reset even when an
                // assertion fails.
                Globals.Cfg.System = "Default";
            }
        }
    }
}
