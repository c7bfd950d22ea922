/*
 * Turns the filter fields of a modal dialog into SQL text for a UPS shipment history query. The
 * constructor calls Init, which fills the lookups and uses the session's permissions to hide or
 * show the company and sub-account rows. The Load handler sets defaults. The OK click reads every
 * field, joins the conditions with " AND " into strSql, and builds a CHARINDEX ordering into
 * FieldOrder. It then sets DialogResult.OK, so callers should read both properties only after that
 * result.
 */
using GalvaDex.BLL.UPS;
using GalvaDex.SQLite.BLL;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;
using GalvaDex.WebService.Utility;
using GalvaDex.BLL;
using GalvaDex.BLL.Company;

namespace xml.UPS
{
    public partial class frmHistoryQuery : DevExpress.XtraEditors.XtraForm
    {
        private readonly DHL_ESDBLL DHL_ESDbll = new DHL_ESDBLL();
        /// <summary>
        /// Holds only the joined conditions, without a WHERE keyword, and is assigned only when OK
        /// is clicked.
        /// </summary>
        public string strSql;//必要SQL字段

        /// <summary>
        /// Remote service proxies are created once per form instance and used both in Init and in
        /// the OK handler.
        /// </summary>
        Iffa_companyBLL _ffa_CompanyBLL = Hessian.Create<Iffa_companyBLL>();
        Itb_usersBLL _tb_usersBLL = Hessian.Create<Itb_usersBLL>();
        IUPS_ReceiptBLL bllReceipt = Hessian.Create<IUPS_ReceiptBLL>();

        public frmHistoryQuery()
        {
            InitializeComponent();
            // Init must follow InitializeComponent because it configures the designer-created
            // lookups and layout items.
            Init();
        }
        /// <summary>
        /// 【Order By】
        /// </summary>
        public string FieldOrder { get; private set; }
        /// <summary>
        /// Fills the lookups and sets row visibility, and the OK handler later reads that
        /// visibility to choose between picked values and the session's own ids.
        /// </summary>
        private void Init()
        {
            #region 账户数据
            _tb_usersBLL.GetAuthorityUsers(CurrentSession.uid);
            #region 国家
            DataTable dt_CountryName = DHL_ESDbll.GetAllCountryName();
            // Col001 serves as both display and value, so the OK handler can filter on the
            // lookup's displayed text.
            gltxtCountryCode.Properties.DataSource = dt_CountryName;
            gltxtCountryCode.Properties.DisplayMember = "Col001";
            gltxtCountryCode.Properties.ValueMember = "Col001";
            #endregion
            #region 公司/账户
            glkCompany.Properties.DisplayMember = "name";
            glkCompany.Properties.ValueMember = "id";
            glkCompany.Properties.View.BestFitColumns();
            glkCompany.Properties.ShowFooter = true;
            glkCompany.Properties.View.OptionsView.ShowAutoFilterRow = true;

            glkSubUser.Properties.DisplayMember = "RealName";
            glkSubUser.Properties.ValueMember = "id";
            glkSubUser.Properties.View.BestFitColumns();
            glkSubUser.Properties.ShowFooter = true;
            glkSubUser.Properties.View.OptionsView.ShowAutoFilterRow = true;

            // With this permission the company list is shown and each company change reloads the
            // sub-account list; without it the company row is hidden, and the sub-account row
            // stays only if ShowAllSubAccount is granted, listing the session's own company.
            if (CurrentSession.HasPermission("System.ShowAllCustomerOrders"))
            {
                glkCompany.Properties.DataSource = _ffa_CompanyBLL.GetALLCustomer();

                glkCompany.Properties.EditValueChanged += (obj, ev) =>
                {
                    // Clears the previous company's users before binding the users of the newly
                    // picked company.
                    glkSubUser.Properties.DataSource = null;
                    glkSubUser.Properties.DataSource = _tb_usersBLL.GetAllUsersByCompanyId(Utils.ObjToInt(glkCompany.EditValue));
                };
            }
            else
            {
                layCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//总公司/账户隐藏
                if (CurrentSession.HasPermission("xml.UPS.ShowAllSubAccount"))
                {
                    glkSubUser.Properties.DataSource = _tb_usersBLL.GetAllUsersByCompanyId(CurrentSession.company_id);
                }
                else
                {
                    layUsers.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;//子账户账户隐藏
                }
            }
            #endregion
            #endregion
        }

