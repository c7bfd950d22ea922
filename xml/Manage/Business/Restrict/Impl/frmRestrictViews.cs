/*
 * Binds each restriction condition to a concrete dialog. Pickers load their full item list from a
 * service via Hessian.Create or from a fixed name table, match items by a code, and convert to and
 * from the condition's Vo; the range and postcode forms read and write their own Vo. The
 * *DeclaredItems classes either inherit unchanged and reuse the plain Vo, or override only
 * ReadInclude/BuildVo to use the declared-item Vo types. Each editor is used through
 * IRestrictView: SetData with the stored Vo, ShowDialog, then GetData for the edited Vo.
 */
namespace xml.Manage.Business.Restrict.Impl
{
    using DevExpress.XtraEditors;
    using GalvaDex.BLL;
    using GalvaDex.BLL.Business;
    using GalvaDex.BLL.Company;
    using GalvaDex.BLL.Garmerex;
    using GalvaDex.Model;
    using GalvaDex.Model.Business;
    using GalvaDex.Model.Company;
    using GalvaDex.Model.Garmerex;
    using GalvaDex.Model.Manage.Business.Restrict;
    using GalvaDex.WebService.Utility;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ems_kind = global::Model.Garmerex.ems_kind;

    // The editors the restriction collections name (IRestrictView). Each one edits the view
    // model of its condition's converter; the declared-item editors differ only where the
    // declared-item converter has a view model of its own.

    public class frmProduct : frmRestrictPicker<ems_kind>
    {
        public frmProduct() : base("指定产品") { }
        /// <summary>
        /// Loaded once per dialog instance, on its first Fill.
        /// </summary>
        protected override IList<ems_kind> LoadAll() { return Hessian.Create<Iems_kindBLL>().GetList(); }
        /// <summary>
        /// Products are matched by cemskind, the same field shown as the only column.
        /// </summary>
        protected override string Key(ems_kind item) { return item.cemskind; }
        protected override string[][] Columns { get { return new[] { new[] { "cemskind", "产品" } }; } }
        protected override bool ReadInclude(object vo, out List<ems_kind> selected) { var v = (ProductVo)vo; selected = v.Products; return v.Include; }
        protected override object BuildVo(bool include, List<ems_kind> selected) { return new ProductVo { Include = include, Products = selected }; }
    }

    /// <summary>
    /// Repeats frmProduct rather than deriving from it; the only difference is the Vo type,
    /// ProductVoOfCustomsItem.
    /// </summary>
    public class frmProductDeclaredItems : frmRestrictPicker<ems_kind>
    {
        public frmProductDeclaredItems() : base("指定产品") { }
        protected override IList<ems_kind> LoadAll() { return Hessian.Create<Iems_kindBLL>().GetList(); }
        protected override string Key(ems_kind item) { return item.cemskind; }
        protected override string[][] Columns { get { return new[] { new[] { "cemskind", "产品" } }; } }
        protected override bool ReadInclude(object vo, out List<ems_kind> selected) { var v = (ProductVoOfCustomsItem)vo; selected = v.Products; return v.Include; }
        protected override object BuildVo(bool include, List<ems_kind> selected) { return new ProductVoOfCustomsItem { Include = include, Products = selected }; }
    }

    public class frmCustomer : frmRestrictPicker<ffa_company>
    {
        public frmCustomer() : base("指定客户") { }
        protected override IList<ffa_company> LoadAll() { return Hessian.Create<Iffa_companyBLL>().GetALLCustomer(); }
        /// <summary>
        /// Customers are matched by their numeric id turned to text, so a stored company with a
        /// matching id leaves the left list even if its other fields differ.
        /// </summary>
        protected override string Key(ffa_company item) { return item.id.ToString(); }
        protected override string[][] Columns { get { return new[] { new[] { "caccount", "客户账号" }, new[] { "name", "客户名称" } }; } }
        protected override bool ReadInclude(object vo, out List<ffa_company> selected) { var v = (CustomerVo)vo; selected = v.Companys; return v.Include; }
        protected override object BuildVo(bool include, List<ffa_company> selected) { return new CustomerVo { Include = include, Companys = selected }; }
    }

    /// <summary>
    /// Inherits everything, including CustomerVo, so declared-item customer rules store the same
    /// view model.
    /// </summary>
    public class frmCustomerDeclaredItems : frmCustomer { }

