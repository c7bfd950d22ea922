/*
 * Dialog for editing one shipper record. The constructor builds the controls and fills the
 * drop-downs from service proxies and a country table. A caller copies an existing record in with
 * setModel, shows the dialog, and on OK reads the edited values back into a record with getModel;
 * the form does not store anything itself. Save closes with OK only when the validation extender
 * passes. The country-name and two-letter-code pickers share one table, and their ItemSelected
 * handlers keep them on the same row.
 */
using GalvaDex.BLL.parcel;
using GalvaDex.Model.parcel;
using GalvaDex.SQLite.BLL;
using GalvaDex.WebService.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace xml.Manage.Shipping.Shipper
{
    public partial class frmDHLShpperBase : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Service proxies are created once per form instance, and Init uses them from the
        /// constructor.
        /// </summary>
        readonly Iop_posttypeBLL op_posttypebll = Hessian.Create<Iop_posttypeBLL>();
        readonly Iop_classBLL op_classbll = Hessian.Create<Iop_classBLL>();
        readonly IDHLController _dhlService = Hessian.Create<IDHLController>();
        readonly DHL_ESDBLL DHL_ESDbll = new DHL_ESDBLL();

        public frmDHLShpperBase()
        {
            InitializeComponent();
            Init();

        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        public void Init()
        {
            // Data loading is skipped at design time, so the designer can open the form without
            // calling any service.
            if (GetService(typeof(System.ComponentModel.Design.IDesignerHost)) == null && LicenseManager.UsageMode != LicenseUsageMode.Designtime)
            {
                List<string> postList = op_posttypebll.GetAllType().ToList();
                // An empty first entry lets the user leave the airport code blank.
                postList.Insert(0, "");
                this.txtPostType.Properties.DataSource = postList;

                List<GalvaDex.Model.parcel.op_sclass> op_class = op_classbll.GetList(null);
                txtfkey.Properties.DataSource = op_class;
                txtfkey.Properties.DisplayMember = "pdescr";
                txtfkey.Properties.ValueMember = "pkey";

                // The blank row goes in at index 0, with columns 0 and 1 set to empty text, so
                // both country pickers start with an empty choice.
                DataTable countryTable = DHL_ESDbll.GetAllCountryName();
                DataRow blankRow = countryTable.NewRow();
                blankRow[0] = "";
                blankRow[1] = "";
                countryTable.Rows.InsertAt(blankRow, 0);
                cbshccode.Properties.DataSource = countryTable;
                cbshccode.Properties.DisplayMember = "Col002";
                cbshccode.Properties.ValueMember = "Col002";

                // The code picker shares the same DataTable as the name picker, so the blank row
                // and every country appear in both. Only the shown column differs: Col001 here,
                // Col002 for names.
                cbcncode.Properties.DataSource = countryTable;
                cbcncode.Properties.DisplayMember = "Col001";
                cbcncode.Properties.ValueMember = "Col001";


                //带电 类型
                cbcelltype.Properties.DataSource = _dhlService.GetCellTypeList(null);
                cbcelltype.Properties.DisplayMember = "type";
                // This replaces the designer's ValueMember, so the value and the displayed text
                // are both the type column.
                cbcelltype.Properties.ValueMember = "type";
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The designer marks the channel, country name and country code as not allowed to be
            // empty.
            if (!this.userValidateExtender1.Validated)
            {
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        public void setModel(op_sweden_shippers m)
        {
            txtAccountNumber.Text = m.AccountNumber;
            txtfkey.EditValue = m.fkey;
            this.txtshname.Text = m.shname;
            this.txtshaddr1.Text = m.shaddr1;
            this.txtshaddr2.Text = m.shaddr2;
            this.txtshaddr3.Text = m.shaddr3;
            this.cbshccode.EditValue = m.shccode;
            this.cbcncode.EditValue = m.shctrycode;
            this.txtshpostcode.Text = m.shpostcode;
            this.txtshemail.Text = m.shemail;
            this.txtshcity.Text = m.shcity;
            this.txtshphone.Text = m.shphone;
            this.txtProvince.Text = m.shProvince;
            this.txtcontact.Text = m.contact;
            this.txtPostType.EditValue = m.PostType;
            chk_Electr.Checked = m.IsElectr;
            chk_IsFj.Checked = m.IsFj;
            this.cbcelltype.EditValue = m.Electrtype;
            this.textPostalCode_S.Text = m.PostalCode_S;
            this.textPostalCode_E.Text = m.PostalCode_E;

        }
        public op_sweden_shippers getModel(op_sweden_shippers m)
        {
            m.AccountNumber = txtAccountNumber.Text.Trim();
            // This stores the selected pkey value, not the displayed pdescr name.
            m.fkey = txtfkey.EditValue.ToString();

            m.shname = this.txtshname.Text;
            m.shaddr1 = this.txtshaddr1.Text;
            m.shaddr2 = this.txtshaddr2.Text;
            m.shaddr3 = this.txtshaddr3.Text;
            // Text can be used for both countries because each picker's display and value members
            // are the same column.
            m.shccode = this.cbshccode.Text;
            m.shctrycode = this.cbcncode.Text;
            m.shpostcode = this.txtshpostcode.Text;
            m.shemail = this.txtshemail.Text;
            m.shcity = this.txtshcity.Text;
            m.shphone = this.txtshphone.Text;
            m.contact = this.txtcontact.Text;
            m.shProvince = this.txtProvince.Text;
            // The timestamp is refreshed on every call, including edits of an existing record.
            m.sysdate = DateTime.Now;
            m.PostType = this.txtPostType.Text;
            m.IsElectr = chk_Electr.Checked;
            m.IsFj = chk_IsFj.Checked;
            m.Electrtype = this.cbcelltype.Text.Trim();
            m.PostalCode_S = this.textPostalCode_S.Text.Trim();
            m.PostalCode_E = this.textPostalCode_E.Text.Trim();
            return m;
        }

        private void btnQ_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Runs when a row is picked in the country-name picker and copies that row's Col001 code
        /// into the code picker. If the name text is empty, for example after picking the blank
        /// row, the code is cleared instead.
        /// </summary>
        private void cbcncountry_ItemSelected(object sender, GlobalControl.ItemSelectedEventArgs e)
        {
            if (e.Item == null) return;

            System.Data.DataRowView drv = e.Item as System.Data.DataRowView;
            this.cbcncode.Text = this.cbshccode.Text.Trim() == "" ? string.Empty : drv.Row["Col001"].ToString();
        }

        /// <summary>
        /// Mirror of the handler above: picking a code fills the name picker from Col002 of the
        /// same row, or clears it when the code text is empty.
        /// </summary>
        private void cbcncode_ItemSelected(object sender, GlobalControl.ItemSelectedEventArgs e)
        {
            if (e.Item == null) return;

            System.Data.DataRowView drv = e.Item as System.Data.DataRowView;
            this.cbshccode.Text = this.cbcncode.Text.Trim() == "" ? string.Empty : drv.Row["Col002"].ToString();
        }
    }
}
