namespace Mibelor.PC.UI.EN
{
    partial class RegEmail
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_reg = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.txtRePwd = new System.Windows.Forms.TextBox();
            this.checkBox_agree = new System.Windows.Forms.Label();
            this.lb_regPhone = new System.Windows.Forms.Label();
            this.lb_login = new System.Windows.Forms.Label();
            this.lb_clause_url = new System.Windows.Forms.Label();
            this.lb_Email = new System.Windows.Forms.Label();
            this.lb_repwd = new System.Windows.Forms.Label();
            this.lb_pwd = new System.Windows.Forms.Label();
            this.lb_handler_status = new System.Windows.Forms.Label();
            this.txtNickname = new System.Windows.Forms.TextBox();
            this.lb_nickName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb_reg
            // 
            this.lb_reg.BackColor = System.Drawing.Color.Transparent;
            this.lb_reg.CausesValidation = false;
            this.lb_reg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_reg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_reg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_reg.Image = global::Mibelor.PC.Properties.Resources.btnReg_en;
            this.lb_reg.Location = new System.Drawing.Point(375, 447);
            this.lb_reg.Name = "lb_reg";
            this.lb_reg.Size = new System.Drawing.Size(252, 48);
            this.lb_reg.TabIndex = 156;
            this.lb_reg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_reg.Click += new System.EventHandler(this.lb_reg_Click);
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEmail.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtEmail.Location = new System.Drawing.Point(368, 270);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(271, 16);
            this.txtEmail.TabIndex = 157;
            this.txtEmail.Text = "Please enter a valid Email";
            this.txtEmail.TextChanged += new System.EventHandler(this.txtEmail_TextChanged);
            this.txtEmail.Enter += new System.EventHandler(this.txtEmail_Enter);
            // 
            // txtPwd
            // 
            this.txtPwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtPwd.Location = new System.Drawing.Point(368, 313);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(271, 16);
            this.txtPwd.TabIndex = 158;
            this.txtPwd.Text = "6 to 16 letter, figures,underline";
            this.txtPwd.TextChanged += new System.EventHandler(this.txtPwd_TextChanged);
            this.txtPwd.Enter += new System.EventHandler(this.txtPwd_Enter);
            // 
            // txtRePwd
            // 
            this.txtRePwd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRePwd.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRePwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtRePwd.Location = new System.Drawing.Point(368, 358);
            this.txtRePwd.Name = "txtRePwd";
            this.txtRePwd.PasswordChar = '*';
            this.txtRePwd.Size = new System.Drawing.Size(271, 16);
            this.txtRePwd.TabIndex = 159;
            // 
            // checkBox_agree
            // 
            this.checkBox_agree.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_agree.CausesValidation = false;
            this.checkBox_agree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBox_agree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox_agree.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.checkBox_agree.ForeColor = System.Drawing.Color.Black;
            this.checkBox_agree.Image = global::Mibelor.PC.Properties.Resources.cbxNo;
            this.checkBox_agree.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBox_agree.Location = new System.Drawing.Point(366, 403);
            this.checkBox_agree.Name = "checkBox_agree";
            this.checkBox_agree.Size = new System.Drawing.Size(26, 27);
            this.checkBox_agree.TabIndex = 166;
            this.checkBox_agree.Click += new System.EventHandler(this.checkBox_agree_Click);
            // 
            // lb_regPhone
            // 
            this.lb_regPhone.BackColor = System.Drawing.Color.Transparent;
            this.lb_regPhone.CausesValidation = false;
            this.lb_regPhone.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_regPhone.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_regPhone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_regPhone.Location = new System.Drawing.Point(505, 173);
            this.lb_regPhone.Name = "lb_regPhone";
            this.lb_regPhone.Size = new System.Drawing.Size(134, 27);
            this.lb_regPhone.TabIndex = 167;
            this.lb_regPhone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_regPhone.Click += new System.EventHandler(this.lb_regPhone_Click);
            // 
            // lb_login
            // 
            this.lb_login.BackColor = System.Drawing.Color.Transparent;
            this.lb_login.CausesValidation = false;
            this.lb_login.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lb_login.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lb_login.ForeColor = System.Drawing.Color.Black;
            this.lb_login.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_login.Location = new System.Drawing.Point(428, 510);
            this.lb_login.Name = "lb_login";
            this.lb_login.Size = new System.Drawing.Size(154, 27);
            this.lb_login.TabIndex = 168;
            this.lb_login.Click += new System.EventHandler(this.lb_login_Click);
            // 
            // lb_clause_url
            // 
            this.lb_clause_url.BackColor = System.Drawing.Color.Transparent;
            this.lb_clause_url.CausesValidation = false;
            this.lb_clause_url.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_clause_url.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lb_clause_url.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.lb_clause_url.ForeColor = System.Drawing.Color.Black;
            this.lb_clause_url.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_clause_url.Location = new System.Drawing.Point(527, 414);
            this.lb_clause_url.Name = "lb_clause_url";
            this.lb_clause_url.Size = new System.Drawing.Size(112, 27);
            this.lb_clause_url.TabIndex = 169;
            this.lb_clause_url.Click += new System.EventHandler(this.lb_clause_url_Click);
            // 
            // lb_Email
            // 
            this.lb_Email.BackColor = System.Drawing.Color.Transparent;
            this.lb_Email.CausesValidation = false;
            this.lb_Email.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Email.ForeColor = System.Drawing.Color.Red;
            this.lb_Email.Location = new System.Drawing.Point(645, 265);
            this.lb_Email.Name = "lb_Email";
            this.lb_Email.Size = new System.Drawing.Size(259, 23);
            this.lb_Email.TabIndex = 170;
            this.lb_Email.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_repwd
            // 
            this.lb_repwd.BackColor = System.Drawing.Color.Transparent;
            this.lb_repwd.CausesValidation = false;
            this.lb_repwd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_repwd.ForeColor = System.Drawing.Color.Red;
            this.lb_repwd.Location = new System.Drawing.Point(645, 359);
            this.lb_repwd.Name = "lb_repwd";
            this.lb_repwd.Size = new System.Drawing.Size(352, 23);
            this.lb_repwd.TabIndex = 171;
            this.lb_repwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_pwd
            // 
            this.lb_pwd.BackColor = System.Drawing.Color.Transparent;
            this.lb_pwd.CausesValidation = false;
            this.lb_pwd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_pwd.ForeColor = System.Drawing.Color.Red;
            this.lb_pwd.Location = new System.Drawing.Point(645, 312);
            this.lb_pwd.Name = "lb_pwd";
            this.lb_pwd.Size = new System.Drawing.Size(259, 23);
            this.lb_pwd.TabIndex = 172;
            this.lb_pwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_handler_status
            // 
            this.lb_handler_status.BackColor = System.Drawing.Color.Transparent;
            this.lb_handler_status.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_handler_status.ForeColor = System.Drawing.Color.Tomato;
            this.lb_handler_status.Image = global::Mibelor.PC.Properties.Resources.loading;
            this.lb_handler_status.Location = new System.Drawing.Point(742, 244);
            this.lb_handler_status.Name = "lb_handler_status";
            this.lb_handler_status.Size = new System.Drawing.Size(162, 69);
            this.lb_handler_status.TabIndex = 173;
            this.lb_handler_status.Text = "handling.........";
            this.lb_handler_status.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.lb_handler_status.Visible = false;
            // 
            // txtNickname
            // 
            this.txtNickname.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNickname.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNickname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtNickname.Location = new System.Drawing.Point(368, 225);
            this.txtNickname.Name = "txtNickname";
            this.txtNickname.Size = new System.Drawing.Size(271, 16);
            this.txtNickname.TabIndex = 174;
            this.txtNickname.Text = "2 to 12 characters figures";
            this.txtNickname.TextChanged += new System.EventHandler(this.txtNickname_TextChanged);
            this.txtNickname.Enter += new System.EventHandler(this.txtNickname_Enter);
            // 
            // lb_nickName
            // 
            this.lb_nickName.BackColor = System.Drawing.Color.Transparent;
            this.lb_nickName.CausesValidation = false;
            this.lb_nickName.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_nickName.ForeColor = System.Drawing.Color.Red;
            this.lb_nickName.Location = new System.Drawing.Point(645, 221);
            this.lb_nickName.Name = "lb_nickName";
            this.lb_nickName.Size = new System.Drawing.Size(307, 23);
            this.lb_nickName.TabIndex = 175;
            this.lb_nickName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegEmail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Mibelor.PC.Properties.Resources.regEmail_en;
            this.Controls.Add(this.lb_nickName);
            this.Controls.Add(this.txtNickname);
            this.Controls.Add(this.lb_handler_status);
            this.Controls.Add(this.lb_pwd);
            this.Controls.Add(this.lb_repwd);
            this.Controls.Add(this.lb_Email);
            this.Controls.Add(this.lb_clause_url);
            this.Controls.Add(this.lb_login);
            this.Controls.Add(this.lb_regPhone);
            this.Controls.Add(this.checkBox_agree);
            this.Controls.Add(this.txtRePwd);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lb_reg);
            this.DoubleBuffered = true;
            this.Name = "RegEmail";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.RegEmail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lb_reg;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtPwd;
        private System.Windows.Forms.TextBox txtRePwd;
        private System.Windows.Forms.Label checkBox_agree;
        private System.Windows.Forms.Label lb_regPhone;
        private System.Windows.Forms.Label lb_login;
        private System.Windows.Forms.Label lb_clause_url;
        private System.Windows.Forms.Label lb_Email;
        private System.Windows.Forms.Label lb_repwd;
        private System.Windows.Forms.Label lb_pwd;
        private System.Windows.Forms.Label lb_handler_status;
        private System.Windows.Forms.TextBox txtNickname;
        private System.Windows.Forms.Label lb_nickName;
    }
}