    public class frmCaccount : frmRestrictPicker<client_arc>
    {
        public frmCaccount() : base("内部制单当前客户账号") { }
        protected override IList<client_arc> LoadAll() { return Hessian.Create<Iclient_arcBLL>().GetALLCustomer(); }
        /// <summary>
        /// Matched by the caccount text, unlike frmCustomer, which matches by id.
        /// </summary>
        protected override string Key(client_arc item) { return item.caccount; }
        protected override string[][] Columns { get { return new[] { new[] { "caccount", "客户账号" }, new[] { "cunitname", "客户名称" } }; } }
        protected override bool ReadInclude(object vo, out List<client_arc> selected) { var v = (CaccountVo)vo; selected = v.Caccounts; return v.Include; }
        protected override object BuildVo(bool include, List<client_arc> selected) { return new CaccountVo { Include = include, Caccounts = selected }; }
    }

    public class frmCountry : frmRestrictPicker<sys_place>
    {
        public frmCountry() : base("指定目的地国家") { }
        protected override IList<sys_place> LoadAll() { return Hessian.Create<Isys_placeBLL>().GetList().ToList(); }
        /// <summary>
        /// Countries are matched by ccode, the first grid column.
        /// </summary>
        protected override string Key(sys_place item) { return item.ccode; }
        protected override string[][] Columns { get { return new[] { new[] { "ccode", "二字码" }, new[] { "carea", "国家" } }; } }
        protected override bool ReadInclude(object vo, out List<sys_place> selected) { var v = (CountryVo)vo; selected = v.Countrys; return v.Include; }
        protected override object BuildVo(bool include, List<sys_place> selected) { return new CountryVo { Include = include, Countrys = selected }; }
    }

    /// <summary>
    /// Keeps frmCountry's caption, list, key and columns; only the Vo type changes, to
    /// CountryVoOfCustomsItem.
    /// </summary>
    public class frmCountryDeclaredItems : frmCountry
    {
        protected override bool ReadInclude(object vo, out List<sys_place> selected) { var v = (CountryVoOfCustomsItem)vo; selected = v.Countrys; return v.Include; }
        protected override object BuildVo(bool include, List<sys_place> selected) { return new CountryVoOfCustomsItem { Include = include, Countrys = selected }; }
    }

    public class frmChannel : frmRestrictPicker<ffa_sp_channel_dto>
    {
        public frmChannel() : base("指定出货渠道") { }
        protected override IList<ffa_sp_channel_dto> LoadAll() { return Hessian.Create<Iffa_sp_channelBLL>().GetList(); }
        /// <summary>
        /// Channels are matched by channel_code; sp_name is for display only.
        /// </summary>
        protected override string Key(ffa_sp_channel_dto item) { return item.channel_code; }
        protected override string[][] Columns { get { return new[] { new[] { "channel_code", "渠道代码" }, new[] { "channel_name", "渠道名称" }, new[] { "sp_name", "服务商" } }; } }
        protected override bool ReadInclude(object vo, out List<ffa_sp_channel_dto> selected) { var v = (ChannelVo)vo; selected = v.Channels; return v.Include; }
        protected override object BuildVo(bool include, List<ffa_sp_channel_dto> selected) { return new ChannelVo { Include = include, Channels = selected }; }
    }

    /// <summary>
    /// Only the Vo type differs from frmChannel.
    /// </summary>
    public class frmChannelDeclaredItems : frmChannel
    {
        protected override bool ReadInclude(object vo, out List<ffa_sp_channel_dto> selected) { var v = (ChannelVoOfCustomsItem)vo; selected = v.Channels; return v.Include; }
        protected override object BuildVo(bool include, List<ffa_sp_channel_dto> selected) { return new ChannelVoOfCustomsItem { Include = include, Channels = selected }; }
    }

    public class frmSpAccount : frmRestrictPicker<sender_account>
    {
        public frmSpAccount() : base("指定发件账号") { }
        /// <summary>
        /// Sender accounts come from Isys_oa_ups_limit_otherBLL and are matched by account.
        /// </summary>
        protected override IList<sender_account> LoadAll() { return Hessian.Create<Isys_oa_ups_limit_otherBLL>().GetAllSenderAccount(); }
        protected override string Key(sender_account item) { return item.account; }
        protected override string[][] Columns { get { return new[] { new[] { "account", "发件账号" }, new[] { "fex2", "类型" } }; } }
        protected override bool ReadInclude(object vo, out List<sender_account> selected) { var v = (SpAccountVo)vo; selected = v.Accounts; return v.Include; }
        protected override object BuildVo(bool include, List<sender_account> selected) { return new SpAccountVo { Include = include, Accounts = selected }; }
    }

    /// <summary>
    /// Inherits SpAccountVo unchanged.
    /// </summary>
    public class frmSpAccountDeclaredItems : frmSpAccount { }

