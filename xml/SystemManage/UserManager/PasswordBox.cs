/*
 * A modal dialog that changes the signed-in user's password on the server. OK runs ChangePassword,
 * which checks the three fields locally before it makes a single service call. Any refusal shows
 * in the red message label, puts focus on the relevant field and keeps the dialog open. Only a
 * successful change sets DialogResult.OK and closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDex.BLL;
using GalvaDex.WebService.Utility;

namespace xml.SystemManage.UserManager
{
    /// <summary>
    /// 修改密码: changes the signed-in user's password on the server, which checks the current one first
    /// (Itb_usersBLL.UpdatePassWord answers 1 when changed, 0 when the current password is wrong).
    /// </summary>
    public class PasswordBox : XtraForm
    {
        /// <summary>
        /// Service proxy whose UpdatePassWord performs the change.
        /// </summary>
        private readonly Itb_usersBLL _usersBLL = Hessian.Create<Itb_usersBLL>();

        private LabelControl lblCurrent;
        private TextEdit txtCurrent;
        private LabelControl lblNew;
        private TextEdit txtNew;
        private LabelControl lblConfirm;
        private TextEdit txtConfirm;
        private LabelControl lblMessage;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public PasswordBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// OK is the AcceptButton, so Enter runs the full check. Cancel has DialogResult.Cancel, so
        /// it closes the dialog without contacting the server.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCurrent = new LabelControl();
            this.txtCurrent = new TextEdit();
            this.lblNew = new LabelControl();
            this.txtNew = new TextEdit();
            this.lblConfirm = new LabelControl();
            this.txtConfirm = new TextEdit();
            this.lblMessage = new LabelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.lblCurrent.Location = new Point(24, 28);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Text = "原密码:";
            this.txtCurrent.Location = new Point(104, 24);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Properties.PasswordChar = '*';
            this.txtCurrent.Size = new Size(200, 22);
            this.txtCurrent.TabIndex = 0;
            this.lblNew.Location = new Point(24, 64);
            this.lblNew.Name = "lblNew";
            this.lblNew.Text = "新密码:";
            this.txtNew.Location = new Point(104, 60);
            this.txtNew.Name = "txtNew";
            this.txtNew.Properties.PasswordChar = '*';
            this.txtNew.Size = new Size(200, 22);
            this.txtNew.TabIndex = 1;
            this.lblConfirm.Location = new Point(24, 100);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Text = "确认新密码:";
            this.txtConfirm.Location = new Point(104, 96);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Properties.PasswordChar = '*';
            this.txtConfirm.Size = new Size(200, 22);
            this.txtConfirm.TabIndex = 2;
            this.lblMessage.Appearance.ForeColor = Color.Red;
            this.lblMessage.Appearance.Options.UseForeColor = true;
            this.lblMessage.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblMessage.Location = new Point(24, 128);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(280, 20);
            this.btnOK.Location = new Point(104, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(90, 28);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(214, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(340, 204);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.txtCurrent);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.lblConfirm);
            this.Controls.Add(this.txtConfirm);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// On failure the dialog stays open, showing the message that ChangePassword set.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ChangePassword())
                return;
            XtraMessageBox.Show("密码修改成功!", "提示");
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>Checks the entries and changes the password; a refusal is shown on the dialog.</summary>
        internal bool ChangePassword()
        {
            // Null text counts as empty, so the length checks below never throw.
            var current = txtCurrent.Text ?? "";
            var newPassword = txtNew.Text ?? "";
            if (current.Length == 0)
                return Fail("请输入原密码", txtCurrent);
            if (newPassword.Length == 0)
                return Fail("请输入新密码", txtNew);
            // The confirmation must match the new password exactly.
            if (newPassword != (txtConfirm.Text ?? ""))
                return Fail("两次输入的新密码不一致", txtConfirm);

            int result;
            try
            {
                // The change applies to the user in CurrentSession, not to anyone typed into the
                // dialog.
                result = _usersBLL.UpdatePassWord(CurrentSession.uid, CurrentSession.UserName, current, newPassword);
            }
            catch (Exception ex)
            {
                // A service exception is shown as text instead of escaping the click handler.
                return Fail("修改密码失败: " + ex.Message, txtCurrent);
            }
            if (result == 0)
                return Fail("原密码错误", txtCurrent);
            // Any negative result is a generic failure; any result above 0 counts as success.
            if (result < 0)
                return Fail("修改密码失败", txtCurrent);
            // Clears any message left by an earlier failed attempt.
            lblMessage.Text = "";
            return true;
        }

        /// <summary>
        /// Always returns false, so callers can write return Fail(...) in one step.
        /// </summary>
        private bool Fail(string message, TextEdit focus)
        {
            lblMessage.Text = message;
            focus.Focus();
            return false;
        }
    }
}
