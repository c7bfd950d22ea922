/*
 * Dialog that adds or edits one FedEx account record. The parameterless constructor builds the
 * controls, loads the country list from a remote service, applies defaults and registers the
 * validation rule. The overload then copies an existing model into the controls and keeps it in
 * _update, whose Id later makes saving edit rather than add. Saving validates, rebuilds a model
 * from the controls through GetData, rejects a duplicate through ExistsAccount and writes through
 * AddAccount or EditAccount. A checkbox switches between the old-interface and new-interface
 * credential groups, and validation requires only the fields of the selected group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GlobalControl;
using GalvaDex.BLL.Fedex;
using GalvaDex.Model.FedEx;
using GalvaDex.WebService.Utility;

namespace xml.SystemManage.FedExAccountManager
{
    /// <summary>
    /// FedEx账号添加窗口
    /// </summary>
    public partial class FrmFedExAccountAdd : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Account passed to the editing constructor; null means add mode. GetData copies its Id
        /// onto the rebuilt model, and btn_save_Click uses that Id to choose between add and edit.
        /// </summary>
        private FedExAccountModel _update = null;
        /// <summary>
        /// Country list fetched once in Init and bound as the country lookup's data source.
        /// </summary>
        private IEnumerable<FedExCountryModel> _mCountrys = null;

        /// <summary>
        /// Both service objects are created in field initializers, so they exist before the
        /// constructor body runs and before Init first uses the country service.
        /// </summary>
        private readonly IFedExAccountBLL _fedExAccountBLL = Hessian.Create<IFedExAccountBLL>();//公共WS
        private readonly IFedExCountryBLL _fedExCountryBLL = Hessian.Create<IFedExCountryBLL>();//公共WS

        public FrmFedExAccountAdd()
        {
            InitializeComponent();
            // Init must follow InitializeComponent because it configures controls that only exist
            // after it.
            Init();
        }


        /// <summary>
        /// Chains to this(), so defaults and the validation rule are set first and SetData then
        /// overwrites the defaults with the stored values.
        /// </summary>
        public FrmFedExAccountAdd(FedExAccountModel fedExAccount) : this()
        {
            SetData(fedExAccount);
        }

        private void Init()
        {
            _mCountrys = _fedExCountryBLL.GetFedExCountry();
            cmb_CountryCode.Properties.DataSource = _mCountrys;
            cmb_CountryCode.Properties.NullText = string.Empty;
            cmb_CountryCode.Properties.DisplayMember = "CountryCode";
            cmb_CountryCode.Properties.ValueMember = "CountryCode";
            cmb_CountryCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmb_CountryCode.Properties.View.BestFitColumns();
            cmb_CountryCode.Properties.ShowFooter = false;
            cmb_CountryCode.Properties.View.OptionsView.ShowAutoFilterRow = true;
            cmb_CountryCode.Properties.ImmediatePopup = true;
            cmb_CountryCode.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            cmb_CountryCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            // New accounts default to "HK"; SetData assigns the lookup's Text instead, and GetData
            // reads EditValue back.
            cmb_CountryCode.EditValue = "HK";

            chk_isDefault.Checked = false;
            chk_isStop.Checked = false;
            chk_isTest.Checked = false;
            // New accounts start with the electronic-invoice box checked and the default, stopped
            // and test flags cleared.
            chk_isETD.Checked = true;

            // Index 0 is the first invoice-type item; GetData maps index 1 to COMMERCIAL_INVOICE
            // and any other index to PRO_FORMA_INVOICE.
            this.cmb_InvoiceType.SelectedIndex = 0;
            // Matches the designer spinner, whose range is 0.1 to 1 in steps of 0.1.
            this.spin_Discount.EditValue = 1;
            this.spin_AddDays.EditValue = 0;

            // Runs alongside the per-control empty checks set in the designer, such as city, phone
            // and company. Login name, login password and account number are always required here.
            userDXValidateExtender1.Custom((context) =>
            {
                if (string.IsNullOrWhiteSpace(txt_LoginName.Text))
                {
                    context.SetError(txt_LoginName, "不能为空");
                }

                if (string.IsNullOrWhiteSpace(txt_LoginPassword.Text))
                {
                    context.SetError(txt_LoginPassword, "不能为空");
                }

                if (string.IsNullOrWhiteSpace(txt_AccountNumber.Text))
                {
                    context.SetError(txt_AccountNumber, "不能为空");
                }


                // Only the credential group for the selected interface is required. With the box
                // checked, an empty MeterNumber passes but an empty client_id is flagged;
                // unchecked, the reverse holds.
                if (chkis_restful.Checked)
                {
                    if (string.IsNullOrWhiteSpace(txtclient_id.Text))
                    {
                        context.SetError(txtclient_id, "不能为空");
                    }

                    if (string.IsNullOrWhiteSpace(txtclient_secret.Text))
                    {
                        context.SetError(txtclient_secret, "不能为空");
                    }
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(txt_MeterNumber.Text))
                    {
                        context.SetError(txt_MeterNumber, "不能为空");
                    }

                    if (string.IsNullOrWhiteSpace(txt_UserKey.Text))
                    {
                        context.SetError(txt_UserKey, "不能为空");
                    }

                    if (string.IsNullOrWhiteSpace(txt_UserPassworld.Text))
                    {
                        context.SetError(txt_UserPassworld, "不能为空");
                    }
                }
            });
        }

        /// <summary>
        /// 将账号数据填充到界面
        /// </summary>
        /// <param name="fedExAccount"></param>
        private void SetData(FedExAccountModel fedExAccount)
        {
            this.txt_LoginName.Text = fedExAccount.LoginName;
            this.txt_LoginPassword.Text = fedExAccount.LoginPassword;
            this.txt_AccountNumber.Text = fedExAccount.AccountNumber;
            this.txt_MeterNumber.Text = fedExAccount.MeterNumber;
            this.txt_UserKey.Text = fedExAccount.UserKey;
            this.txt_UserPassworld.Text = fedExAccount.UserPassworld;
            // Assigning Checked raises chkis_restful_CheckedChanged when the value changes, which
            // shows the matching credential group.
            this.chkis_restful.Checked = fedExAccount.is_restful;
            this.txtclient_id.Text = fedExAccount.client_id;
            this.txtclient_secret.Text = fedExAccount.client_secret;
            this.txt_CompanyName.Text = fedExAccount.CompanyName;
            this.txt_PersonName.Text = fedExAccount.PersonName;
            this.txt_PhoneNumber.Text = fedExAccount.PhoneNumber;
            this.txt_StreetLine1.Text = fedExAccount.StreetLine1;
            this.txt_StreetLine2.Text = fedExAccount.StreetLine2;
            this.cmb_CountryCode.Text = fedExAccount.CountryCode;
            this.txt_StateOrProvinceCode.Text = fedExAccount.StateOrProvinceCode;
            this.txt_City.Text = fedExAccount.City;
            this.txt_PostalCode.Text = fedExAccount.PostalCode;
            this.chk_isDefault.Checked = fedExAccount.IsDefault;
            this.chk_isStop.Checked = fedExAccount.IsStop;
            this.chk_isTest.Checked = fedExAccount.IsTest;
            this.chk_isETD.Checked = fedExAccount.IsETD;
            this.spin_Discount.EditValue = fedExAccount.Discount;
            this.spin_AddDays.EditValue = fedExAccount.AddDays;
            this.chkHidePaymentAccount.Checked = fedExAccount.HidePaymentAccount;
            // Accepts either the stored code or the Chinese label for a commercial invoice. Any
            // other value, including null, selects index 0.
            if (fedExAccount.InvoiceType == "COMMERCIAL_INVOICE" || fedExAccount.InvoiceType == "商业发票")
            {
                this.cmb_InvoiceType.SelectedIndex = 1;
            }
            else
            {
                this.cmb_InvoiceType.SelectedIndex = 0;
            }
            // Stored last; from now on its Id marks the dialog as editing.
            _update = fedExAccount;
        }
        
        /// <summary>
        /// 从界面获取账号数据
        /// </summary>
        /// <returns></returns>
        private FedExAccountModel GetData()
        {
            var account = new FedExAccountModel();
            account.LoginName = this.txt_LoginName.Text.Trim();
            account.LoginPassword =this.txt_LoginPassword.Text.Trim();
            account.AccountNumber = this.txt_AccountNumber.Text.Trim();
            account.MeterNumber = this.txt_MeterNumber.Text.Trim();
            account.UserKey = this.txt_UserKey.Text.Trim();
            account.UserPassworld = this.txt_UserPassworld.Text.Trim();
            account.is_restful = this.chkis_restful.Checked;
            account.client_id = this.txtclient_id.Text;
            account.client_secret = this.txtclient_secret.Text;
            account.CompanyName = this.txt_CompanyName.Text.Trim();
            account.PersonName = this.txt_PersonName.Text.Trim();
            account.PhoneNumber = this.txt_PhoneNumber.Text.Trim();
            account.StreetLine1 = this.txt_StreetLine1.Text.Trim();
            account.StreetLine2 = this.txt_StreetLine2.Text.Trim();
            // Convert.ToString turns a null EditValue into an empty string, so Trim cannot throw
            // when no country is chosen.
            account.CountryCode = Convert.ToString(this.cmb_CountryCode.EditValue).Trim();
            account.StateOrProvinceCode = this.txt_StateOrProvinceCode.Text.Trim();
            account.City = this.txt_City.Text.Trim();
            account.PostalCode = this.txt_PostalCode.Text.Trim();
            account.IsDefault = this.chk_isDefault.Checked;
            account.IsStop = this.chk_isStop.Checked;
            account.IsTest = this.chk_isTest.Checked;
            account.IsETD = this.chk_isETD.Checked;
            // Reads the spinner values through the shared converters, passing 1 and 0 as
            // fallbacks.
            account.Discount = Common.Utils.ObjToDecimal(spin_Discount.Value, 1);
            account.AddDays = Common.Utils.ObjToInt(spin_AddDays.Value, 0);
            account.HidePaymentAccount = chkHidePaymentAccount.Checked;
            if (cmb_InvoiceType.SelectedIndex == 1)
            {
                account.InvoiceType = "COMMERCIAL_INVOICE";
            }
            else
            {
                account.InvoiceType = "PRO_FORMA_INVOICE";
            }
            // In add mode Id keeps the model's default, which btn_save_Click treats as new when it
            // is zero or less.
            if (_update != null)
            {
                account.Id = _update.Id;
            }
            return account;
        }

        #region 事件

        private void btn_save_Click(object sender, EventArgs e)
        {
            // Returns without saving unless the validation extender reports the form as valid.
            if (!userDXValidateExtender1.Validated)
            {
                return;
            }
            FedExAccountModel account = GetData();


            // Both branches call ExistsAccount with the Id and account number before writing. A
            // true result shows a message and leaves the dialog open with the entered data.
            if (account.Id <= 0)
            {
                if (_fedExAccountBLL.ExistsAccount(account.Id, account.AccountNumber))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("账号已存在");
                    return;
                }       
                _fedExAccountBLL.AddAccount(account);
            }
            else
            {
                if (_fedExAccountBLL.ExistsAccount(account.Id, account.AccountNumber))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("账号已存在");
                    return;
                }     
                _fedExAccountBLL.EditAccount(account);
            }
            // Setting DialogResult closes the modally shown form and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
            
        }

        /// <summary>
        /// 国家地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_search_Click(object sender, EventArgs e)
        {
            // An empty or whitespace country stops here with a message; a code of any length other
            // than two does nothing.
            var country = Convert.ToString(cmb_CountryCode.EditValue);
            if (string.IsNullOrWhiteSpace(country))
            {
                XtraMessageBox.Show("未选择国家");
                return;
            }
            FedExAccountModel modelSearch = new FedExAccountModel();

            //国家代码为二字码时
            if (country.Length == 2)
            {
                modelSearch.CountryCode = country;

                // The address dialog receives modelSearch through m_fedExAccount. On OK the state,
                // city and postal code are read back from that same object, so the dialog must
                // write its choice into it.
                using (FrmFedExAddress frmsearch = new FrmFedExAddress())
                {
                    frmsearch.m_fedExAccount = modelSearch;
                    if (frmsearch.ShowDialog() == DialogResult.OK)
                    {
                        this.txt_StateOrProvinceCode.Text = modelSearch.StateOrProvinceCode;
                        this.txt_City.Text = modelSearch.City;
                        this.txt_PostalCode.Text = modelSearch.PostalCode;
                    }
                }
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Closes the modal dialog with Cancel; nothing is saved.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        /// <summary>
        /// LayoutVisibility.Never takes a group out of the layout. Exactly one of the two
        /// credential groups is shown after each change.
        /// </summary>
        private void chkis_restful_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkis_restful.Checked)
            {
                this.lysoap.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lyrestful.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lysoap.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lyrestful.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }
}