    public class frmCargoType : frmRestrictPicker<RestrictCode>
    {
        public frmCargoType() : base("指定包裹类型") { }
        /// <summary>
        /// Builds a code/name pair from each entry of DataCargoType.Names. The key is stored as
        /// text, so it can be compared with the codes from the Vo and parsed back to int by
        /// BuildVo.
        /// </summary>
        protected override IList<RestrictCode> LoadAll() { return DataCargoType.Names.Select(x => new RestrictCode { code = x.Key.ToString(), name = x.Value }).ToList(); }
        protected override string Key(RestrictCode item) { return item.code; }
        /// <summary>
        /// Only the name is shown; the hidden code is what drives matching.
        /// </summary>
        protected override string[][] Columns { get { return new[] { new[] { "name", "包裹类型" } }; } }
        protected override bool ReadInclude(object vo, out List<RestrictCode> selected)
        {
            var v = (CargoType)vo;
            // Each stored cargo-type number is looked up by its text in a newly built list. An
            // unknown number becomes an entry with the number as both code and name, so it stays
            // chosen and survives a save. A null CargoTypes gives a null list, which Fill treats
            // as empty. Example: stored [3] with no table entry for 3 gives one right-hand row
            // named "3".
            selected = v.CargoTypes?.Select(x => LoadAll().FirstOrDefault(c => c.code == x.ToString()) ?? new RestrictCode { code = x.ToString(), name = x.ToString() }).ToList();
            return v.Include;
        }
        /// <summary>
        /// CargoTypes holds integers, so each code goes through int.Parse; a code that is not an
        /// integer throws here.
        /// </summary>
        protected override object BuildVo(bool include, List<RestrictCode> selected) { return new CargoType { Include = include, CargoTypes = selected.Select(x => int.Parse(x.code)).ToList() }; }
    }

    public class frmCargoTypeDeclaredItems : frmCargoType { }

    public class frmPaymentType : frmRestrictPicker<RestrictCode>
    {
        public frmPaymentType() : base("指定付款方式") { }
        /// <summary>
        /// Payment-type keys are used as the code directly, so codes stay strings from end to end.
        /// </summary>
        protected override IList<RestrictCode> LoadAll() { return DataPaymentType.Names.Select(x => new RestrictCode { code = x.Key, name = x.Value }).ToList(); }
        protected override string Key(RestrictCode item) { return item.code; }
        protected override string[][] Columns { get { return new[] { new[] { "code", "代码" }, new[] { "name", "付款方式" } }; } }
        protected override bool ReadInclude(object vo, out List<RestrictCode> selected)
        {
            var v = (PaymentType)vo;
            // Same lookup-or-fallback as for cargo types, with string codes compared directly: an
            // unknown stored code shows with itself as its name and is written back unchanged.
            selected = v.Types?.Select(x => LoadAll().FirstOrDefault(c => c.code == x) ?? new RestrictCode { code = x, name = x }).ToList();
            return v.Include;
        }
        protected override object BuildVo(bool include, List<RestrictCode> selected) { return new PaymentType { Include = include, Types = selected.Select(x => x.code).ToList() }; }
    }

    public class frmPaymentTypeDeclaredItems : frmPaymentType { }

    /// <summary>Battery types; with "有电" unticked the rule means goods without batteries.</summary>
    public class frmDgContent : frmRestrictPicker<tb_celltype>
    {
        /// <summary>
        /// An extra flag shown beside the include choice in pnlTop; ReadInclude and BuildVo read
        /// and write it along with the battery list.
        /// </summary>
        private readonly CheckEdit chkHasDgContent = new CheckEdit();

        /// <summary>
        /// The base constructor has already built pnlTop, so the checkbox joins the include radio
        /// group there.
        /// </summary>
        public frmDgContent() : base("指定电池类型")
        {
            chkHasDgContent.Text = "有电";
            // Stays ticked when the dialog opens without a stored Vo.
            chkHasDgContent.Checked = true;
            chkHasDgContent.Dock = DockStyle.Left;
            pnlTop.Controls.Add(chkHasDgContent);
        }

        protected override IList<tb_celltype> LoadAll() { return Hessian.Create<Itb_celltypeBLL>().GetList(true).ToList(); }
        /// <summary>
        /// Battery types are matched by their type text.
        /// </summary>
        protected override string Key(tb_celltype item) { return item.type; }
        protected override string[][] Columns { get { return new[] { new[] { "type", "电池类型" } }; } }
        protected override bool ReadInclude(object vo, out List<tb_celltype> selected)
        {
            var v = (DgContentVo)vo;
            // Setting the checkbox here is a side effect of ReadInclude, which SetData calls
            // before Fill.
            chkHasDgContent.Checked = v.HasDgContent;
            selected = v.DgContents;
            return v.Include;
        }
        /// <summary>
        /// HasDgContent is taken from the checkbox at the moment GetData runs.
        /// </summary>
        protected override object BuildVo(bool include, List<tb_celltype> selected) { return new DgContentVo { Include = include, HasDgContent = chkHasDgContent.Checked, DgContents = selected }; }
    }

