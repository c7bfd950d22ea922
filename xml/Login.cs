/*
 * Drives sign-in against one of the configured servers. The constructor lists every server by
 * display name and preselects the current server and remembered user name from App.Instance.
 * SignIn checks the fields, maps the chosen display name back to a server and points HttpUtils at
 * its address before calling UsersService. Only after an accepted reply does it fill
 * CurrentSession, then record the server and user name in App.Instance and save them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using DevExpress.XtraEditors;
using GalvaDex.Model.Config;
using GalvaDex.Model.User;
using GalvaDex.WebService.Service;
using GalvaDex.WebService.Utility;

namespace xml
{
    /// <summary>
    /// 登录: picks the server from the settings' server list, signs the user in through the server's users
    /// controller (UsersService) and fills <see cref="CurrentSession"/>. Closes with OK only on success; a missing
    /// user name or password, a refused login or an unreachable server leave it open with the reason shown.
    /// </summary>
    public class Login : XtraForm
    {
        private LabelControl lblServer;
        private ComboBoxEdit cmbServer;
        private LabelControl lblUserName;
        private TextEdit txtUserName;
        private LabelControl lblPassword;
        private TextEdit txtPassword;
        private LabelControl lblMessage;
        private SimpleButton btnLogin;
        private SimpleButton btnCancel;

        public Login()
        {
            InitializeComponent();

            // The display name is the only link back to a server. SignIn takes the first server
            // whose name equals the chosen text, so duplicate names resolve to the first.
            foreach (var server in App.Instance.Servers)
                cmbServer.Properties.Items.Add(server.DisPlayService);
            cmbServer.EditValue = App.Instance.Current.DisPlayService;
            txtUserName.EditValue = App.Instance.UserName;
        }

        private void InitializeComponent()
        {
            this.lblServer = new LabelControl();
            this.cmbServer = new ComboBoxEdit();
            this.lblUserName = new LabelControl();
            this.txtUserName = new TextEdit();
            this.lblPassword = new LabelControl();
            this.txtPassword = new TextEdit();
            this.lblMessage = new LabelControl();
            this.btnLogin = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // lblServer
            this.lblServer.Location = new Point(30, 28);
            this.lblServer.Name = "lblServer";
            this.lblServer.Text = "服务器:";
            // cmbServer
            this.cmbServer.Location = new Point(100, 24);
            this.cmbServer.Name = "cmbServer";
            this.cmbServer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbServer.Size = new Size(220, 22);
            this.cmbServer.TabIndex = 0;
            // lblUserName
            this.lblUserName.Location = new Point(30, 64);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "用户名:";
            // txtUserName
            this.txtUserName.Location = new Point(100, 60);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(220, 22);
            this.txtUserName.TabIndex = 1;
            // lblPassword
            this.lblPassword.Location = new Point(30, 100);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "密  码:";
            // txtPassword
            this.txtPassword.Location = new Point(100, 96);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new Size(220, 22);
            this.txtPassword.TabIndex = 2;
            // lblMessage
            this.lblMessage.Appearance.ForeColor = Color.Red;
            this.lblMessage.Appearance.Options.UseForeColor = true;
            this.lblMessage.Appearance.Options.UseTextOptions = true;
            this.lblMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMessage.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblMessage.Location = new Point(30, 130);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(290, 48);
            // btnLogin
            this.btnLogin.Location = new Point(100, 186);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(90, 28);
            this.btnLogin.TabIndex = 3;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(230, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // Login
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(360, 236);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.cmbServer);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (SignIn())
                DialogResult = DialogResult.OK;
        }

        /// <summary>Signs in with what the dialog holds; on failure the reason is shown on the dialog.</summary>
        internal bool SignIn()
        {
            var userName = (txtUserName.Text ?? "").Trim();
            // The password is not trimmed, so leading or trailing spaces are sent as typed.
            var password = txtPassword.Text ?? "";
            if (userName.Length == 0)
            {
                ShowMessage("请输入用户名");
                txtUserName.Focus();
                return false;
            }
            if (password.Length == 0)
            {
                ShowMessage("请输入密码");
                txtPassword.Focus();
                return false;
            }

            var server = App.Instance.Servers.FirstOrDefault(s => s.DisPlayService == Convert.ToString(cmbServer.EditValue));
            if (server == null || string.IsNullOrWhiteSpace(server.Address))
            {
                ShowMessage("请选择服务器");
                return false;
            }

            // The base address is set before the request and stays set to this server even when
            // the login fails.
            HttpUtils.ApiBaseAddress = server.Address;
            var request = new LoginRequest { UserName = userName, PassWord = password, Mac = Utils.GetMacAddress() };
            LoginResponse response;
            Cursor = Cursors.WaitCursor;
            try
            {
                response = new UsersService().Login(request);
            }
            catch (Exception ex)
            {
                ShowMessage("无法连接服务器 " + server.Address + ": " + ex.Message);
                return false;
            }
            finally
            {
                // Runs on both the success and the exception path, so the wait cursor never stays
                // on.
                Cursor = Cursors.Default;
            }

            // A null reply, a false ack or a missing user all count as refused. The server's
            // ErrorMsg is shown when present, and the password is cleared for another try.
            if (response == null || !response.ack || response.User == null)
            {
                ShowMessage(response?.ErrorMsg ?? "登录失败");
                txtPassword.EditValue = "";
                txtPassword.Focus();
                return false;
            }

            CurrentSession.Fill(response, request.Mac);
            App.Instance.Current = server;
            App.Instance.UserName = userName;
            try
            {
                App.Save();
            }
            catch
            {
                // The remembered server and user name are a convenience; a read-only folder must not stop the login.
            }
            // Clears any message left by an earlier failed attempt.
            ShowMessage("");
            return true;
        }

        private void ShowMessage(string message)
        {
            lblMessage.Text = message;
        }
    }
}
