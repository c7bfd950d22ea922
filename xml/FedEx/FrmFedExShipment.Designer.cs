namespace xml.FedEx
{
    public partial class FrmFedExShipment
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GlobalControl.ValidateExtender.RegexContext regexContext1 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext2 = new GlobalControl.ValidateExtender.RegexContext();
            this.usValExtEvent1 = new GlobalControl.ValidateExtender.UserValidateExtenderEvent();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.pager1 = new GlobalControl.PageSize.Pager();
            this.dvginfo2 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.btn_Del = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Select = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Fedex_Pre_code1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_ReferenceNumber1 = new DevExpress.XtraEditors.TextEdit();
            this.cmd_State = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.txtdg_content_id = new GlobalControl.CustomGridLookUpEdit();
            this.customGridView4 = new GlobalControl.CustomGridView();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPackage = new DevExpress.XtraEditors.SimpleButton();
            this.ucOutputMessage1 = new xml.Controls.ucOutputMessage();
            this.rd_IsVerification = new DevExpress.XtraEditors.RadioGroup();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dock_Receiving = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pictureViewer = new xml.Controls.PictureViewer.PictureViewer();
            this.restart_UpsShipment = new DevExpress.XtraBars.BarButtonItem();
            this.del_Ups_Pre = new DevExpress.XtraBars.BarButtonItem();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmb_TermsSale = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btn_SavePreQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Fedex_Pre_code = new DevExpress.XtraEditors.TextEdit();
            this.lbl_Account = new DevExpress.XtraEditors.LabelControl();
            this.num_Freight = new DevExpress.XtraEditors.SpinEdit();
            this.btn_RProvince = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_Purpose = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_Reference02 = new DevExpress.XtraEditors.TextEdit();
            this.cmb_ReferenceType02 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_CreateXml = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_ReferenceType01 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_TinNumber = new DevExpress.XtraEditors.TextEdit();
            this.chk_DelSender = new System.Windows.Forms.CheckBox();
            this.chk_PrintLabel = new DevExpress.XtraEditors.CheckEdit();
            this.chk_PrintInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.btn_rBook = new DevExpress.XtraEditors.SimpleButton();
            this.btn_sbook = new DevExpress.XtraEditors.SimpleButton();
            this.btn_AddressBook = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Reset = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcl_NumberOfPieces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.txt_Reference01 = new DevExpress.XtraEditors.TextEdit();
            this.chk_Residential = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_Currency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.num_Customs = new DevExpress.XtraEditors.SpinEdit();
            this.num_Weight = new DevExpress.XtraEditors.SpinEdit();
            this.num_PackageCount = new DevExpress.XtraEditors.SpinEdit();
            this.cmb_DutiesThAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_PaymentThAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_DutiesPayment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_PaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_rPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_rPersonName = new DevExpress.XtraEditors.TextEdit();
            this.txt_rCity = new DevExpress.XtraEditors.TextEdit();
            this.txt_sPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_rStateOrProvinceCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_sCity = new DevExpress.XtraEditors.TextEdit();
            this.btn_SearchR = new DevExpress.XtraEditors.SimpleButton();
            this.txt_sStateOrProvinceCode = new DevExpress.XtraEditors.TextEdit();
            this.btn_SearchS = new DevExpress.XtraEditors.SimpleButton();
            this.txt_rCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txt_sCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txt_rPhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_sPhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.btn_submit = new DevExpress.XtraEditors.SimpleButton();
            this.txt_sPersonName = new DevExpress.XtraEditors.TextEdit();
            this.cmb_AccountNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_sCountryCode = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_rCountryCode = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmb_PackagingType = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_ServiceType = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_SpecialInstructions = new DevExpress.XtraEditors.MemoExEdit();
            this.txt_DeclarationStatement = new DevExpress.XtraEditors.MemoExEdit();
            this.txt_sStreetLines1 = new DevExpress.XtraEditors.MemoEdit();
            this.txt_rStreetLines1 = new DevExpress.XtraEditors.MemoEdit();
            this.btn_SoldTo = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup_B = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem60 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_A = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.发件账号 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lay_CreateXml = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem77 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem78 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem74 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem76 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem79 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.usDXValExt1 = new GlobalControl.ValidateExtender.UserDXValidateExtender();
            this.enterNextControlExtender1 = new GlobalControl.EnterNextControlExtender();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ocrPasteControl1 = new xml.Controls.OCR.OCRPasteExtender();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvginfo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fedex_Pre_code1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ReferenceNumber1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd_State.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdg_content_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_IsVerification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dock_Receiving.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_TermsSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Fedex_Pre_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Freight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Purpose.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Reference02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ReferenceType02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_CreateXml.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ReferenceType01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TinNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_PrintLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_PrintInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Reference01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Residential.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Currency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Customs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_Weight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_PackageCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DutiesThAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentThAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DutiesPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rPersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rStateOrProvinceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sStateOrProvinceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sPersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_AccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_sCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_rCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PackagingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ServiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SpecialInstructions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DeclarationStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sStreetLines1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rStreetLines1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.发件账号)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lay_CreateXml)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // usValExtEvent1
            // 
            this.usValExtEvent1.validateEvent += new GlobalControl.ValidateExtender.ValidateEvent(this.usValExtEvent1_validateEvent);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pager1);
            this.layoutControl1.Controls.Add(this.dvginfo2);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.btn_Del);
            this.layoutControl1.Controls.Add(this.btn_Select);
            this.layoutControl1.Controls.Add(this.txt_Fedex_Pre_code1);
            this.layoutControl1.Controls.Add(this.txt_ReferenceNumber1);
            this.layoutControl1.Controls.Add(this.cmd_State);
            this.layoutControl1.Controls.Add(this.dateEdit2);
            this.layoutControl1.Controls.Add(this.dateEdit1);
            this.layoutControl1.Controls.Add(this.txtdg_content_id);
            this.layoutControl1.Controls.Add(this.btnPackage);
            this.layoutControl1.Controls.Add(this.ucOutputMessage1);
            this.layoutControl1.Controls.Add(this.rd_IsVerification);
            this.layoutControl1.Controls.Add(this.labelControl7);
            this.layoutControl1.Controls.Add(this.labelControl6);
            this.layoutControl1.Controls.Add(this.cmb_TermsSale);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.btn_SavePreQuery);
            this.layoutControl1.Controls.Add(this.txt_Fedex_Pre_code);
            this.layoutControl1.Controls.Add(this.lbl_Account);
            this.layoutControl1.Controls.Add(this.num_Freight);
            this.layoutControl1.Controls.Add(this.btn_RProvince);
            this.layoutControl1.Controls.Add(this.cmb_Purpose);
            this.layoutControl1.Controls.Add(this.txt_Reference02);
            this.layoutControl1.Controls.Add(this.cmb_ReferenceType02);
            this.layoutControl1.Controls.Add(this.chk_CreateXml);
            this.layoutControl1.Controls.Add(this.cmb_ReferenceType01);
            this.layoutControl1.Controls.Add(this.txt_TinNumber);
            this.layoutControl1.Controls.Add(this.chk_DelSender);
            this.layoutControl1.Controls.Add(this.chk_PrintLabel);
            this.layoutControl1.Controls.Add(this.chk_PrintInvoice);
            this.layoutControl1.Controls.Add(this.btn_rBook);
            this.layoutControl1.Controls.Add(this.btn_sbook);
            this.layoutControl1.Controls.Add(this.btn_AddressBook);
            this.layoutControl1.Controls.Add(this.btn_Reset);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.txt_Reference01);
            this.layoutControl1.Controls.Add(this.chk_Residential);
            this.layoutControl1.Controls.Add(this.cmb_Currency);
            this.layoutControl1.Controls.Add(this.num_Customs);
            this.layoutControl1.Controls.Add(this.num_Weight);
            this.layoutControl1.Controls.Add(this.num_PackageCount);
            this.layoutControl1.Controls.Add(this.cmb_DutiesThAccount);
            this.layoutControl1.Controls.Add(this.cmb_PaymentThAccount);
            this.layoutControl1.Controls.Add(this.cmb_DutiesPayment);
            this.layoutControl1.Controls.Add(this.cmb_PaymentType);
            this.layoutControl1.Controls.Add(this.txt_rPostalCode);
            this.layoutControl1.Controls.Add(this.txt_rPersonName);
            this.layoutControl1.Controls.Add(this.txt_rCity);
            this.layoutControl1.Controls.Add(this.txt_sPostalCode);
            this.layoutControl1.Controls.Add(this.txt_rStateOrProvinceCode);
            this.layoutControl1.Controls.Add(this.txt_sCity);
            this.layoutControl1.Controls.Add(this.btn_SearchR);
            this.layoutControl1.Controls.Add(this.txt_sStateOrProvinceCode);
            this.layoutControl1.Controls.Add(this.btn_SearchS);
            this.layoutControl1.Controls.Add(this.txt_rCompanyName);
            this.layoutControl1.Controls.Add(this.txt_sCompanyName);
            this.layoutControl1.Controls.Add(this.txt_rPhoneNumber);
            this.layoutControl1.Controls.Add(this.txt_sPhoneNumber);
            this.layoutControl1.Controls.Add(this.btn_submit);
            this.layoutControl1.Controls.Add(this.txt_sPersonName);
            this.layoutControl1.Controls.Add(this.cmb_AccountNumber);
            this.layoutControl1.Controls.Add(this.cmb_sCountryCode);
            this.layoutControl1.Controls.Add(this.cmb_rCountryCode);
            this.layoutControl1.Controls.Add(this.cmb_PackagingType);
            this.layoutControl1.Controls.Add(this.cmb_ServiceType);
            this.layoutControl1.Controls.Add(this.txt_SpecialInstructions);
            this.layoutControl1.Controls.Add(this.txt_DeclarationStatement);
            this.layoutControl1.Controls.Add(this.txt_sStreetLines1);
            this.layoutControl1.Controls.Add(this.txt_rStreetLines1);
            this.layoutControl1.Controls.Add(this.btn_SoldTo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl1, true);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(628, 200, 394, 371);
            this.ocrPasteControl1.SetPasteText(this.layoutControl1, true);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1011, 813);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // pager1
            // 
            this.pager1.DynamicCondition = null;
            this.enterNextControlExtender1.SetEnterNext(this.pager1, true);
            this.pager1.FiledOrder = null;
            this.pager1.Location = new System.Drawing.Point(20, 789);
            this.pager1.Margin = new System.Windows.Forms.Padding(0);
            this.pager1.Name = "pager1";
            this.pager1.NMax = 0;
            this.pager1.PageCount = 0;
            this.pager1.PageIndex = 0;
            this.pager1.PageSize = 20;
            this.ocrPasteControl1.SetPasteText(this.pager1, true);
            this.pager1.QueryCondition = null;
            this.pager1.Size = new System.Drawing.Size(954, 25);
            this.pager1.TabIndex = 67;
            this.pager1.EventPaging += new GlobalControl.PageSize.EventPagingHandler(this.pager1_EventPaging);
            // 
            // dvginfo2
            // 
            this.dvginfo2.Cursor = System.Windows.Forms.Cursors.Default;
            this.enterNextControlExtender1.SetEnterNext(this.dvginfo2, true);
            this.dvginfo2.Location = new System.Drawing.Point(20, 69);
            this.dvginfo2.MainView = this.gridView1;
            this.dvginfo2.Name = "dvginfo2";
            this.ocrPasteControl1.SetPasteText(this.dvginfo2, true);
            this.dvginfo2.Size = new System.Drawing.Size(954, 716);
            this.dvginfo2.TabIndex = 66;
            this.dvginfo2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn54,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn53,
            this.gridColumn55,
            this.gridColumn58,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn61,
            this.gridColumn32,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn52});
            this.gridView1.GridControl = this.dvginfo2;
            this.gridView1.IndicatorWidth = 50;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "预录代码";
            this.gridColumn54.FieldName = "FedEx_Pre_Code";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 0;
            this.gridColumn54.Width = 20;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "ID";
            this.gridColumn19.FieldName = "FedEx_Pre_id";
            this.gridColumn19.Name = "gridColumn19";
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "用户账号";
            this.gridColumn20.FieldName = "TrackingNumber";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 20;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "用户名称";
            this.gridColumn21.FieldName = "batchInsertIden";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            this.gridColumn21.Width = 20;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "预录日期";
            this.gridColumn22.FieldName = "AddDate";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            this.gridColumn22.Width = 20;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "UPS账号";
            this.gridColumn23.FieldName = "AccountNumber";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 4;
            this.gridColumn23.Width = 20;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "服务名称";
            this.gridColumn24.FieldName = "ServiceType";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 5;
            this.gridColumn24.Width = 20;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "包装类型名称";
            this.gridColumn25.FieldName = "PackagingType";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 6;
            this.gridColumn25.Width = 20;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "运费付款人";
            this.gridColumn26.FieldName = "PaymentType";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 7;
            this.gridColumn26.Width = 20;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "关税付款人";
            this.gridColumn27.FieldName = "DutiesPayment";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 8;
            this.gridColumn27.Width = 20;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "取消日期";
            this.gridColumn28.FieldName = "deldate";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 9;
            this.gridColumn28.Width = 20;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "收件人";
            this.gridColumn42.FieldName = "rPersonName";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 19;
            this.gridColumn42.Width = 20;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "收件公司";
            this.gridColumn43.FieldName = "rCompanyName";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 20;
            this.gridColumn43.Width = 20;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "收件电话";
            this.gridColumn44.FieldName = "rPhoneNumber";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 21;
            this.gridColumn44.Width = 20;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "收件地址1";
            this.gridColumn45.FieldName = "rStreetLine1";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 22;
            this.gridColumn45.Width = 20;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "收件地址2";
            this.gridColumn46.FieldName = "rStreetLine2";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 23;
            this.gridColumn46.Width = 20;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "收件国家代码";
            this.gridColumn47.FieldName = "rCountryCode";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 24;
            this.gridColumn47.Width = 20;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "收件省州代码";
            this.gridColumn48.FieldName = "rStateOrProvinceCode";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 25;
            this.gridColumn48.Width = 20;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "收件城市";
            this.gridColumn49.FieldName = "rCity";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 26;
            this.gridColumn49.Width = 20;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "收件邮编";
            this.gridColumn50.FieldName = "rPostalCode";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 27;
            this.gridColumn50.Width = 20;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "税号";
            this.gridColumn51.FieldName = "TinNumber";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 28;
            this.gridColumn51.Width = 20;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "参考类别01";
            this.gridColumn33.FieldName = "ReferencesType01";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 10;
            this.gridColumn33.Width = 20;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "参考号01";
            this.gridColumn34.FieldName = "References01";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 11;
            this.gridColumn34.Width = 20;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "参考类别02";
            this.gridColumn35.FieldName = "ReferencesType02";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 12;
            this.gridColumn35.Width = 20;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "参考号02";
            this.gridColumn36.FieldName = "References02";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 13;
            this.gridColumn36.Width = 20;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "发件电话";
            this.gridColumn37.FieldName = "sPhoneNumber";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 14;
            this.gridColumn37.Width = 20;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "发件国家代码";
            this.gridColumn38.FieldName = "sCountryCode";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 15;
            this.gridColumn38.Width = 20;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "发件省州代码";
            this.gridColumn39.FieldName = "sStateOrProvinceCode";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 16;
            this.gridColumn39.Width = 20;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "发件城市";
            this.gridColumn40.FieldName = "sCity";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 17;
            this.gridColumn40.Width = 20;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "发件邮编";
            this.gridColumn41.FieldName = "sPostalCode";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 18;
            this.gridColumn41.Width = 20;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "运费第三方账号";
            this.gridColumn53.FieldName = "PaymentAccountNumber";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 29;
            this.gridColumn53.Width = 20;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "关税第三方账号";
            this.gridColumn55.FieldName = "DutiesPaymentAccountNumber";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 30;
            this.gridColumn55.Width = 20;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "货币";
            this.gridColumn58.FieldName = "Currency";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 31;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "件数";
            this.gridColumn29.FieldName = "PackageCount";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 32;
            this.gridColumn29.Width = 20;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "重量";
            this.gridColumn30.FieldName = "tWeight";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 33;
            this.gridColumn30.Width = 20;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "申报价值";
            this.gridColumn31.FieldName = "tCustomsValue";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 34;
            this.gridColumn31.Width = 20;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "电池类型";
            this.gridColumn61.FieldName = "dg_content_id";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 35;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "运费";
            this.gridColumn32.FieldName = "tFreightValue";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 36;
            this.gridColumn32.Width = 20;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "用途";
            this.gridColumn56.FieldName = "Purpose";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 37;
            this.gridColumn56.Width = 20;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "特殊说明";
            this.gridColumn57.FieldName = "SpecialInstructions";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 38;
            this.gridColumn57.Width = 20;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "声明";
            this.gridColumn52.FieldName = "DeclarationStatement";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 39;
            this.gridColumn52.Width = 20;
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.enterNextControlExtender1.SetEnterNext(this.checkEdit1, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.checkEdit1, regexContext1);
            this.checkEdit1.Location = new System.Drawing.Point(895, 43);
            this.checkEdit1.Name = "checkEdit1";
            this.ocrPasteControl1.SetPasteText(this.checkEdit1, true);
            this.checkEdit1.Properties.Caption = "最佳列宽";
            this.checkEdit1.Size = new System.Drawing.Size(79, 19);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 65;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // btn_Del
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_Del, true);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_Del, regexContext2);
            this.btn_Del.Location = new System.Drawing.Point(848, 43);
            this.btn_Del.Name = "btn_Del";
            this.ocrPasteControl1.SetPasteText(this.btn_Del, true);
            this.btn_Del.Size = new System.Drawing.Size(33, 22);
            this.btn_Del.StyleController = this.layoutControl1;
            this.btn_Del.TabIndex = 64;
            this.btn_Del.Text = "作废";
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_Select
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_Select, true);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

        #endregion
    }
}
