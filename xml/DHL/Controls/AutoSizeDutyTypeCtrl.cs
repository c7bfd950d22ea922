using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace xml.DHL.Controls
{
    /// <summary>
    /// 关税类型：who pays duty and tax (发件人 S / 收件人 R / 第三方 T). The third-party account box
    /// shows only for 第三方, and the control widens or narrows to fit it.
    /// </summary>
    public class AutoSizeDutyTypeCtrl : XtraUserControl
    {
        private static readonly string[] _names = { "发件人", "收件人", "第三方" };
        private static readonly string[] _codes = { "S", "R", "T" };
        private readonly ComboBoxEdit _cmbType = new ComboBoxEdit();
        private readonly TextEdit _txtAccount = new TextEdit();

        public AutoSizeDutyTypeCtrl()
        {
            _cmbType.Properties.Items.AddRange(_names);
            _cmbType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            _cmbType.Name = "cmbDutyType";
            _txtAccount.Name = "txtThirdAccount";
            _txtAccount.Properties.NullValuePrompt = "第三方账号";
            _txtAccount.Visible = false;
            Controls.Add(_txtAccount);
            Controls.Add(_cmbType);
            _cmbType.SelectedIndexChanged += (s, e) => { _txtAccount.Visible = IsThirdParty; Arrange(); DutyTypeChanged?.Invoke(this, EventArgs.Empty); };
            _cmbType.SelectedIndex = 1;
        }

        /// <summary>Raised when another payer is chosen.</summary>
        public event EventHandler DutyTypeChanged;

        /// <summary>The payer's code: S, R or T.</summary>
        public string DutyType
        {
            get { return _cmbType.SelectedIndex >= 0 ? _codes[_cmbType.SelectedIndex] : "R"; }
            set { int i = Array.IndexOf(_codes, (value ?? "").Trim().ToUpperInvariant()); _cmbType.SelectedIndex = i >= 0 ? i : 1; }
        }

        /// <summary>The payer's name as listed (发件人/收件人/第三方).</summary>
        public string DutyTypeName => _cmbType.Text;

        public bool IsThirdParty => _cmbType.SelectedIndex == 2;

        /// <summary>The third-party account number (only for 第三方).</summary>
        public string ThirdAccount
        {
            get { return IsThirdParty ? _txtAccount.Text.Trim() : ""; }
            set { _txtAccount.Text = value; }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Arrange();
        }

        private void Arrange()
        {
            int h = Math.Max(20, Height);
            int typeWidth = IsThirdParty ? Width / 2 - 2 : Width;
            _cmbType.SetBounds(0, 0, typeWidth, h);
            _txtAccount.SetBounds(typeWidth + 4, 0, Math.Max(0, Width - typeWidth - 4), h);
        }
    }
}