    /// <summary>
    /// Inherits unchanged, so the checkbox and DgContentVo are shared with the plain battery rule.
    /// </summary>
    public class frmDgContentDeclaredItems : frmDgContent { }

    public class frmDeclaredValue : frmRestrictRange
    {
        public frmDeclaredValue() : base("申报价值范围", "申报价值") { }
        /// <summary>
        /// Range values are copied straight into the spinners; the base class compares minimum and
        /// maximum only when OK is pressed.
        /// </summary>
        protected override void Read(object vo) { var v = (DeclaredValue)vo; rdgInclude.EditValue = v.Include; txtMin.Value = v.Min; txtMax.Value = v.Max; }
        public override object GetData() { return new DeclaredValue { Include = (bool)rdgInclude.EditValue, Min = txtMin.Value, Max = txtMax.Value }; }
    }

    /// <summary>
    /// Inherits unchanged and keeps the DeclaredValue view model.
    /// </summary>
    public class frmDeclaredValueDeclaredItems : frmDeclaredValue { }

    /// <summary>
    /// Same shape as frmDeclaredValue, using the Weight view model.
    /// </summary>
    public class frmWeight : frmRestrictRange
    {
        public frmWeight() : base("重量范围", "重量") { }
        protected override void Read(object vo) { var v = (Weight)vo; rdgInclude.EditValue = v.Include; txtMin.Value = v.Min; txtMax.Value = v.Max; }
        public override object GetData() { return new Weight { Include = (bool)rdgInclude.EditValue, Min = txtMin.Value, Max = txtMax.Value }; }
    }

    /// <summary>
    /// Inherits unchanged and keeps the Weight view model.
    /// </summary>
    public class frmWeightDeclaredItems : frmWeight { }

    /// <summary>Postcode ranges, one a line ("10000-19999" or a single code).</summary>
    public class frmZipcode : XtraForm, IRestrictView
    {
        private readonly RadioGroup rdgInclude = new RadioGroup();
        private readonly MemoEdit txtRanges = new MemoEdit();
        private readonly SimpleButton btnOk = new SimpleButton();
        private readonly SimpleButton btnQuit = new SimpleButton();

        public frmZipcode()
        {
            Text = "邮编范围";
            Size = new Size(420, 360);
            StartPosition = FormStartPosition.CenterParent;
            rdgInclude.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "包含"), new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "之外") });
            rdgInclude.EditValue = true;
            rdgInclude.Dock = DockStyle.Top;
            txtRanges.Dock = DockStyle.Fill;
            btnOk.Text = "确定";
            btnQuit.Text = "取消";
            btnOk.Click += btnOk_Click;
            btnQuit.Click += (s, e) => Close();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnQuit, btnOk });
            Controls.Add(txtRanges);
            Controls.Add(buttons);
            Controls.Add(rdgInclude);
        }

        /// <summary>
        /// Trimmed, non-blank lines only: a line " 10000-19999 " is stored as "10000-19999", and
        /// blank lines are dropped. Null Lines counts as no lines.
        /// </summary>
        private List<string> Ranges { get { return (txtRanges.Lines ?? new string[0]).Select(x => x.Trim()).Where(x => x.Length > 0).ToList(); } }

        public void SetData(object parameter)
        {
            var v = (Zipcode)parameter;
            rdgInclude.EditValue = v.Include;
            // A null Ranges list shows an empty box.
            txtRanges.Lines = (v.Ranges ?? new List<string>()).ToArray();
        }

        /// <summary>
        /// Ranges is recomputed from the text on each call, so GetData reflects the box as it is
        /// now.
        /// </summary>
        public object GetData() { return new Zipcode { Include = (bool)rdgInclude.EditValue, Ranges = Ranges }; }

        DialogResult IRestrictView.ShowDialog() { return ShowDialog(); }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked: OK needs at least one non-blank line, and the line
            // contents are stored as typed.
            if (Ranges.Count <= 0)
            {
                XtraMessageBox.Show("请输入邮编范围!", "提示");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Inherits unchanged and stores the same Zipcode view model.
    /// </summary>
    public class frmZipcodeDeclaredItems : frmZipcode { }
}
