/*
 * Backs an express waybill entry form: a DevExpress XtraForm that holds read-only references to
 * business-logic and controller interfaces, the editors and grids that collect sender, receiver,
 * customs and package data, and a few working-state fields. The Packages property keeps the volume
 * button in step with the package list by repainting the button whenever a new list is assigned.
 * On load, the current session's role IDs decide whether the docked receiving panel and picture
 * viewer are shown and how the viewer's shipping-by-picture button starts. The load handler then
 * finds receiver-group header buttons by caption and sets the address button's enabled state from
 * the auto button.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using GlobalControl;
using GalvaDex.BLL;
using GalvaDex.BLL.Business;
using GalvaDex.BLL.Garmerex;
using GalvaDex.BLL.Express;
using GalvaDex.BLL.Manage;
using GalvaDex.BLL.Manage.Business.Inquiry.SpPrice;
using GalvaDex.Model.Baidu.Aip;
using GalvaDex.Model.Business;
using GalvaDex.Model.DHL;
using GalvaDex.Model.Express;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.API;
using GalvaDex.SQLite.BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using xml.Express.Account;

namespace xml.Express
{
    /// <summary>
    /// 快递面单对象
    /// </summary>
    public partial class frmExpress : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Business-logic and controller dependencies. Being readonly, each can only be assigned in
        /// a field initializer or a constructor, so the form can't swap them for other instances
        /// later in its life.
        /// </summary>
        readonly IDHLInvoiceImageBLL _dhlInvoiceImageBLL;
        readonly Iems_kindBLL _ems_kindBLL;
        readonly Iffa_channel_selectBLL _ffa_channel_selectBLL;
        readonly Iffa_expressBLL _ffa_expressBLL;
        readonly Itb_celltypeBLL _tb_celltypeBLL;
        /// <summary>
        /// The UPS and DHL controller interfaces are referenced by their full namespace rather than
        /// through a using directive.
        /// </summary>
        readonly wcf.gardevia.com.Areas.GalvaDex.Controllers.IUPSController _upsService;
        readonly wcf.gardevia.com.Areas.GalvaDex.Controllers.IDHLController _dhlService;
        readonly Iffa_express_validateBLL _ffa_express_validateBLL;
        readonly Iffa_inquiry_sp_price_settingBLL _inquiry_sp_price_settingBLL;
        readonly IUpsLandedCostBLL _upsLandedCostBLL;
        readonly IBaiduTranslateBLL _baiduTranslateBLL;
        readonly DHL_ESDBLL _DHL_ESDBLL;
        /// <summary>
        /// Unlike the fields around it this one is marked private explicitly, but that changes
        /// nothing: class members in C# default to private access.
        /// </summary>
        private readonly Isys_oa_ups_limit_otherBLL _sys_oa_ups_limit_otherBLL;
        readonly HandelXmlFile _HandelXmlFile;
        readonly Iffa_sp_channelBLL _ffa_sp_channelBLL;
        readonly Common.Logger.LogHelper _log;
        /// <summary>
        /// Public settable flags that callers can set on the form before or after showing it;
        /// nothing in the load handler reads either of them.
        /// </summary>
        public bool IsNavigatedFrom { get; set; }
        public bool IsAutomatedExpress { get; set; }
        /// <summary>
        /// Subscribers receive an ffa_automated_express_history record; it is an ordinary multicast
        /// C# event, so raising it with no subscribers attached would need a null check.
        /// </summary>
        public event Action<ffa_automated_express_history> ExpressCompleted;

        /// <summary>
        /// Wraps _packages so that replacing the list also refreshes btnvolume, letting the button
        /// redraw anything it shows from the package list.
        /// </summary>
        private List<ffa_express_package> Packages
        {
            get
            {
                return _packages;
            }
            set
            {
                // Store first, then invalidate, so that the repaint scheduled by Invalidate reads
                // the new list rather than the old one.
                _packages = value;
                // Only assigning a whole new list reaches this line; adding to or removing from
                // the list returned by the getter does not repaint the button. Assignment must
                // also come after btnvolume has been created, because Invalidate is called on it
                // directly.
                btnvolume.Invalidate();
            }
        }

        /// <summary>
        /// Validation extender kept as a field rather than a local, so the same instance stays
        /// reachable across handlers.
        /// </summary>
        private GlobalControl.ValidateExtender.UserDXValidateExtender _valSelectChannel;
        /// <summary>
        /// Readonly, so it can only be assigned in an initializer or constructor, not in the load
        /// handler.
        /// </summary>
        private readonly BaseButton chkuse_sys_sender;
        /// <summary>
        /// Backing store for Packages; writing this field directly skips the btnvolume repaint.
        /// </summary>
        private List<ffa_express_package> _packages;
        /// <summary>
        /// Nullable, so it carries three states: true, false, or null when no value has been set.
        /// </summary>
        private bool? _is_residential;
        private ffa_express_customsinfo_dto _soldToInfo;
        private FenDanInfo _fenDanInfo;
        /// <summary>
        /// Set in frmExpress_Load by searching lcgreceiver's custom header buttons for a matching
        /// caption; null until then, and null afterwards if no button has that caption.
        /// </summary>
        private BaseButton _btn_to_address;
        /// <summary>
        /// Also found by caption at load. Its Checked value decides whether _btn_to_address starts
        /// enabled.
        /// </summary>
        private BaseButton _btn_to_auto;
        /// <summary>
        /// Found by caption at load like the two fields above.
        /// </summary>
        private BaseButton _btn_to_cargo_description;
        /// <summary>
        /// Holds a LandedCostResult between calls; null until something assigns it.
        /// </summary>
        private LandedCostResult _landedCostResult;
        private bool _isHKUPS_TO_USORPR;
        private ffa_automated_express_history _ffa_automated_express_history;
        /// <summary>
        /// Plain bool flag, false by default, held at form level so it survives across event
        /// handlers.
        /// </summary>
        private bool _isProcessingLeave;

        /// <summary>
        /// Designer container for components that must be disposed along with the form, following
        /// the usual WinForms designer pattern.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Designer-created layout, editor and grid fields follow; the load handler touches only a
        /// few of them: layoutControlItem37, layoutControlItem57, dock_Receiving, pictureViewer and
        /// the header buttons of lcgreceiver.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraTab.XtraTabControl tbcInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.TextEdit txtreceiver_company;
        private DevExpress.XtraLayout.LayoutControlGroup lcgsender;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Layout group whose CustomHeaderButtons collection the load handler searches by caption
        /// to fill _btn_to_address, _btn_to_auto and _btn_to_cargo_description.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcgreceiver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtreceiver_phone;
        private DevExpress.XtraEditors.TextEdit txtreceiver_zipcode;
        private DevExpress.XtraEditors.TextEdit txtreceiver;
        private DevExpress.XtraEditors.TextEdit txtsender_phone;
        private DevExpress.XtraEditors.TextEdit txtsender_zipcode;
        private DevExpress.XtraEditors.TextEdit txtsender_company;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtrefno;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoEdit txtcontents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraEditors.TextEdit txtreceiver_email;
        private DevExpress.XtraEditors.TextEdit txtsender_email;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.MemoEdit txtreceiver_address;
        private DevExpress.XtraEditors.MemoEdit txtsender_address;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        /// <summary>
        /// Grid for the customs item lines; gridView6 is its view and the gridColumn fields below
        /// are its columns.
        /// </summary>
        private DevExpress.XtraGrid.GridControl dgvCustomsItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.TextEdit txtinvoice_number;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colcurrency;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CheckEdit chkPrintInvoice;
        private DevExpress.XtraEditors.CheckEdit chkisPrintLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        /// <summary>
        /// Grid lookup editors pairing a CustomGridLookUpEdit with the CustomGridView that renders
        /// its drop-down list.
        /// </summary>
        GlobalControl.CustomGridLookUpEdit txtdg_content_id;
        GlobalControl.CustomGridView customGridView4;
        GlobalControl.CustomGridLookUpEdit txtsender_country;
        GlobalControl.CustomGridView customGridLookUpEdit1View;
        GlobalControl.CustomGridLookUpEdit txtsender_countrycode;
        GlobalControl.CustomGridView customGridView1;
        GlobalControl.CustomGridLookUpEdit txtreceiver_country;
        GlobalControl.CustomGridView customGridView2;
        GlobalControl.CustomGridLookUpEdit txtreceiver_countrycode;
        GlobalControl.CustomGridView customGridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        GlobalControl.CustomGridLookUpEdit txtsender_city;
        GlobalControl.CustomGridView customGridView5;
        GlobalControl.CustomGridLookUpEdit txtreceiver_city;
        GlobalControl.CustomGridView customGridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        /// <summary>
        /// Numeric entry fields built on UserSpinEdit.
        /// </summary>
        UserSpinEdit txtweight;
        UserSpinEdit txtquantity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        UserSpinEdit txtdeclared_value;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        RadioGroup txtcargo_type;
        ComboBoxEdit txtdeclared_currency;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private CustomGridLookUpEdit txtproduct_code;
        private CustomGridView customGridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        ComboBoxEdit txtreason_for_export;
        /// <summary>
        /// Repository items are in-place editors for grid cells; one instance is shared by every
        /// cell of the column it is assigned to.
        /// </summary>
        RepositoryItemGridLookUpEdit glquantity_unit;
        GridView repositoryItemGridLookUpEdit1View;
        RepositoryItemComboBox glcurrency;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        RepositoryItemGridLookUpEdit glorigin_countrycode;
        GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        RepositoryItemSpinEdit repositoryItemSpinEdit1;
        RepositoryItemUserSpinEdit repositoryItemUserSpinEdit1;
        RepositoryItemUserSpinEdit repositoryItemUserSpinEdit4;
        RepositoryItemUserSpinEdit repositoryItemUserSpinEdit3;
        RepositoryItemUserSpinEdit repositoryItemUserSpinEdit2;
        /// <summary>
        /// Validation and Enter-key navigation extenders attached to the form's editors.
        /// </summary>
        private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender1;
        private DevExpress.XtraEditors.LookUpEdit txtbill_paymenttype;
        private DevExpress.XtraEditors.LookUpEdit txtbill_duty_paymenttype;
        private EnterNextControlExtender enterNextControlExtender1;
        private DevExpress.XtraEditors.TextEdit txtsender;
        /// <summary>
        /// Dock manager hosting the side panels, including dock_Receiving, whose visibility and
        /// width the load handler sets.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private Controls.ucTaskList ucTaskList1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerRight;
        /// <summary>
        /// Receiving panel: made visible and widened at load for sessions with role 138, hidden
        /// otherwise.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dock_Receiving;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.LookUpEdit txtterms_of_shipment;
        private DevExpress.XtraEditors.TextEdit txtcnum;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private CustomGridLookUpEdit txtlabel_file_type;
        private CustomGridView customGridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private CustomGridLookUpEdit txtlabel_pagezise;
        private CustomGridView customGridView9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.SimpleButton btnReceiverZip;
        private DevExpress.XtraEditors.SimpleButton btnSenderZip;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraEditors.ComboBoxEdit cbPicCategory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private GlobalControl.CustomGridLookUpEdit txtchannel_code;
        private GlobalControl.CustomGridView customGridView12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private xml.Controls.OCR.OCRPasteExtender ocrPasteControl1;
        private DevExpress.XtraEditors.MemoEdit txtspecial_instructions;
        private DevExpress.XtraEditors.MemoEdit txtdeclaration_statement;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraEditors.CheckEdit chkarchive;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraEditors.CheckEdit chkreport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private CustomGridLookUpEdit txtbill_account;
        private CustomGridView customGridView13;
        private CustomGridLookUpEdit txtbill_duty_account;
        private CustomGridView customGridView14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.SimpleButton btnShowSoldTo;
        private DevExpress.XtraEditors.CheckEdit chksold_to_is_receiver;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem lytSoldToDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraEditors.LabelControl lbFillInvoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem68;
        private DevExpress.XtraEditors.CheckEdit chkenable_paperless;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraEditors.RadioGroup radcustom_form_type;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_FreightClass;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraEditors.SpinEdit spin_DimWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem71;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_weightUnit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem72;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem tool_RateService;
        /// <summary>
        /// Picture viewer whose btnShippingByPicture the load handler may check and lock, and on
        /// which it calls GetImage for role-138 sessions.
        /// </summary>
        private xml.Controls.PictureViewer.PictureViewer pictureViewer;
        private DevExpress.XtraEditors.TextEdit txtrefno1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraEditors.SimpleButton btnViewPic;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private xml.Controls.ucOutputMessage ucOutputMessage1;
        /// <summary>
        /// Enabled at load only inside the role-138 branch; the handler does not touch it
        /// otherwise.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.CheckEdit chk_RefoSetting;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraEditors.ButtonEdit btnInvoiceFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraEditors.CheckEdit chkspecial_exception;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.RadioGroup rdgdelivery_confirm;
        private DevExpress.XtraLayout.LayoutControlItem lyDeliveryConfirm;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private UserSpinEdit txtother_charges;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraEditors.TextEdit txtreceiver_suburb;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private UserSpinEdit txtfreight_charges;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private Controls.ucValComponent ucValSenderCompany;
        private DevExpress.XtraLayout.LayoutControlItem layItemSenderCompany;
        private DevExpress.XtraEditors.TextEdit txtreceiver_eori;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem74;
        private Controls.ucValComponent ucValReciverCompany;
        private DevExpress.XtraLayout.LayoutControlItem layItemReciverCompany;
        private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender2;
        private xml.Controls.OCR.OCRPasteExtender ocrPasteExtender1;
        private Controls.ucValComponent ucValReciverZip;
        private DevExpress.XtraLayout.LayoutControlItem layItemReciverZip;
        private DevExpress.XtraEditors.TextEdit txtsender_ioss;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem73;
        private DevExpress.XtraEditors.TextEdit txtreceiver_taxno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem76;
        private LabelControl lbAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private UserSpinEdit txtinsurance_charges;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem75;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.TextEdit txtreceiver_province;
        private DevExpress.XtraEditors.TextEdit txtsender_province;
        private DevExpress.XtraEditors.SimpleButton btnFees;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem77;
        private DevExpress.XtraEditors.SimpleButton btnAddIsuess;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem78;
        /// <summary>
        /// Repainted by the Packages setter whenever a new package list is assigned.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnvolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem79;
        private DevExpress.XtraGrid.Columns.GridColumn custom_import_hscode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private CustomGridLookUpEdit txtapi_service_code;
        private CustomGridView customGridView10;
        private DevExpress.XtraLayout.LayoutControlItem lyapi_service_code;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraEditors.RadioGroup txtexport_customs_type;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem80;
        private DevExpress.XtraEditors.TextEdit txtreceiver_houseno;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem81;
        private DevExpress.XtraEditors.TextEdit txttariff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem82;
        private DevExpress.XtraEditors.SimpleButton btnTariff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem83;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rpiImportHSCode;
        private DevExpress.XtraEditors.TextEdit txtreceiver_warehouse_code;
        private DevExpress.XtraEditors.SimpleButton btnreceiver_warehouse_code;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem84;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem85;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.MemoEdit txtother_fee_instructions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem86;
        private UserSpinEdit txtdiscount_charges;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem87;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.TextEdit txtreceiver_address_code;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem88;
        private DevExpress.XtraEditors.TextEdit txtreceiver_address_cn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem89;
        private DevExpress.XtraEditors.RadioGroup txtcommercial_mode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraEditors.LabelControl lblreceiver_company_type;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraEditors.SimpleButton btnHtsCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.CheckEdit chk_saturday_delivery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.SimpleButton btnOptimizeInvoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;

        /// <summary>
        /// Runs when the form loads. It first applies role-based visibility for the receiving panel
        /// and picture viewer, then resolves the receiver header buttons, so every later handler
        /// that uses _btn_to_address, _btn_to_auto or _btn_to_cargo_description depends on this
        /// having run.
        /// </summary>
        private void frmExpress_Load(object sender, EventArgs e)
        {
            // Role 138 gates the whole receiving-panel setup; without it the panel and
            // layoutControlItem57 are hidden instead.
            if (xml.CurrentSession.IsExistsRoleID("138"))
            {
                this.layoutControlItem37.Enabled = true;
                // Setting Visible docks the panel in view, overriding any hidden or auto-hide
                // state set in the designer.
                this.dock_Receiving.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                // Width becomes 45% of the parent form's width, cast to int, which truncates
                // toward zero; height is kept. For example, a 1600-pixel-wide form gives 720, and
                // a 1333-pixel form gives 599.85, stored as 599. The width is read once at load,
                // so resizing the form afterwards does not resize the panel.
                this.dock_Receiving.Size = new Size((int)(this.dock_Receiving.ParentForm.Size.Width * 0.450), dock_Receiving.Height);
                // Checked only inside the role-138 branch, so role 154 alone, without 138, has no
                // effect here.
                if (xml.CurrentSession.IsExistsRoleID("154"))
                {

                    // The session whose uid is 809 skips the forced setting below and keeps the
                    // button's designer state and enabled status.
                    if (xml.CurrentSession.uid != 809)
                    {
                        // For every other role-154 session the shipping-by-picture button is
                        // turned on and then disabled, so the user can't switch it off on this
                        // form.
                        this.pictureViewer.btnShippingByPicture.Checked = true;
                        this.pictureViewer.btnShippingByPicture.Enabled = false;
                    }

                }
                // Called for every role-138 session, whatever the two inner checks decided, and
                // only after those button settings have been applied.
                this.pictureViewer.GetImage(null, true);
            }
            else
            {
                // Sessions without role 138 get the panel hidden and layoutControlItem57 set to
                // Never, so neither appears on the form.
                this.dock_Receiving.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                this.layoutControlItem57.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }


            // Finds the header button by exact caption: non-BaseButton entries are filtered out
            // and FirstOrDefault returns the first match or null. Renaming the caption in the
            // designer makes this null silently, with no error here.
            this._btn_to_address = lcgreceiver.CustomHeaderButtons.Where(a => a is BaseButton).Cast<BaseButton>().FirstOrDefault(a => a.Caption == "获取收件人地址");
            // Same caption lookup for the auto button; its Checked state drives the next
            // statement.
            this._btn_to_auto = lcgreceiver.CustomHeaderButtons.Where(a => a is BaseButton).Cast<BaseButton>().FirstOrDefault(a => a.Caption == "自动获取");
            // Resolved by caption like the two above, so it is null if no header button carries
            // that caption.
            this._btn_to_cargo_description = lcgreceiver.CustomHeaderButtons.Where(a => a is BaseButton).Cast<BaseButton>().FirstOrDefault(a => a.Caption == "品名组合");
            // The address button starts enabled only while the auto button is unchecked. Both
            // caption lookups must have matched, since a null _btn_to_auto or _btn_to_address
            // throws NullReferenceException here, at the end of the load handler.
            _btn_to_address.Enabled = !_btn_to_auto.Checked;
        }
    }
}