        private void FrmOutAdvSelect_Load(object sender, EventArgs e)
        {
            // Both dates default to today, so the default range covers a single day.
            date_Start.DateTime = DateTime.Now;
            date_End.DateTime = DateTime.Now;
            // Index 1 is "正常" in the state list and "正式数据" in the test list, which match the
            // NullText shown when nothing is selected.
            cmb_ShipmentState.SelectedIndex = 1;
            cmb_Testdata.SelectedIndex = 1;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            #region  转查询执行Sql语句
            List<string> conditions = new List<string>();

            int company_id = 0;
            // When the company row is hidden, the session's company is used, so users without the
            // permission are always limited to their own company.
            if (layCompany.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                company_id = Utils.ObjToInt(glkCompany.EditValue);
            }
            else
            {
                company_id = CurrentSession.company_id;
            }
            if (company_id > 0)
            {
                // Keeps only rows whose Userid belongs to a user of that company; a company_id of
                // 0 or less adds no company filter.
                conditions.Add(string.Format("EXISTS(SELECT id FROM tb_users WHERE company_id={0} AND id=Userid)", company_id));
            }

            int user_id = 0;
            // When the sub-account row is hidden, the filter falls back to the current user's own
            // uid.
            if (layUsers.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                user_id = Utils.ObjToInt(glkSubUser.EditValue);
            }
            else
            {
                user_id = CurrentSession.uid;
            }
            if (user_id > 0)
            {
                conditions.Add(string.Format("Userid={0}", user_id));
            }

            // Each text field becomes an exact-match condition on its trimmed value, with quotes
            // doubled by SqlQuote, and is added only when non-blank.
            if (!string.IsNullOrWhiteSpace(txt_AccountNumber.Text.Trim()))
                conditions.Add(string.Format(" AccountNumber ='{0}' ", SqlQuote(txt_AccountNumber.Text.Trim())));

            // The end date is pushed one day forward so the whole end day is included; picking day
            // D for both gives BETWEEN D and D+1 at midnight. This condition is always added, so
            // strSql is never empty.
            conditions.Add(string.Format(" Creadate BETWEEN '{0}' AND '{1}' ", date_Start.DateTime.Date.ToString("yyyy-MM-dd"), date_End.DateTime.Date.AddDays(1).ToString("yyyy-MM-dd")));
            if (!string.IsNullOrWhiteSpace(txt_CompanyName.Text.Trim()))
                conditions.Add(string.Format(" [R_Name] ='{0}' ", SqlQuote(txt_CompanyName.Text.Trim())));
            if (!string.IsNullOrWhiteSpace(txt_PersonName.Text.Trim()))
                conditions.Add(string.Format(" [R_AttentionName] ='{0}' ", SqlQuote(txt_PersonName.Text.Trim())));
            if (!string.IsNullOrWhiteSpace(txt_PhoneNumber.Text.Trim()))
                conditions.Add(string.Format(" [R_Phone] ='{0}' ", SqlQuote(txt_PhoneNumber.Text.Trim())));
            if (!string.IsNullOrWhiteSpace(gltxtCountryCode.Text.Trim()))
                conditions.Add(string.Format(" [R_CountryCode] ='{0}' ", SqlQuote(gltxtCountryCode.Text.Trim())));
            if (!string.IsNullOrWhiteSpace(txt_StateOrProvinceCode.Text.Trim()))
                conditions.Add(string.Format(" [R_StateProvinceCode] ='{0}' ", SqlQuote(txt_StateOrProvinceCode.Text.Trim())));
            if (!string.IsNullOrWhiteSpace(txt_City.Text.Trim()))
                conditions.Add(string.Format(" [R_City] ='{0}' ", SqlQuote(txt_City.Text.Trim())));
            if (!string.IsNullOrWhiteSpace(txt_PostalCode.Text.Trim()))
                conditions.Add(string.Format(" [R_PostalCode] ='{0}' ", SqlQuote(txt_PostalCode.Text.Trim())));
            if (!string.IsNullOrWhiteSpace(txt_StreetLine1.Text.Trim()))
                conditions.Add(string.Format(" [R_AddressLine1] ='{0}' ", SqlQuote(txt_StreetLine1.Text.Trim())));
            if (!string.IsNullOrWhiteSpace(txt_StreetLine2.Text.Trim()))
                conditions.Add(string.Format(" [R_AddressLine2] ='{0}' ", SqlQuote(txt_StreetLine2.Text.Trim())));
            // "全部" matches neither case and adds no state filter; deleted maps to 0 and normal to
            // 1.
            switch (cmb_ShipmentState.Text)
            {
                case "已删除":
                    conditions.Add(" ShipmentState = 0 ");
                    break;
                case "正常":
                    conditions.Add(" ShipmentState = 1 ");
                    break;
            }
            switch (cmb_Testdata.Text)
            {
                case "正式数据":
                    conditions.Add(" IsTest = 0 ");
                    break;
                case "测试数据":
                    conditions.Add(" IsTest = 1 ");
                    break;
            }
            //追踪号
            List<string> trackingNumbers = new List<string>();
            // Each non-blank line becomes ('value'), and the pieces are joined with commas into an
            // IN list.
            foreach (var item in txt_TrackingNumber.Lines)
            {
                if (!string.IsNullOrWhiteSpace(item))
                {
                    trackingNumbers.Add(string.Format("('{0}')", SqlQuote(item.Trim())));
                }
            }
            string trackingNumberList = string.Join(",", trackingNumbers);
            // A child number replaces the typed tracking list entirely with the single
            // identification number the service returns for it.
            if (!string.IsNullOrWhiteSpace(txt_ChildTrackingNumber.Text))
            {
                var identificationNumber = bllReceipt.GetHistoryIdentificationNumber(txt_ChildTrackingNumber.Text.Trim());
                trackingNumberList = string.Format("('{0}')", SqlQuote(identificationNumber));
            }
            // An empty list means no tracking-number condition.
            if (!string.IsNullOrEmpty(trackingNumberList))
            {
                conditions.Add(string.Format(" [IdentificationNumber] IN ({0}) ", trackingNumberList));
            }
            //参考号
            List<string> references = new List<string>();
            foreach (var item in txt_References.Lines)
            {
                if (!string.IsNullOrWhiteSpace(item))
                {
                    references.Add(string.Format("('{0}')", SqlQuote(item.Trim())));
                }
            }
            string referenceList = string.Join(",", references);
            if (!string.IsNullOrEmpty(referenceList))
            {
                conditions.Add(string.Format(" ReferenceNumber01 IN ({0}) ", referenceList));
            }
            strSql = string.Join(" AND ", conditions);
            #endregion
            #region  【Field Order By】
            var orderBy = new List<string>();
            // CHARINDEX returns the position of ",value," inside ",A,B,". For lines A and B, row A
            // yields 1, row B yields 3 and unlisted rows yield 0, so results follow the typed
            // order. Only the first 2000 non-blank lines are used.
            if (txt_TrackingNumber.Lines.Length > 0)
            {
                var array = (from p in txt_TrackingNumber.Lines.Where(p => !string.IsNullOrWhiteSpace(p)).Take(2000) select Utils.SqlFilter(p.Trim()));
                var order = string.Join(",", array);
                orderBy.Add(@"CHARINDEX(',' + IdentificationNumber + ',', '," + order + ",')");
            }
            if (txt_References.Lines.Length > 0)
            {
                var array = (from p in txt_References.Lines.Where(p => !string.IsNullOrWhiteSpace(p)).Take(2000) select Utils.SqlFilter(p.Trim()));
                var order = string.Join(",", array);
                orderBy.Add(@"CHARINDEX(',' + ReferenceNumber01 + ',', '," + order + ",')");
            }
            // Tracking-number ordering comes before reference ordering, and the result is empty
            // when neither box has lines.
            FieldOrder = string.Join(",", orderBy);
            #endregion
            // Setting DialogResult closes the modal dialog and signals the caller to read strSql
            // and FieldOrder.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlQuote(string value)
        {
            // A null value is returned unchanged; otherwise each single quote is doubled, so it's
            // becomes it''s inside the quoted literal.
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }
    }
}
