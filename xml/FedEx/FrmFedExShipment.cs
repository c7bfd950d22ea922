/*
 * Declares the state of a DevExpress XtraForm that works with FedEx shipment models: collections
 * and chosen items for accounts, services, packaging, countries, quantity units, commodities and
 * third-party accounts, plus a set of remote service clients and the editors, grids, layout items,
 * menus and dock panels that the form holds. The service clients are built in field initializers,
 * so C# creates them before the constructor body runs InitializeComponent and then Init. Each
 * lookup collection, its chosen model and its integer id are separate fields, and nothing in these
 * declarations links them, so any code that changes a selection decides which of them to update.
 * Fields without initializers start at their language defaults: null for references, 0 for ints
 * and false for bools.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace xml.FedEx
{
    public partial class FrmFedExShipment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Private auto-properties for the chosen account, service and packing models. They start
        /// as null, unlike the integer ids further down, which start at 0. Code that reads them
        /// before a selection is stored has to allow for null.
        /// </summary>
        GalvaDex.Model.FedEx.FedExAccountModel m_FedExAccount { get; set; }
        GalvaDex.Model.FedEx.FedExServiceModel m_FedExService { get; set; }
        GalvaDex.Model.FedEx.FedExPackingModel m_FedExPacking { get; set; }
        /// <summary>
        /// Has no initializer, so it stays null until a list is assigned, and calling Add on it
        /// before then throws a NullReferenceException.
        /// </summary>
        private List<GalvaDex.Model.FedEx.API.FedExResponseModel> m_FedExResponses;
        /// <summary>
        /// Typed as IEnumerable, so holders of this field can only enumerate it, not index or add
        /// to it. If the assigned source is a deferred query, each enumeration may run that query
        /// again.
        /// </summary>
        private IEnumerable<GalvaDex.Model.VW_Country> mienu_Country;
        private IEnumerable<GalvaDex.Model.FedEx.FedExQuantityUnits> mienu_QuantityUnits;
        /// <summary>
        /// A BindingList raises ListChanged when items are added, removed or replaced, so any
        /// control bound to it refreshes without rebinding. A plain List assigned in its place
        /// would not send these notifications.
        /// </summary>
        private BindingList<GalvaDex.Model.FedEx.API.FedExCommodityModel> mblst_FedExCommoditys;
        private IEnumerable<GalvaDex.Model.FedEx.FedExAccountModel> mienu_FedExAccounts;
        /// <summary>
        /// The account, service and packaging ids default to 0. A stored 0 cannot be told apart
        /// from an id that was never set unless 0 is never a real id.
        /// </summary>
        private int mi_AccountId;
        private IEnumerable<GalvaDex.Model.FedEx.FedExServiceModel> mienu_FedExServices;
        private int mi_ServiceId;
        private IEnumerable<GalvaDex.Model.FedEx.FedExPackingModel> mienu_FedExPackings;
        private int mi_PackagingId;
        /// <summary>
        /// The payment and duties third-party accounts each keep their own collection and their own
        /// chosen model. Setting one pair leaves the other unchanged, even when both hold the same
        /// account.
        /// </summary>
        private IEnumerable<GalvaDex.Model.FedEx.FedExThirdpartAccountModel> mienu_FedExPaymentThirdAccounts;
        private GalvaDex.Model.FedEx.FedExThirdpartAccountModel m_FedExPaymentThirdAccount;
        private IEnumerable<GalvaDex.Model.FedEx.FedExThirdpartAccountModel> mienu_FedExDutiesThirdAccounts;
        private GalvaDex.Model.FedEx.FedExThirdpartAccountModel m_FedExDutiesThirdAccount;
        /// <summary>
        /// Built by the AppearanceDefault constructor as white foreground, light coral background,
        /// no border color, and red as the second background color with a forward-diagonal
        /// gradient. It is one shared instance for each form.
        /// </summary>
        private DevExpress.Utils.AppearanceDefault appError = new DevExpress.Utils.AppearanceDefault(Color.White, Color.LightCoral, Color.Empty, Color.Red, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
        /// <summary>
        /// Both handles start at -1. DevExpress gives data rows handles of zero or above, so -1
        /// never matches a data row. In a grouped view, however, -1 is the handle of the first
        /// group row, so a test against -1 does not by itself mean that no row is set.
        /// </summary>
        private int StartRowHandle = -1;
        private int CurrentRowHandle = -1;
        /// <summary>
        /// Declared here without being created, so it stays null until something assigns a button
        /// to it.
        /// </summary>
        private DevExpress.XtraEditors.ButtonPanel.BaseButton btn_sysTo;
        /// <summary>
        /// Each readonly client is obtained once for each form instance from the Hessian utility
        /// for the given interface, at construction and before InitializeComponent. If any Create
        /// call throws, the exception leaves the constructor and no form is produced. Being
        /// readonly, these fields cannot be swapped after construction.
        /// </summary>
        private readonly wcf.gardevia.com.Areas.GalvaDex.Controllers.IFedExController _fedexService = GalvaDex.WebService.Utility.Hessian.Create<wcf.gardevia.com.Areas.GalvaDex.Controllers.IFedExController>();
        private readonly wcf.gardevia.com.Areas.GalvaDex.Controllers.IFedExPreController _preService = GalvaDex.WebService.Utility.Hessian.Create<wcf.gardevia.com.Areas.GalvaDex.Controllers.IFedExPreController>();
        private readonly wcf.gardevia.com.Areas.GalvaDex.Controllers.IUPSPre_VWCountryController _bllCountry = GalvaDex.WebService.Utility.Hessian.Create<wcf.gardevia.com.Areas.GalvaDex.Controllers.IUPSPre_VWCountryController>();
        /// <summary>
        /// This client and several below are typed by BLL interfaces rather than controller
        /// interfaces, but they are created through the same Hessian factory call.
        /// </summary>
        private readonly GalvaDex.BLL.Fedex.IFedExQuantityUnitsBLL _quantityUnitsBLL = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.Fedex.IFedExQuantityUnitsBLL>();
        private readonly wcf.gardevia.com.Areas.GalvaDex.Controllers.IDHLController _dhlService = GalvaDex.WebService.Utility.Hessian.Create<wcf.gardevia.com.Areas.GalvaDex.Controllers.IDHLController>();
        private readonly wcf.gardevia.com.Areas.GalvaDex.Controllers.IUPSController _upsService = GalvaDex.WebService.Utility.Hessian.Create<wcf.gardevia.com.Areas.GalvaDex.Controllers.IUPSController>();
        private readonly GalvaDex.BLL.UPS.IupsUnitMeasurementBLL _unitMeasurementBLL = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.UPS.IupsUnitMeasurementBLL>();
        private readonly GalvaDex.BLL.Itb_usersBLL _tb_usersBLL = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.Itb_usersBLL>();
        private readonly GalvaDex.BLL.Fedex.IFedExHistoryBLL _fedExHistoryBLL = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.Fedex.IFedExHistoryBLL>();
        private readonly GalvaDex.BLL.Itb_celltypeBLL _tb_celltypeBLL = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.Itb_celltypeBLL>();
        /// <summary>
        /// Logger taken from the helper for the current class, so entries written through it are
        /// attributed to this form's type.
        /// </summary>
        private readonly Common.Logger.LogHelper _log = Common.Logger.LogHelper.GetCurrentClassLogger();

        /// <summary>
        /// InitializeComponent runs before Init. Control fields declared without initializers stay
        /// null until assigned, so any control use inside Init depends on this order.
        /// </summary>
        public FrmFedExShipment()
        {
            InitializeComponent();
            Init();
        }

        #region 数据

        /// <summary>
        /// A null list until assigned. Unlike the BindingList above, it raises no change
        /// notifications of its own.
        /// </summary>
        private List<GalvaDex.Model.FedEx.fedExReceiptPackage> _packages;
        /// <summary>
        /// These bools start false. Only code outside these declarations sets them, so their
        /// meaning comes from where they are assigned.
        /// </summary>
        private bool isMouseDown = false;
        private bool isSetStartRow = false;
        private bool savedListLoaded = false;
        /// <summary>
        /// A string with no initializer, so it is null rather than empty until assigned.
        /// </summary>
        private string bindsql;
        /// <summary>
        /// A public field, so other code can set it at any time, including before the form is
        /// shown. It defaults to 0.
        /// </summary>
        public int Fedex_id = 0;
        #endregion

        /// <summary>
        /// The control fields from here on have no initializers. Each one is null until assigned,
        /// and the form's controls are reached through these fields.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btn_submit;
        private DevExpress.XtraEditors.TextEdit txt_sPersonName;
        private DevExpress.XtraEditors.TextEdit txt_sPhoneNumber;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_DutiesThAccount;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PaymentThAccount;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_DutiesPayment;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PaymentType;
        private DevExpress.XtraEditors.TextEdit txt_rPostalCode;
        private DevExpress.XtraEditors.TextEdit txt_rPersonName;
        private DevExpress.XtraEditors.TextEdit txt_rCity;
        private DevExpress.XtraEditors.TextEdit txt_sPostalCode;
        private DevExpress.XtraEditors.TextEdit txt_rStateOrProvinceCode;
        private DevExpress.XtraEditors.TextEdit txt_sCity;
        private DevExpress.XtraEditors.SimpleButton btn_SearchR;
        private DevExpress.XtraEditors.TextEdit txt_sStateOrProvinceCode;
        private DevExpress.XtraEditors.SimpleButton btn_SearchS;
        private DevExpress.XtraEditors.TextEdit txt_rCompanyName;
        private DevExpress.XtraEditors.TextEdit txt_sCompanyName;
        private DevExpress.XtraEditors.TextEdit txt_rPhoneNumber;
        /// <summary>
        /// SpinEdit stores its Value as a decimal, so arithmetic that mixes it with doubles or ints
        /// needs explicit conversions.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit num_Weight;
        private DevExpress.XtraEditors.SpinEdit num_PackageCount;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Currency;
        private DevExpress.XtraEditors.SpinEdit num_Customs;
        private DevExpress.XtraEditors.CheckEdit chk_Residential;
        private DevExpress.XtraEditors.TextEdit txt_Reference01;
        private DevExpress.XtraEditors.SimpleButton btn_Reset;
        /// <summary>
        /// The grid control is declared next to a GridView and the columns that follow. A
        /// GridColumn shows data only for the field named by its FieldName.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_NumberOfPieces;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Description;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        /// <summary>
        /// A validation extender and an extender event object from the GlobalControl library, held
        /// as form fields.
        /// </summary>
        private GlobalControl.ValidateExtender.UserDXValidateExtender usDXValExt1;
        private GlobalControl.ValidateExtender.UserValidateExtenderEvent usValExtEvent1;
        /// <summary>
        /// Repository items define in-place editors for grid cells. One repository instance can
        /// serve many cells or columns, so changing its settings affects every place that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        /// <summary>
        /// An extender from the GlobalControl library, kept as a form field like the other
        /// components.
        /// </summary>
        private GlobalControl.EnterNextControlExtender enterNextControlExtender1;
        /// <summary>
        /// A LookUpEdit's EditValue is the value member of the chosen row, not the text it
        /// displays. Code reading the account from it gets that value, or null when nothing is
        /// chosen.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmb_AccountNumber;
        private DevExpress.XtraEditors.SimpleButton btn_AddressBook;
        private DevExpress.XtraEditors.SimpleButton btn_rBook;
        private DevExpress.XtraEditors.SimpleButton btn_sbook;
        /// <summary>
        /// A standard WinForms context menu with two items. It is separate from the DevExpress
        /// PopupMenu declared further down.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private DevExpress.XtraEditors.CheckEdit chk_PrintInvoice;
        /// <summary>
        /// A GridLookUpEdit shows a grid view in its dropdown. Each of the two country editors here
        /// is declared alongside a GridView field and three columns.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit cmb_sCountryCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.GridLookUpEdit cmb_rCountryCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        /// <summary>
        /// LookUpEdit fields for packaging and service type. As with the account editor, EditValue
        /// holds the value member of the chosen row.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmb_PackagingType;
        private DevExpress.XtraEditors.LookUpEdit cmb_ServiceType;
        private DevExpress.XtraEditors.CheckEdit chk_PrintLabel;
        /// <summary>
        /// The only CheckBox here from System.Windows.Forms rather than DevExpress. It exposes
        /// Checked instead of the EditValue used by the CheckEdit fields.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_DelSender;
        private DevExpress.XtraEditors.TextEdit txt_TinNumber;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ReferenceType01;
        private DevExpress.XtraEditors.CheckEdit chk_CreateXml;
        private DevExpress.XtraEditors.TextEdit txt_Reference02;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ReferenceType02;
        /// <summary>
        /// Grid lookup repository items let a grid cell open its own dropdown grid. Each is
        /// declared with a GridView that supplies that dropdown's columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Purpose;
        private DevExpress.XtraEditors.SimpleButton btn_SoldTo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit2View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.SimpleButton btn_RProvince;
        private DevExpress.XtraEditors.SpinEdit num_Freight;
        /// <summary>
        /// MemoExEdit edits multi-line text in a dropdown window, so the text box itself shows only
        /// part of longer content.
        /// </summary>
        private DevExpress.XtraEditors.MemoExEdit txt_SpecialInstructions;
        private DevExpress.XtraEditors.MemoExEdit txt_DeclarationStatement;
        private DevExpress.XtraEditors.LabelControl lbl_Account;
        /// <summary>
        /// A tabbed layout group. The layout groups with suffixes A and B declared near it are
        /// LayoutControlGroup fields that can serve as its pages.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_A;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        /// <summary>
        /// C# identifiers may contain Unicode letters, so this layout item name is valid as written
        /// and must be referenced exactly as written.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem 发件账号;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem lay_CreateXml;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_B;
        private DevExpress.XtraEditors.TextEdit txt_Fedex_Pre_code;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        /// <summary>
        /// A button and two DateEdit fields. DateEdit's EditValue is null when the editor is
        /// cleared, so reading it as a DateTime needs a null check.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btn_SavePreQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraEditors.TextEdit txt_Fedex_Pre_code1;
        private DevExpress.XtraEditors.TextEdit txt_ReferenceNumber1;
        /// <summary>
        /// A ComboBoxEdit returns the chosen text or object through EditValue. With its default
        /// settings it also accepts typed text that matches no list item.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmd_State;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.SimpleButton btn_Del;
        private DevExpress.XtraEditors.SimpleButton btn_Select;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        /// <summary>
        /// A second grid control with its own GridView. The long run of columns below belongs to
        /// the grid views declared in this form.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dvginfo2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        /// <summary>
        /// A pager control from the GlobalControl library, placed through the layout item declared
        /// after it.
        /// </summary>
        private GlobalControl.PageSize.Pager pager1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        /// <summary>
        /// A DevExpress PopupMenu is shown through a BarManager. The four BarDockControls are the
        /// dock areas that the bar manager keeps along the top, bottom, left and right edges of the
        /// form.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem restart_UpsShipment;
        private DevExpress.XtraBars.BarButtonItem del_Ups_Pre;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        /// <summary>
        /// The dock manager controls dock panels. A panel's content sits inside its
        /// ControlContainer, and an AutoHideContainer holds panels collapsed against a form edge.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dock_Receiving;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        /// <summary>
        /// An OCR paste extender from the application's own controls namespace, held as a component
        /// field.
        /// </summary>
        private xml.Controls.OCR.OCRPasteExtender ocrPasteControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_TermsSale;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        /// <summary>
        /// A RadioGroup's EditValue is the Value of the chosen item, or null when no item is
        /// chosen.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rd_IsVerification;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        /// <summary>
        /// MemoEdit fields take multi-line text, so their values can contain line breaks, unlike
        /// the single-line TextEdit fields.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txt_sStreetLines1;
        private DevExpress.XtraEditors.MemoEdit txt_rStreetLines1;
        /// <summary>
        /// A picture viewer from the application's controls namespace, declared alongside the
        /// auto-hide container.
        /// </summary>
        private xml.Controls.PictureViewer.PictureViewer pictureViewer;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        /// <summary>
        /// An output message user control from the application's controls namespace, placed through
        /// the layout item that follows it.
        /// </summary>
        private xml.Controls.ucOutputMessage ucOutputMessage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// A splitter item lets the user resize the layout items on either side of it at run time.
        /// </summary>
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.SimpleButton btnPackage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        /// <summary>
        /// A custom grid lookup editor with a custom grid view from GlobalControl, plus two columns
        /// and the layout item that places it.
        /// </summary>
        private GlobalControl.CustomGridLookUpEdit txtdg_content_id;
        private GlobalControl.CustomGridView customGridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        /// <summary>
        /// The last grid column field. Like every control field here, it stays null until assigned.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
    }
}
