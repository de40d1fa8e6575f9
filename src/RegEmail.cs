/*
 * An email sign-up screen: the register label checks the fields, then runs the web registration on
 * a thread-pool thread and hands the outcome back to the UI thread. Register reads the boxes
 * through Invoke, calls WebDAL.Reg_Email and, on code "0", fills RegisterModel. AsyncCallbackImpl
 * then collects that code with EndInvoke and either opens RegStep2 or shows a message. The text
 * boxes hold placeholder hints that the Enter handlers clear, and the checks treat a leftover hint
 * as invalid. The ischeck flag, flipped by the image label, must be true before any request is
 * sent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Mibelor.PC.Tool;
using Mibelor.PC.Common;
using Mibelor.PC.Model;
using System.Diagnostics;
using Mibelor.PC.DAL;

namespace Mibelor.PC.UI.EN
{
    /// <summary>
    /// 邮箱注册
    /// </summary>
    public partial class RegEmail : BaseUI
    {
        public bool isShow=true;
        /// <summary>
        /// Terms-agreement state. It starts false and only checkBox_agree_Click flips it.
        /// </summary>
        private bool ischeck;
        public RegEmail()
        {
            InitializeComponent();
            // The "Garvabex" system uses its own background. The terms link below switches the
            // same way.
            if (Globals.Cfg.System == "Garvabex")
            {
                this.BackgroundImage = Properties.Resources.regEmail_garvabex;
            }
        }

        /// <summary>
        /// Validation runs before the network check, so field errors appear even when offline.
        /// </summary>
        private void lb_reg_Click(object sender, EventArgs e)
        {
            if (!CheckValidate())
            {
                return;
            }
            if (!T.IsNetworkAvailable())
            {
                MessageBox.Show("no network signal");
                return;
            }

            lb_handler_status.Visible = true;
            // Disabling the label blocks a second request while one is running. Register or
            // AsyncCallbackImpl enables it again.
            lb_reg.Enabled = false;
            lb_handler_status.Text = "Processing.........";
            AsynHandlerDelegate deleAsnHandler = new AsynHandlerDelegate(Register);
            // The delegate is passed as the async state so the callback can call EndInvoke on the
            // same instance.
            deleAsnHandler.BeginInvoke(new AsyncCallback(AsyncCallbackImpl), deleAsnHandler);
        }

        private delegate string AsynHandlerDelegate();

        private string Register()
        {
            try
            {
                string email = "", pwd = "", nickName = "";
                // Register runs on a thread-pool thread, so the text boxes are read on the UI thread.
                this.Invoke(new MethodInvoker(delegate()
                {
                    email = txtEmail.Text;
                    pwd = txtPwd.Text;
                    nickName = txtNickname.Text;
                }));
                // An empty dictionary is taken to mean the server never answered.
                Dictionary<string, object> result = WebDAL.Reg_Email(email, "", nickName, pwd, "");

                if(result.Count==0)
                {
                    // The pool thread waits 5000 ms before reporting NoNetwork, so the loading
                    // label stays up that long.
                    System.Threading.Thread.Sleep(5000);
                    return "NoNetwork";
                }

                // A missing "result" key throws, which the catch below turns into "".
                string res=result["result"].ToString();
                if (res == "0")
                {
                    // The response must be saved before GetValue runs, because the nickname is
                    // read back from the saved store and not from the text box.
                    XMLHelper.Save(result, XMLConfig.Reg);

                    RegisterModel.UserId = result["userId"].ToString();
                    RegisterModel.Email = email;
                    RegisterModel.NickName=XMLHelper.GetValue("nickName", XMLConfig.Reg);
                    RegisterModel.Password = pwd;
                    RegisterModel.DeviceID = Model.Device.DeviceInfo;
                    RegisterModel.WatchId = Model.Device.WatchId;
                    // Email sign-ups store "0" as the phone.
                    RegisterModel.Phone = "0";
                }
                else
                {
                    // Any non-zero code restores the button here, on the UI thread, before
                    // returning.
                    this.Invoke(new MethodInvoker(delegate()
                    {
                        lb_reg.Enabled = true;
                        lb_handler_status.Visible = false;
                    }));

                    return res;
                }
                return res;
            }
            catch (Exception)
            {
                this.Invoke(new MethodInvoker(delegate()
                {
                    lb_reg.Enabled = true;
                    lb_handler_status.Visible = false;
                }));
                return "";
            }
        }

        public void AsyncCallbackImpl(IAsyncResult ar)
        {
            // The callback also runs off the UI thread. EndInvoke collects Register's return
            // value. Only "0" moves on. Any other code, and the "" from the catch, falls to
            // default, which reports the failure; Register has already restored the button.
            this.Invoke(new MethodInvoker(delegate()
            {
                AsynHandlerDelegate entity = ar.AsyncState as AsynHandlerDelegate;
                var result = entity.EndInvoke(ar);
                switch (result)
                {
                    case "0":
                        // Default weight, height and today's birthday are seeded before the next
                        // step opens.
                        RegisterModel.Weight = "14";
                        RegisterModel.Height ="90";
                        RegisterModel.Birthday = DateTime.Now.ToString("yyyy-MM-dd");
                        Globals.AddControl<RegStep2>();
                        break;
                    case "7782":
                        MsgBox("The current device has been bound to other accounts");
                        lb_reg.Enabled = true;
                        lb_handler_status.Visible = false;
                        break;
                    case "7794":
                        MsgBox("The nickname has been registered,please fill another");
                        lb_reg.Enabled = true;
                        lb_handler_status.Visible = false;
                        break;
                    case "NoNetwork":
                        MsgBox("Unable to connect to the server please check the network connection");
                        lb_reg.Enabled = true;
                        lb_handler_status.Visible = false;
                        break;
                    default:
                        MsgBox("Registration failed, please try again");
                        break;
                }
                       
            }));

        }

        /// <summary>
        /// The checks run in a fixed order: email, nickname length or hint, nickname pattern,
        /// password length or hint, Chinese characters, match, terms. The first failure writes its
        /// message and returns false.
        /// </summary>
        private bool CheckValidate()
        {
            lb_Email.Text = lb_pwd.Text = lb_repwd.Text = "";
            if (!T.IsEmail(txtEmail.Text.Trim()))
            {
                lb_Email.Text = "* Please enter a valid Email";
                txtEmail.Focus();
                return false;
            }      
            // Example: "A" (length 1) fails, "Bo" (2) passes this test, and a 13-character name
            // fails.
            if (LengthGB2312(txtNickname) > 12 || LengthGB2312(txtNickname) < 2 || txtNickname.Text.Trim() == "2 to 12 characters figures")
            {
                lb_nickName.Text = "* 2 to 12 characters figures";
                txtNickname.Focus();
                return false;
            }
            if (!T.IsNickName(txtNickname.Text))
            {
                lb_nickName.Text = "* 2 to 12 characters figures";

                return false;
            }
            // Example: "abc12" has length 5 and fails, so the box is emptied and masked for a
            // fresh entry.
            if (LengthGB2312(txtPwd) > 16 || LengthGB2312(txtPwd) < 6 || txtPwd.Text.Trim() == "6 to 16 letter, figures,underline")
            {
                lb_pwd.Text = " * 6 to 16 letter, figures,underline";
                txtPwd.Text = "";
                txtPwd.PasswordChar = '*';
                txtPwd.Focus();
                return false;
            }
            // A password with Chinese characters is rejected even when its length is in range.
            if(T.HasChina(txtPwd.Text.Trim()))
            {
                lb_pwd.Text = " * 6 to 16 letter, figures,underline";
                txtPwd.Text = "";
                txtPwd.PasswordChar = '*';
                txtPwd.Focus();
                return false;
            }
            // The comparison is exact and case-sensitive.
            if (txtPwd.Text != txtRePwd.Text)
            {
                lb_repwd.Text = " * The passwords you entered must be the same";
                txtRePwd.Focus();
                return false;
            }
            if (!ischeck)
            {
                MessageBox.Show("agree to the terms");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 返回文本框内容的字符数
        /// </summary>
        public int LengthGB2312(TextBox txt)
        {
            // Counts UTF-16 characters, not bytes, so "中文" gives 2.
            return txt.Text.Length;
        }

        private void lb_regPhone_Click(object sender, EventArgs e)
        {
            Globals.AddControl<RegPhone>();
        }

        private void lb_login_Click(object sender, EventArgs e)
        {
            Globals.AddControl<SignIn>();
        }

        //服务条款
        private void lb_clause_url_Click(object sender, EventArgs e)
        {
            // The terms page address depends on the configured system. Process.Start hands the URL
            // to the shell, which opens it in the default browser.
            String url = "http://sport.example/dispaterHtml!dispaterLegal";
            if (Globals.Cfg.System == "Garvabex")
            {
                url = "http://fitcare.example/dispaterHtml!dispaterLegal";
            }
            Process.Start(url);
        }

        private void RegEmail_Load(object sender, EventArgs e)
        {
            // Only the email box gets the Arial fallback.
            if (!Globals.IsSupportMicrosoftBlackFont)
            {
                txtEmail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);//不支持微软雅黑变为Arial
            }
            // The host window is set to 600 high, the same as this control.
            Globals.Parent.lb_restore.Visible = false;
            Globals.Parent.Height = 600;
            this.lb_reg.Focus();
        }

        private void txtPwd_TextChanged(object sender, EventArgs e)
        {
            // An empty box or the hint gets the '*' mask.
            if (txtPwd.Text.Trim() == "6 to 16 letter, figures,underline" || txtPwd.Text.Trim() == "")
            {
                txtPwd.PasswordChar = '*';
            }
            // Assigning Text raises TextChanged again. That second pass finds no spaces, so it
            // changes nothing.
            txtPwd.Text = txtPwd.Text.Replace(" ", "");
        }

        private void txtEmail_TextChanged(object sender, EventArgs e)
        {
            // This check runs on every keystroke against the untrimmed text, while CheckValidate
            // trims first.
            if (!T.IsEmail(txtEmail.Text))
            {
                lb_Email.Text = "* Please enter a valid Email";
            }
            else
            {
                lb_Email.Text = "";
            }
        }

        private void txtNickname_TextChanged(object sender, EventArgs e)
        {
            // Uses the same nickname rules as CheckValidate, but only shows the message and never
            // blocks.
            if (LengthGB2312(txtNickname) > 12 || LengthGB2312(txtNickname) < 2 || txtNickname.Text.Trim() == "2 to 12 characters figures")
            {
                lb_nickName.Text = "* 2 to 12 characters figures";
                txtNickname.Focus();
            }
            else if (!T.IsNickName(txtNickname.Text))
            {
                lb_nickName.Text = "* 2 to 12 characters figures";
            }
            else
            {
                lb_nickName.Text = "";
            }
        }

        private void txtEmail_Enter(object sender, EventArgs e)
        {
            // The hint is cleared only if it is still there, so typed text survives focus changes.
            if (txtEmail.Text.Trim() == "Please enter a valid Email")
            {
                txtEmail.Text = "";
            }
        }

        private void txtPwd_Enter(object sender, EventArgs e)
        {
            // Masking starts once the hint is gone, so real input is hidden.
            if (txtPwd.Text.Trim() == "6 to 16 letter, figures,underline")
            {
                txtPwd.Text = "";
                txtPwd.PasswordChar = '*';
            }
        }

        private void checkBox_agree_Click(object sender, EventArgs e)
        {
            if (!ischeck)
            {
                // The image is swapped before the flag flips, so it shows the new state.
                checkBox_agree.Image = Properties.Resources.cbxYes;
            }
            else
            {
                checkBox_agree.Image = Properties.Resources.cbxNo;
            }

            ischeck = !ischeck;
        }

        private void txtNickname_Enter(object sender, EventArgs e)
        {
            // Clearing the hint here keeps it out of the live length check in
            // txtNickname_TextChanged.
            if (txtNickname.Text.Trim() == "2 to 12 characters figures")
            {
                txtNickname.Text = "";
            }
        }
    }
}
