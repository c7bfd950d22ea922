/*
 * Collects the filters for a label-history search and hands them back as a label_printQuery. The
 * constructor sets the default ranges, a date span from the start of last month to the end of
 * today with voided labels left out. It also decides from the session's permissions which of the
 * company and sub-account lookups appear and what they list. The Load handler binds the
 * battery-type list and sets the invoice and remote combos to 全部. 查询 closes the form with OK and
 * 取消 with Cancel, and the caller then calls GetHistoryModel. That method reads every control,
 * using the session's own company and user wherever a lookup is hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Common;
using GalvaDex.BLL;
using GalvaDex.BLL.Company;


using GalvaDex.Model.DHL;
using DevExpress.XtraEditors.Controls;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace xml.DHL.History
{
	/// <summary>
	/// Criteria dialog for label history. Closes with OK or Cancel; on OK the caller reads the
	/// filters through GetHistoryModel.
	/// </summary>
	public class frmHistoryQuery : XtraForm
	{
		/// <summary>
		/// Used only by the Load handler, to fetch the battery types for cmbelectrInfo each time
		/// the dialog loads.
		/// </summary>
		private readonly IDHLController _dhlService =
GalvaDex.WebService.Utility.Hessian.Create<IDHLController>();
		/// <summary>
		/// Fills the company lookup, and only for sessions with System.ShowAllCustomerOrders.
		/// </summary>
		private  readonly Iffa_companyBLL _ffa_CompanyBLL =GalvaDex.WebService.Utility.Hessian.Create<Iffa_companyBLL>();
		/// <summary>
		/// Lists the users of one company for the sub-account lookup, either the picked company or
		/// the session's own.
		/// </summary>
		private readonly Itb_usersBLL _tb_usersBLL = GalvaDex.WebService.Utility.Hessian.Create<Itb_usersBLL>();
		private IContainer components;

		public System.Windows.Forms.DateTimePicker dtend;

		public System.Windows.Forms.DateTimePicker dtbegin;

		public LabelControl label5;

		public LabelControl label2;

		public MemoEdit txtpno;

		public LabelControl label4;

		public LabelControl lbCompany;

		public MemoEdit txtrreference1;

		public LabelControl label1;

		public TextEdit txtraddr1;

		public LabelControl label3;

		public LabelControl label7;

		public TextEdit txtrname;

		public LabelControl label8;

		public TextEdit txtrcity;

		public LabelControl label9;

		public TextEdit txtrprovince;

		public LabelControl label10;

		public TextEdit txtrcountry;

		public TextEdit txtrpostcode;

		public LabelControl label6;

		public LabelControl label11;

		public TextEdit txtrphone;

		public LabelControl label12;

		public TextEdit txtcmemo;

		public LabelControl label13;

		public LabelControl label14;

		public LabelControl label15;

		public TextEdit txtrcontent;

		private LabelControl label17;

		private LabelControl label18;

		private LabelControl label19;

		private System.Windows.Forms.ComboBox cmbcctype;

		private TextEdit txtDutyAccountNumber;

		private LabelControl label16;

		private System.Windows.Forms.ComboBox cmbDutyPaymentType;

		/// <summary>
		/// Battery-type lookup whose rows are tb_celltype. Load sets its display field to type and
		/// its value field to cmemo.
		/// </summary>
		private LookUpEdit cmbelectrInfo;

		private System.Windows.Forms.ComboBox cmb_Invoice;

		private LabelControl labelControl1;

		private System.Windows.Forms.ComboBox cmb_IsRemote;

		private LabelControl label20;

		private TextEdit txt_batch;

		private LabelControl label21;

		private TextEdit txtAccount;

		private LabelControl label22;

		private GlobalControl.CustomGridLookUpEdit glkCompany;

		private GlobalControl.CustomGridView customGridLookUpEdit1View;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;

		public LabelControl lbSubUsers;

		private GlobalControl.CustomGridLookUpEdit glkSubUser;

		private GlobalControl.CustomGridView customGridView1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;

		private ComboBoxEdit cbVoidFlag;

		public LabelControl label23;

		private ComboBoxEdit cmb_IsVerification;

		private LabelControl labelControl2;
        private SimpleButton btnquery;
        private SimpleButton btnQuit;

		/// <summary>
		/// Defaults are set here after InitializeComponent, which leaves both date pickers
		/// unchecked and every combo without a selection.
		/// </summary>
		public frmHistoryQuery()
		{
			this.InitializeComponent();
			// Must come before the Value assignment below. That change raises
			// dtbegin_ValueChanged, which then ticks dtend as well.
			this.dtbegin.Checked = true;
			// The format round-trip drops the time of day. For example, 2:15 pm on the 10th gives
			// an end of 23:59:59 on the 10th and a start of 00:00:00 on the 10th of the previous
			// month.
			this.dtend.Value = System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
			this.dtbegin.Value = System.Convert.ToDateTime(System.DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd 00:00:00"));
            // Index 2 is "否", so by default the query sends VoidFlag 1 and leaves voided labels
            // out.
            cbVoidFlag.SelectedIndex = 2;
            // Starts at 全部, so GetHistoryModel sends -1 and verification is not filtered.
            cmb_IsVerification.SelectedIndex = 0;

            // Both lookups show a name but hold the row's id as EditValue, which GetHistoryModel
            // turns into CompanyId or UserId.
            glkCompany.Properties.DisplayMember = "name";
			this.glkCompany.Properties.ValueMember = "id";
			this.glkCompany.Properties.View.BestFitColumns();
			this.glkCompany.Properties.ShowFooter = true;
			this.glkCompany.Properties.View.OptionsView.ShowAutoFilterRow = true;
            this.glkSubUser.Properties.DisplayMember = "RealName";
            this.glkSubUser.Properties.ValueMember = "id";
            this.glkSubUser.Properties.View.BestFitColumns();
            this.glkSubUser.Properties.ShowFooter = true;
            this.glkSubUser.Properties.View.OptionsView.ShowAutoFilterRow = true;
            // In this branch the sub-account lookup gets no rows until a company is picked. Each
            // later pick reloads it with that company's users.
            if (CurrentSession.HasPermission("System.ShowAllCustomerOrders"))
            {
                this.glkCompany.Properties.DataSource = _ffa_CompanyBLL.GetALLCustomer();
                glkCompany.Properties.EditValueChanged += (object sender, EventArgs ev) =>
                {
                    // Clearing first forces the grid to rebind even when the new list compares
                    // equal to the old one.
                    this.glkSubUser.Properties.DataSource = null;
                    this.glkSubUser.Properties.DataSource = _tb_usersBLL.GetAllUsersByCompanyId(Utils.ObjToInt(glkCompany.EditValue));
                };
            }
            else
            {
                this.lbCompany.Visible = false;
                this.glkCompany.Visible = false;

                // Without the all-customers permission, the company lookup is hidden and CompanyId
                // comes from the session. The sub-account lookup then lists only the session
                // company's users, or is hidden too.
                if (CurrentSession.HasPermission("xml.DHL.ShowAllSubAccount"))
                {
                    this.glkSubUser.Properties.DataSource = _tb_usersBLL.GetAllUsersByCompanyId(CurrentSession.company_id);
                }
                else
                {
                    this.lbSubUsers.Visible = false;
                    this.glkSubUser.Visible = false;
                }
            }
		}

		/// <summary>
		/// Reading the criteria is left to the caller through GetHistoryModel, after the dialog
		/// returns OK.
		/// </summary>
		private void btnquery_Click(object sender, System.EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
			base.Close();
		}

		/// <summary>
		/// Builds a new query from the controls' current state on each call. Nothing is cached, so
		/// it can be read more than once.
		/// </summary>
		public label_printQuery GetHistoryModel()
		{
			label_printQuery label_printQuery = new label_printQuery();
			// These permission branches must match the ones in the constructor, which hide the
			// lookups. A hidden lookup would otherwise feed its empty value into the query.
			if (CurrentSession.HasPermission("System.ShowAllCustomerOrders"))
			{
				label_printQuery.CompanyId = Utils.ObjToInt(glkCompany.EditValue);
			}
			else
			{
				label_printQuery.CompanyId = CurrentSession.company_id;
			}
            // UserId is read from the sub-account lookup exactly when the constructor left it
            // visible. Otherwise the search is limited to the signed-in user.
            if (CurrentSession.HasPermission("System.ShowAllCustomerOrders") || CurrentSession.HasPermission("xml.DHL.ShowAllSubAccount"))
            {
                label_printQuery.UserId = Utils.ObjToInt(glkSubUser.EditValue);
            }
            else
            {
                label_printQuery.UserId = CurrentSession.uid;
            }

            // An unchecked picker sends null, meaning no bound on that side. Because dtend copies
            // dtbegin's tick, both bounds are normally set or both are null.
            label_printQuery.bdate = (this.dtbegin.Checked ? new System.DateTime?(this.dtbegin.Value) : null);
			label_printQuery.edate = (this.dtend.Checked ? new System.DateTime?(this.dtend.Value) : null);
			label_printQuery.AirWayBillNumbers = this.GetTrackingNos();
			label_printQuery.references = this.GetReferenceIDs();
			label_printQuery.shippment_Linkman = this.txtrname.Text.Trim();
			label_printQuery.shippment_add1 = this.txtraddr1.Text.Trim();
			label_printQuery.shippment_City = this.txtrcity.Text.Trim();
			label_printQuery.shippment_PostalCode = this.txtrpostcode.Text.Trim();
			label_printQuery.shippment_CountryCode = this.txtrcountry.Text.Trim();
			label_printQuery.shippment_PhoneNumber = this.txtrphone.Text.Trim();
			label_printQuery.chinaDesc = this.txtcmemo.Text.Trim();
			label_printQuery.shipmentDetail_Contents = this.txtrcontent.Text;
			// Sends the shown text of an editable ComboBox, so this is a name such as 收件人 or
			// whatever was typed, not a code. An untouched box sends "".
			label_printQuery.dutyPaymentType = this.cmbDutyPaymentType.Text;
			label_printQuery.dutyAccountNumber = this.txtDutyAccountNumber.Text;
			// Likewise the shown text, 普货, 非普货 or "", not an index.
			label_printQuery.Cctype = this.cmbcctype.Text;
			label_printQuery.ElectrInfo = this.GetCellType();
            // Each tri-state combo sends SelectedIndex - 1, so "全部" becomes -1 (no filter). With
            // no item selected, SelectedIndex is -1 and -2 is sent.
            label_printQuery.isRemote = this.cmb_IsRemote.SelectedIndex - 1; // 0 = 全部 1= 否 2=是  映射 1 = 0 , 2 = 1
            label_printQuery.isInvoice = this.cmb_Invoice.SelectedIndex - 1; // 0 = 全部 1= 无, 发票 2=有发票
            // Items here are 全部/是/否, so 0 means voided and 1 means not voided. This is the reverse
            // of the remote and verification combos.
            label_printQuery.VoidFlag = this.cbVoidFlag.SelectedIndex - 1;//是否作废 0 = 全部 1 = 是 2 = 否
            label_printQuery.IsVerification = this.cmb_IsVerification.SelectedIndex - 1;//是否核销 0 = 全部 1 = 否 2 = 是
            label_printQuery.batchInsertIden = this.txt_batch.Text.Trim();
            label_printQuery.Account = this.txtAccount.Text.Trim();
            return label_printQuery;
		}


		/// <summary>
		/// Closing with Cancel tells the caller to skip GetHistoryModel.
		/// </summary>
		private void btnQuit_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Both date handlers copy dtbegin.Checked onto dtend, so the end box always follows the
		/// start box. Ticking or clearing the end box on its own is undone on its next value
		/// change.
		/// </summary>
		private void dtbegin_ValueChanged(object sender, EventArgs e)
		{
			this.dtend.Checked = this.dtbegin.Checked;
		}

		/// <summary>
		/// Mirrors the start box rather than the end box, so the two stay paired.
		/// </summary>
		private void dtend_ValueChanged(object sender, EventArgs e)
		{
			this.dtend.Checked = this.dtbegin.Checked;
		}

		/// <summary>
		/// Blank lines are kept as empty strings, so the list can contain "" entries.
		/// </summary>
		private List<string> GetTrackingNos()
		{
			return (from item in this.txtpno.Lines
			select item.Trim()).ToList<string>();
		}

		/// <summary>
		/// Same rule as the tracking numbers: one trimmed entry per line, with blank lines kept.
		/// </summary>
		private List<string> GetReferenceIDs()
		{
			return (from item in this.txtrreference1.Lines
			select item.Trim()).ToList<string>();
		}

		/// <summary>
		/// For example, pasting 1,200 lines keeps the first 1,000 and then drops the blank ones
		/// among them, so fewer than 1,000 may remain. Assigning Lines raises TextChanged again,
		/// but the count is then at most 1,000, so the rewrite does not repeat.
		/// </summary>
		private void txtpno_TextChanged(object sender, EventArgs e)
		{
			// Only input over 1000 lines is rewritten. Blank lines are dropped and the rest are
			// trimmed only in that case.
			if (this.txtpno.Lines.Count<string>() > 1000)
			{
				this.txtpno.Lines = (from p in this.txtpno.Lines.Take(1000)
                                     where !string.IsNullOrWhiteSpace(p)
                                     select p.Trim()).ToArray<string>();
				// Replacing Lines moves the caret to the start, so it is put back at the end so
				// that typing can continue.
				this.txtpno.SelectionStart = this.txtpno.Text.Length;
			}
		}

		/// <summary>
		/// Applies the same 1,000-line cap and cleanup to the reference box as txtpno_TextChanged
		/// does to tracking numbers.
		/// </summary>
		private void txtrreference_TextChanged(object sender, EventArgs e)
		{
			if (this.txtrreference1.Lines.Count<string>() > 1000)
			{
				this.txtrreference1.Lines = (from p in this.txtrreference1.Lines.Take(1000)
                                             where !string.IsNullOrWhiteSpace(p)
                                             select p.Trim()).ToArray<string>();
				this.txtrreference1.SelectionStart = this.txtrreference1.Text.Length;
			}
		}

		/// <summary>
		/// Called by GetHistoryModel for ElectrInfo, so a typed text that matches no row decides
		/// what the battery filter becomes.
		/// </summary>
		public string GetCellType()
		{
			string result = "";
			// An empty or whitespace-only box means no battery filter and yields "".
			if (this.cmbelectrInfo.Text != string.Empty && this.cmbelectrInfo.Text.Trim() != "")
			{
				// Reads the "type" field of the selected row. The row is looked up by ValueMember,
				// which is cmemo.
				result = (this.cmbelectrInfo.GetSelectedDataRow() as GalvaDex.Model.tb_celltype).type;
			}
			return result;
		}

		/// <summary>
		/// The battery list is bound here rather than in the constructor, so the service is queried
		/// when the form is about to be shown.
		/// </summary>
		private void frmgmhistoryquery_Load(object sender, System.EventArgs e)
		{
			// Runs before the data source is bound, and its result is discarded.
			this.GetCellType();
			// The list is copied into a List so the blank row can be inserted in front of the
			// service's rows.
			List<GalvaDex.Model.tb_celltype> cellTypeList = _dhlService.GetCellTypeList(null).ToList();
            // The blank first row lets the user clear the battery filter. GetCellType then returns
            // "".
            cellTypeList.Insert(0, new GalvaDex.Model.tb_celltype { type="",cmemo=""});
			this.cmbelectrInfo.Properties.DataSource = cellTypeList;
			this.cmbelectrInfo.Properties.DisplayMember = "type";
			this.cmbelectrInfo.Properties.ValueMember = "cmemo";
			// Index 0 is "全部" in both combos, so these filters start as -1.
			this.cmb_Invoice.SelectedIndex = 0;
			this.cmb_IsRemote.SelectedIndex = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout for the form. Besides placing controls, it wires both date pickers'
		/// ValueChanged handlers, the two memo boxes' line caps, the two button clicks and the
		/// form's Load handler, which the rest of the class depends on.
		/// </summary>
		private void InitializeComponent()
		{
            this.dtend = new System.Windows.Forms.DateTimePicker();
            this.dtbegin = new System.Windows.Forms.DateTimePicker();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.lbCompany = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.txtraddr1 = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.txtrname = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.txtrcity = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.txtrprovince = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.txtrcountry = new DevExpress.XtraEditors.TextEdit();
            this.txtrpostcode = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.txtrphone = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.txtcmemo = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.txtrcontent = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.cmbcctype = new System.Windows.Forms.ComboBox();
            this.txtDutyAccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDutyPaymentType = new System.Windows.Forms.ComboBox();
            this.cmbelectrInfo = new DevExpress.XtraEditors.LookUpEdit();
            this.txtrreference1 = new DevExpress.XtraEditors.MemoEdit();
            this.txtpno = new DevExpress.XtraEditors.MemoEdit();
            this.cmb_Invoice = new System.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_IsRemote = new System.Windows.Forms.ComboBox();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.txt_batch = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.glkCompany = new GlobalControl.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new GlobalControl.CustomGridView();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lbSubUsers = new DevExpress.XtraEditors.LabelControl();
            this.glkSubUser = new GlobalControl.CustomGridLookUpEdit();
            this.customGridView1 = new GlobalControl.CustomGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbVoidFlag = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label23 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_IsVerification = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnquery = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtraddr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrcity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrprovince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrcountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrpostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcmemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrcontent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyAccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbelectrInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_batch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkSubUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVoidFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_IsVerification.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dtend
            // 
            this.dtend.Checked = false;
            this.dtend.CustomFormat = "yyy-MM-dd HH:mm:ss";
            this.dtend.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtend.Location = new System.Drawing.Point(344, 40);
            this.dtend.Name = "dtend";
            this.dtend.ShowCheckBox = true;
            this.dtend.Size = new System.Drawing.Size(210, 22);
            this.dtend.TabIndex = 3;
            this.dtend.ValueChanged += new System.EventHandler(this.dtend_ValueChanged);
            // 
            // dtbegin
            // 
            this.dtbegin.Checked = false;
            this.dtbegin.CustomFormat = "yyy-MM-dd HH:mm:ss";
            this.dtbegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtbegin.Location = new System.Drawing.Point(82, 40);
            this.dtbegin.Name = "dtbegin";
            this.dtbegin.ShowCheckBox = true;
            this.dtbegin.Size = new System.Drawing.Size(192, 22);
            this.dtbegin.TabIndex = 2;
            this.dtbegin.ValueChanged += new System.EventHandler(this.dtbegin_ValueChanged);
            // 
            // label5
            // 
            this.label5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label5.Appearance.Options.UseForeColor = true;
            this.label5.Location = new System.Drawing.Point(301, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 14);
            this.label5.TabIndex = 15;
            this.label5.Text = "至";
            // 
            // label2
            // 
            this.label2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label2.Appearance.Options.UseForeColor = true;
            this.label2.Location = new System.Drawing.Point(36, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 14);
            this.label2.TabIndex = 16;
            this.label2.Text = "日期:";
            // 
            // label4
            // 
            this.label4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label4.Appearance.Options.UseForeColor = true;
            this.label4.Location = new System.Drawing.Point(12, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "跟踪号码:";
            // 
            // lbCompany
            // 
            this.lbCompany.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbCompany.Appearance.Options.UseForeColor = true;
            this.lbCompany.Location = new System.Drawing.Point(12, 17);
            this.lbCompany.Name = "lbCompany";
            this.lbCompany.Size = new System.Drawing.Size(52, 14);
            this.lbCompany.TabIndex = 27;
            this.lbCompany.Text = "制单公司:";
            // 
            // label1
            // 
            this.label1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label1.Appearance.Options.UseForeColor = true;
            this.label1.Location = new System.Drawing.Point(282, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "参考信息:";
            // 
            // txtraddr1
            // 
            this.txtraddr1.Location = new System.Drawing.Point(80, 203);
            this.txtraddr1.Name = "txtraddr1";
            this.txtraddr1.Size = new System.Drawing.Size(192, 20);
            this.txtraddr1.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label3.Appearance.Options.UseForeColor = true;
            this.label3.Location = new System.Drawing.Point(36, 208);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 33;
            this.label3.Text = "地址:";
            // 
            // label7
            // 
            this.label7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label7.Appearance.Options.UseForeColor = true;
            this.label7.Location = new System.Drawing.Point(306, 208);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 14);
            this.label7.TabIndex = 37;
            this.label7.Text = "城市:";
            // 
            // txtrname
            // 
            this.txtrname.Location = new System.Drawing.Point(80, 177);
            this.txtrname.Name = "txtrname";
            this.txtrname.Size = new System.Drawing.Size(192, 20);
            this.txtrname.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label8.Appearance.Options.UseForeColor = true;
            this.label8.Location = new System.Drawing.Point(24, 181);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 14);
            this.label8.TabIndex = 39;
            this.label8.Text = "收件人:";
            // 
            // txtrcity
            // 
            this.txtrcity.Location = new System.Drawing.Point(344, 203);
            this.txtrcity.Name = "txtrcity";
            this.txtrcity.Size = new System.Drawing.Size(210, 20);
            this.txtrcity.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label9.Appearance.Options.UseForeColor = true;
            this.label9.Location = new System.Drawing.Point(301, 233);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 14);
            this.label9.TabIndex = 37;
            this.label9.Text = "州/省:";
            // 
            // txtrprovince
            // 
            this.txtrprovince.Location = new System.Drawing.Point(344, 229);
            this.txtrprovince.Name = "txtrprovince";
            this.txtrprovince.Size = new System.Drawing.Size(210, 20);
            this.txtrprovince.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label10.Appearance.Options.UseForeColor = true;
            this.label10.Location = new System.Drawing.Point(36, 260);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 14);
            this.label10.TabIndex = 37;
            this.label10.Text = "国家:";
            // 
            // txtrcountry
            // 
            this.txtrcountry.Location = new System.Drawing.Point(80, 255);
            this.txtrcountry.Name = "txtrcountry";
            this.txtrcountry.Size = new System.Drawing.Size(192, 20);
            this.txtrcountry.TabIndex = 14;
            // 
            // txtrpostcode
            // 
            this.txtrpostcode.Location = new System.Drawing.Point(80, 229);
            this.txtrpostcode.Name = "txtrpostcode";
            this.txtrpostcode.Size = new System.Drawing.Size(192, 20);
            this.txtrpostcode.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label6.Appearance.Options.UseForeColor = true;
            this.label6.Location = new System.Drawing.Point(36, 233);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 14);
            this.label6.TabIndex = 41;
            this.label6.Text = "邮编:";
            // 
            // label11
            // 
            this.label11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label11.Appearance.Options.UseForeColor = true;
            this.label11.Location = new System.Drawing.Point(306, 262);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 14);
            this.label11.TabIndex = 37;
            this.label11.Text = "电话:";
            // 
            // txtrphone
            // 
            this.txtrphone.Location = new System.Drawing.Point(344, 257);
            this.txtrphone.Name = "txtrphone";
            this.txtrphone.Size = new System.Drawing.Size(210, 20);
            this.txtrphone.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label12.Appearance.Options.UseForeColor = true;
            this.label12.Location = new System.Drawing.Point(282, 287);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 14);
            this.label12.TabIndex = 37;
            this.label12.Text = "中文品名:";
            // 
            // txtcmemo
            // 
            this.txtcmemo.Location = new System.Drawing.Point(344, 283);
            this.txtcmemo.Name = "txtcmemo";
            this.txtcmemo.Size = new System.Drawing.Size(210, 20);
            this.txtcmemo.TabIndex = 17;
            // 
            // label13
            // 
            this.label13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label13.Appearance.Options.UseForeColor = true;
            this.label13.Appearance.Options.UseTextOptions = true;
            this.label13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label13.Location = new System.Drawing.Point(5, 92);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(69, 47);
            this.label13.TabIndex = 21;
            this.label13.Text = "注:每一行一个单号(最多25行)";
            // 
            // label14
            // 
            this.label14.Appearance.ForeColor = System.Drawing.Color.Red;
            this.label14.Appearance.Options.UseForeColor = true;
            this.label14.Appearance.Options.UseTextOptions = true;
            this.label14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.label14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label14.Location = new System.Drawing.Point(282, 96);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 54);
            this.label14.TabIndex = 21;
            this.label14.Text = "注:每一行一个单号(最多25行)";
            // 
            // label15
            // 
            this.label15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label15.Appearance.Options.UseForeColor = true;
            this.label15.Location = new System.Drawing.Point(36, 285);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 14);
            this.label15.TabIndex = 37;
            this.label15.Text = "品名:";
            // 
            // txtrcontent
            // 
            this.txtrcontent.Location = new System.Drawing.Point(80, 281);
            this.txtrcontent.Name = "txtrcontent";
            this.txtrcontent.Size = new System.Drawing.Size(192, 20);
            this.txtrcontent.TabIndex = 16;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(36, 312);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 14);
            this.label17.TabIndex = 43;
            this.label17.Text = "带电:";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(282, 315);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 14);
            this.label18.TabIndex = 44;
            this.label18.Text = "货物类型:";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(36, 338);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 14);
            this.label19.TabIndex = 45;
            this.label19.Text = "关税:";
            // 
            // cmbcctype
            // 
            this.cmbcctype.FormattingEnabled = true;
            this.cmbcctype.Items.AddRange(new object[] {
            "普货",
            "非普货"});
            this.cmbcctype.Location = new System.Drawing.Point(344, 310);
            this.cmbcctype.Name = "cmbcctype";
            this.cmbcctype.Size = new System.Drawing.Size(210, 22);
            this.cmbcctype.TabIndex = 19;
            // 
            // txtDutyAccountNumber
            // 
            this.txtDutyAccountNumber.Location = new System.Drawing.Point(344, 338);
            this.txtDutyAccountNumber.Name = "txtDutyAccountNumber";
            this.txtDutyAccountNumber.Size = new System.Drawing.Size(210, 20);
            this.txtDutyAccountNumber.TabIndex = 21;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(282, 343);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 14);
            this.label16.TabIndex = 49;
            this.label16.Text = "关税账号:";
            // 
            // cmbDutyPaymentType
            // 
            this.cmbDutyPaymentType.FormattingEnabled = true;
            this.cmbDutyPaymentType.Items.AddRange(new object[] {
            "收件人",
            "发件人",
            "第三方"});
            this.cmbDutyPaymentType.Location = new System.Drawing.Point(78, 333);
            this.cmbDutyPaymentType.Name = "cmbDutyPaymentType";
            this.cmbDutyPaymentType.Size = new System.Drawing.Size(193, 22);
            this.cmbDutyPaymentType.TabIndex = 20;
            // 
            // cmbelectrInfo
            // 
            this.cmbelectrInfo.Location = new System.Drawing.Point(78, 307);
            this.cmbelectrInfo.Name = "cmbelectrInfo";
            this.cmbelectrInfo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbelectrInfo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("type", "电池类型"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cmemo", "备注")});
            this.cmbelectrInfo.Properties.NullText = "";
            this.cmbelectrInfo.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbelectrInfo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbelectrInfo.Size = new System.Drawing.Size(194, 20);
            this.cmbelectrInfo.TabIndex = 18;
            // 
            // txtrreference1
            // 
            this.txtrreference1.Location = new System.Drawing.Point(344, 68);
            this.txtrreference1.Name = "txtrreference1";
            this.txtrreference1.Size = new System.Drawing.Size(210, 102);
            this.txtrreference1.TabIndex = 7;
            this.txtrreference1.TextChanged += new System.EventHandler(this.txtrreference_TextChanged);
            // 
            // txtpno
            // 
            this.txtpno.Location = new System.Drawing.Point(80, 68);
            this.txtpno.Name = "txtpno";
            this.txtpno.Size = new System.Drawing.Size(192, 103);
            this.txtpno.TabIndex = 4;
            this.txtpno.TextChanged += new System.EventHandler(this.txtpno_TextChanged);
            // 
            // cmb_Invoice
            // 
            this.cmb_Invoice.FormattingEnabled = true;
            this.cmb_Invoice.Items.AddRange(new object[] {
            "全部",
            "无发票",
            "有发票"});
            this.cmb_Invoice.Location = new System.Drawing.Point(344, 390);
            this.cmb_Invoice.Name = "cmb_Invoice";
            this.cmb_Invoice.Size = new System.Drawing.Size(84, 22);
            this.cmb_Invoice.TabIndex = 25;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(310, 392);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 14);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "发票:";
            // 
            // cmb_IsRemote
            // 
            this.cmb_IsRemote.FormattingEnabled = true;
            this.cmb_IsRemote.Items.AddRange(new object[] {
            "全部",
            "否",
            "是"});
            this.cmb_IsRemote.Location = new System.Drawing.Point(78, 361);
            this.cmb_IsRemote.Name = "cmb_IsRemote";
            this.cmb_IsRemote.Size = new System.Drawing.Size(193, 22);
            this.cmb_IsRemote.TabIndex = 22;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(36, 364);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 14);
            this.label20.TabIndex = 54;
            this.label20.Text = "偏远:";
            // 
            // txt_batch
            // 
            this.txt_batch.Location = new System.Drawing.Point(344, 364);
            this.txt_batch.Name = "txt_batch";
            this.txt_batch.Size = new System.Drawing.Size(210, 20);
            this.txt_batch.TabIndex = 23;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(282, 368);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(52, 14);
            this.label21.TabIndex = 57;
            this.label21.Text = "批量标识:";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(78, 389);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(193, 20);
            this.txtAccount.TabIndex = 24;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(20, 392);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 14);
            this.label22.TabIndex = 49;
            this.label22.Text = "付款账号:";
            // 
            // glkCompany
            // 
            this.glkCompany.AutoProcessNewValue = false;
            this.glkCompany.Location = new System.Drawing.Point(82, 14);
            this.glkCompany.Name = "glkCompany";
            this.glkCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkCompany.Properties.ImmediatePopup = true;
            this.glkCompany.Properties.NullText = "";
            this.glkCompany.Properties.PopupView = this.customGridLookUpEdit1View;
            this.glkCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glkCompany.Size = new System.Drawing.Size(192, 20);
            this.glkCompany.TabIndex = 0;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45});
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "id";
            this.gridColumn43.FieldName = "Id";
            this.gridColumn43.Name = "gridColumn43";
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "账号";
            this.gridColumn44.FieldName = "caccount";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 0;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "公司名";
            this.gridColumn45.FieldName = "name";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 1;
            // 
            // lbSubUsers
            // 
            this.lbSubUsers.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lbSubUsers.Appearance.Options.UseForeColor = true;
            this.lbSubUsers.Location = new System.Drawing.Point(294, 17);
            this.lbSubUsers.Name = "lbSubUsers";
            this.lbSubUsers.Size = new System.Drawing.Size(40, 14);
            this.lbSubUsers.TabIndex = 27;
            this.lbSubUsers.Text = "子帐号:";
            // 
            // glkSubUser
            // 
            this.glkSubUser.AutoProcessNewValue = false;
            this.glkSubUser.Location = new System.Drawing.Point(344, 14);
            this.glkSubUser.Name = "glkSubUser";
            this.glkSubUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkSubUser.Properties.ImmediatePopup = true;
            this.glkSubUser.Properties.NullText = "";
            this.glkSubUser.Properties.PopupView = this.customGridView1;
            this.glkSubUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glkSubUser.Size = new System.Drawing.Size(210, 20);
            this.glkSubUser.TabIndex = 1;
            // 
            // customGridView1
            // 
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "id";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "账号";
            this.gridColumn2.FieldName = "UserName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "用户名";
            this.gridColumn3.FieldName = "RealName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // cbVoidFlag
            // 
            this.cbVoidFlag.Location = new System.Drawing.Point(344, 177);
            this.cbVoidFlag.Name = "cbVoidFlag";
            this.cbVoidFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbVoidFlag.Properties.Items.AddRange(new object[] {
            "全部",
            "是",
            "否"});
            this.cbVoidFlag.Size = new System.Drawing.Size(210, 20);
            this.cbVoidFlag.TabIndex = 9;
            // 
            // label23
            // 
            this.label23.Appearance.ForeColor = System.Drawing.Color.Black;
            this.label23.Appearance.Options.UseForeColor = true;
            this.label23.Location = new System.Drawing.Point(306, 180);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(28, 14);
            this.label23.TabIndex = 37;
            this.label23.Text = "作废:";
            // 
            // cmb_IsVerification
            // 
            this.cmb_IsVerification.Location = new System.Drawing.Point(476, 390);
            this.cmb_IsVerification.Name = "cmb_IsVerification";
            this.cmb_IsVerification.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_IsVerification.Properties.Items.AddRange(new object[] {
            "全部",
            "否",
            "是"});
            this.cmb_IsVerification.Size = new System.Drawing.Size(78, 20);
            this.cmb_IsVerification.TabIndex = 26;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(442, 393);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 14);
            this.labelControl2.TabIndex = 52;
            this.labelControl2.Text = "核销:";
            // 
            // btnquery
            // 
            this.btnquery.Location = new System.Drawing.Point(144, 431);
            this.btnquery.Name = "btnquery";
            this.btnquery.Size = new System.Drawing.Size(87, 27);
            this.btnquery.TabIndex = 14;
            this.btnquery.TabStop = false;
            this.btnquery.Text = "查询";
            this.btnquery.Click += new System.EventHandler(this.btnquery_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(339, 431);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(87, 27);
            this.btnQuit.TabIndex = 15;
            this.btnQuit.TabStop = false;
            this.btnQuit.Text = "取消";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // frmHistoryQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 485);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnquery);
            this.Controls.Add(this.cmb_IsVerification);
            this.Controls.Add(this.cbVoidFlag);
            this.Controls.Add(this.glkSubUser);
            this.Controls.Add(this.glkCompany);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.txt_batch);
            this.Controls.Add(this.cmb_IsRemote);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.cmb_Invoice);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cmbDutyPaymentType);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.txtDutyAccountNumber);
            this.Controls.Add(this.cmbcctype);
            this.Controls.Add(this.cmbelectrInfo);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtrpostcode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtrname);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtrcontent);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtcmemo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtrphone);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtrcountry);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtrprovince);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtrcity);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtraddr1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtrreference1);
            this.Controls.Add(this.lbSubUsers);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbCompany);
            this.Controls.Add(this.txtpno);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtend);
            this.Controls.Add(this.dtbegin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.KeyPreview = true;
            this.Name = "frmHistoryQuery";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查询";
            this.Load += new System.EventHandler(this.frmgmhistoryquery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtraddr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrcity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrprovince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrcountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrpostcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcmemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrcontent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDutyAccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbelectrInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_batch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkSubUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVoidFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_IsVerification.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
	}
}
