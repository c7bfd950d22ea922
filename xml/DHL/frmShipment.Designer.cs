using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraNavBar;
using xml.Controls;
using System.Collections.Generic;
using System;
using DevExpress.XtraEditors.Repository;
namespace xml.DHL
{
    partial class frmShipment
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GlobalControl.ValidateExtender.RegexContext regexContext1 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext2 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext3 = new GlobalControl.ValidateExtender.RegexContext();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtShippment_EORI = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.hideContainerRight = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dockPanel5 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel5_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.batchImport1 = new xml.DHL.Controls.BatchImport();
            this.dockPanel6 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel6_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.taskList1 = new xml.DHL.Controls.TaskList();
            this.dockPictrueViewer = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel7_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.pictureViewer = new xml.Controls.PictureViewer.PictureViewer();
            this.barDockingMenuItem1 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.ucValSenderCompany = new xml.Express.Controls.ucValComponent();
            this.dateTimePicker1 = new DevExpress.XtraEditors.DateEdit();
            this.comctype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbshCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtreceiver_taxno = new DevExpress.XtraEditors.TextEdit();
            this.txtsender_taxno = new DevExpress.XtraEditors.TextEdit();
            this.btnInvoiceFile = new DevExpress.XtraEditors.ButtonEdit();
            this.ucOutputMessage1 = new xml.Controls.ucOutputMessage();
            this.txtreceiver_suburb = new DevExpress.XtraEditors.TextEdit();
            this.specialCountryAlter = new DevExpress.XtraEditors.LabelControl();
            this.txtreceiver_address = new DevExpress.XtraEditors.MemoEdit();
            this.txtsender_address = new DevExpress.XtraEditors.MemoEdit();
            this.rd_IsVerification = new DevExpress.XtraEditors.RadioGroup();
            this.btnViewPicture = new DevExpress.XtraEditors.SimpleButton();
            this.cbshccode = new xml.DHL.Controls.DHLGridLookUpEdit();
            this.dhlGridLookUpEdit2View = new GlobalControl.CustomGridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbshcontry = new xml.DHL.Controls.DHLGridLookUpEdit();
            this.dhlGridLookUpEdit1View = new GlobalControl.CustomGridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valRemoteArea1 = new xml.DHL.Controls.ValRemoteArea();
            this.cbcncode = new xml.DHL.Controls.DHLGridLookUpEdit();
            this.customGridView3 = new GlobalControl.CustomGridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbcnpostcode = new DevExpress.XtraEditors.TextEdit();
            this.btnRest = new DevExpress.XtraEditors.SimpleButton();
            this.valCompanyBlackList2 = new xml.DHL.Controls.ValconsigneeBlackList();
            this.chipperBlackList = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtcncompany = new DevExpress.XtraEditors.TextEdit();
            this.ShipperBlackList = new xml.DHL.Controls.ValCompanyBlackList();
            this.layoutControlItem58 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtshcomname = new DevExpress.XtraEditors.TextEdit();
            this.cbcelltype = new DevExpress.XtraEditors.LookUpEdit();
            this.cbDeclaredCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cpcnprovince = new DevExpress.XtraEditors.LookUpEdit();
            this.cb_aclass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDeclaredValue = new GlobalControl.UserSpinEdit();
            this.txtWeight = new GlobalControl.UserSpinEdit();
            this.txtNumberOfPieces = new GlobalControl.UserSpinEdit();
            this.cargoType = new DevExpress.XtraEditors.RadioGroup();
            this.txtDutyType = new xml.DHL.Controls.AutoSizeDutyTypeCtrl();
            this.btnInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.txt_ChinaContent = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtRef3 = new DevExpress.XtraEditors.TextEdit();
            this.txtRef2 = new DevExpress.XtraEditors.TextEdit();
            this.txtcncity = new xml.DHL.Controls.DHLNVGridLookUpEdit();
            this.dhlnvGridLookUpEdit1View = new GlobalControl.CustomGridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtcnEmail = new DevExpress.XtraEditors.TextEdit();
            this.cbcncountry = new xml.DHL.Controls.DHLGridLookUpEdit();
            this.customGridView2 = new GlobalControl.CustomGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtshFax = new DevExpress.XtraEditors.TextEdit();
            this.txtcnphone = new DevExpress.XtraEditors.TextEdit();
            this.btnShipperCountry = new DevExpress.XtraEditors.SimpleButton();
            this.btnShipperEdit = new DevExpress.XtraEditors.SimpleButton();
            this.txtshphone = new DevExpress.XtraEditors.TextEdit();
            this.txtRef = new DevExpress.XtraEditors.TextEdit();
            this.txtContents = new DevExpress.XtraEditors.TextEdit();
            this.btnshcode = new DevExpress.XtraEditors.SimpleButton();
            this.cbshprovince = new DevExpress.XtraEditors.TextEdit();
            this.txtshname = new DevExpress.XtraEditors.TextEdit();
            this.cbshpostcode = new DevExpress.XtraEditors.TextEdit();
            this.txtcnname = new DevExpress.XtraEditors.TextEdit();
            this.txtshcity = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lygShippmentInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem108 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lygConsignee = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem68 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lygShipper = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutcb_aclass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem110 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layItemSenderCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem64 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem105 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem62 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ceAllowRestoreDockingLayout = new DevExpress.XtraEditors.CheckEdit();
            this.lcMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.ceDefaultEditGridViewInDetailForms = new DevExpress.XtraEditors.CheckEdit();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.ceAllowRestoreGridViewLayout = new DevExpress.XtraEditors.CheckEdit();
            this.ceAllowRestoreLayoutControlLayout = new DevExpress.XtraEditors.CheckEdit();
            this.ceAllowRestoreFormLayout = new DevExpress.XtraEditors.CheckEdit();
            this.sbClearLayouts = new DevExpress.XtraEditors.SimpleButton();
            this.lcgMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.usValidate = new GlobalControl.ValidateExtender.UserDXValidateExtender();
            this.hideContainerBottom = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.autoHideContainer1 = new DevExpress.XtraBars.Docking.AutoHideContainer();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem61 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem67 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.enterNextControlExtender1 = new GlobalControl.EnterNextControlExtender();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ocrPasteControl1 = new xml.Controls.OCR.OCRPasteExtender();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippment_EORI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.hideContainerRight.SuspendLayout();
            this.dockPanel5.SuspendLayout();
            this.dockPanel5_Container.SuspendLayout();
            this.dockPanel6.SuspendLayout();
            this.dockPanel6_Container.SuspendLayout();
            this.dockPictrueViewer.SuspendLayout();
            this.dockPanel7_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTimePicker1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comctype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbshCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_taxno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_taxno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoiceFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_suburb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_address.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rd_IsVerification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbshccode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dhlGridLookUpEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbshcontry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dhlGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcncode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcnpostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipperBlackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcncompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshcomname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcelltype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeclaredCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpcnprovince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_aclass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeclaredValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfPieces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cargoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChinaContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcncity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dhlnvGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcncountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbshprovince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbshpostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtshcity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lygShippmentInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem108)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lygConsignee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lygShipper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutcb_aclass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemSenderCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllowRestoreDockingLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcMain)).BeginInit();
            this.lcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceDefaultEditGridViewInDetailForms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllowRestoreGridViewLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllowRestoreLayoutControlLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllowRestoreFormLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            this.dockPanel4.SuspendLayout();
            this.dockPanel3.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.panelContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(281, 69);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(136, 56);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(160, 100);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 57);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(222, 20);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtShippment_EORI);
            this.layoutControl1.Controls.Add(this.ucValSenderCompany);
            this.layoutControl1.Controls.Add(this.dateTimePicker1);
            this.layoutControl1.Controls.Add(this.comctype);
            this.layoutControl1.Controls.Add(this.cbshCode);
            this.layoutControl1.Controls.Add(this.txtreceiver_taxno);
            this.layoutControl1.Controls.Add(this.txtsender_taxno);
            this.layoutControl1.Controls.Add(this.btnInvoiceFile);
            this.layoutControl1.Controls.Add(this.ucOutputMessage1);
            this.layoutControl1.Controls.Add(this.txtreceiver_suburb);
            this.layoutControl1.Controls.Add(this.specialCountryAlter);
            this.layoutControl1.Controls.Add(this.txtreceiver_address);
            this.layoutControl1.Controls.Add(this.txtsender_address);
            this.layoutControl1.Controls.Add(this.rd_IsVerification);
            this.layoutControl1.Controls.Add(this.btnViewPicture);
            this.layoutControl1.Controls.Add(this.cbshccode);
            this.layoutControl1.Controls.Add(this.cbshcontry);
            this.layoutControl1.Controls.Add(this.valRemoteArea1);
            this.layoutControl1.Controls.Add(this.btnRest);
            this.layoutControl1.Controls.Add(this.valCompanyBlackList2);
            this.layoutControl1.Controls.Add(this.ShipperBlackList);
            this.layoutControl1.Controls.Add(this.cbcelltype);
            this.layoutControl1.Controls.Add(this.cbDeclaredCurrency);
            this.layoutControl1.Controls.Add(this.cpcnprovince);
            this.layoutControl1.Controls.Add(this.cb_aclass);
            this.layoutControl1.Controls.Add(this.txtDeclaredValue);
            this.layoutControl1.Controls.Add(this.txtWeight);
            this.layoutControl1.Controls.Add(this.txtNumberOfPieces);
            this.layoutControl1.Controls.Add(this.cargoType);
            this.layoutControl1.Controls.Add(this.txtDutyType);
            this.layoutControl1.Controls.Add(this.btnInvoice);
            this.layoutControl1.Controls.Add(this.txt_ChinaContent);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.txtRef3);
            this.layoutControl1.Controls.Add(this.cbcnpostcode);
            this.layoutControl1.Controls.Add(this.txtRef2);
            this.layoutControl1.Controls.Add(this.txtcncity);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.cbcncode);
            this.layoutControl1.Controls.Add(this.txtcnEmail);
            this.layoutControl1.Controls.Add(this.cbcncountry);
            this.layoutControl1.Controls.Add(this.txtshFax);
            this.layoutControl1.Controls.Add(this.txtcnphone);
            this.layoutControl1.Controls.Add(this.btnShipperCountry);
            this.layoutControl1.Controls.Add(this.btnShipperEdit);
            this.layoutControl1.Controls.Add(this.txtshphone);
            this.layoutControl1.Controls.Add(this.txtRef);
            this.layoutControl1.Controls.Add(this.txtContents);
            this.layoutControl1.Controls.Add(this.txtshcomname);
            this.layoutControl1.Controls.Add(this.btnshcode);
            this.layoutControl1.Controls.Add(this.txtcncompany);
            this.layoutControl1.Controls.Add(this.cbshprovince);
            this.layoutControl1.Controls.Add(this.txtshname);
            this.layoutControl1.Controls.Add(this.cbshpostcode);
            this.layoutControl1.Controls.Add(this.txtcnname);
            this.layoutControl1.Controls.Add(this.txtshcity);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl1, true);
            this.layoutControl1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1112, 494, 691, 470);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.ocrPasteControl1.SetPasteText(this.layoutControl1, true);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1114, 773);
            this.layoutControl1.TabIndex = 14;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtShippment_EORI
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtShippment_EORI, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.txtShippment_EORI, regexContext1);
            this.txtShippment_EORI.Location = new System.Drawing.Point(614, 375);
            this.txtShippment_EORI.MenuManager = this.barManager1;
            this.txtShippment_EORI.Name = "txtShippment_EORI";
            this.ocrPasteControl1.SetPasteText(this.txtShippment_EORI, true);
            this.txtShippment_EORI.Size = new System.Drawing.Size(459, 20);
            this.txtShippment_EORI.StyleController = this.layoutControl1;
            this.txtShippment_EORI.TabIndex = 27;
            this.txtShippment_EORI.TabStop = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barDockingMenuItem1,
            this.barStaticItem1});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.enterNextControlExtender1.SetEnterNext(this.barDockControlTop, true);
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.ocrPasteControl1.SetPasteText(this.barDockControlTop, true);
            this.barDockControlTop.Size = new System.Drawing.Size(1134, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.enterNextControlExtender1.SetEnterNext(this.barDockControlBottom, true);
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 773);
            this.barDockControlBottom.Manager = this.barManager1;
            this.ocrPasteControl1.SetPasteText(this.barDockControlBottom, true);
            this.barDockControlBottom.Size = new System.Drawing.Size(1134, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.enterNextControlExtender1.SetEnterNext(this.barDockControlLeft, true);
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.ocrPasteControl1.SetPasteText(this.barDockControlLeft, true);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 773);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.barDockControlRight, true);
            this.barDockControlRight.Location = new System.Drawing.Point(1134, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.ocrPasteControl1.SetPasteText(this.barDockControlRight, true);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 773);
            // 
            // dockManager
            // 
            this.dockManager.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager.DockingOptions.ShowCloseButton = false;
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager1;
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.dockPanel5);
            this.hideContainerRight.Controls.Add(this.dockPanel6);
            this.hideContainerRight.Controls.Add(this.dockPictrueViewer);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.hideContainerRight, true);
            this.hideContainerRight.Location = new System.Drawing.Point(1114, 0);
            this.hideContainerRight.Name = "hideContainerRight";
            this.ocrPasteControl1.SetPasteText(this.hideContainerRight, true);
            this.hideContainerRight.Size = new System.Drawing.Size(20, 773);
            // 
            // dockPanel5
            // 
            this.dockPanel5.Controls.Add(this.dockPanel5_Container);
            this.dockPanel5.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.dockPanel5, true);
            this.dockPanel5.FloatSize = new System.Drawing.Size(330, 213);
            this.dockPanel5.FloatVertical = true;
            this.dockPanel5.ID = new System.Guid("8a4a001b-cae0-488c-bcac-c80d1df94a58");
            this.dockPanel5.Location = new System.Drawing.Point(841, 0);
            this.dockPanel5.Name = "dockPanel5";
            this.dockPanel5.OriginalSize = new System.Drawing.Size(222, 219);
            this.ocrPasteControl1.SetPasteText(this.dockPanel5, true);
            this.dockPanel5.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel5.SavedIndex = 0;
            this.dockPanel5.Size = new System.Drawing.Size(222, 721);
            this.dockPanel5.Text = "批量导入";
            this.dockPanel5.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel5_Container
            // 
            this.dockPanel5_Container.Controls.Add(this.batchImport1);
            this.enterNextControlExtender1.SetEnterNext(this.dockPanel5_Container, true);
            this.dockPanel5_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel5_Container.Name = "dockPanel5_Container";
            this.ocrPasteControl1.SetPasteText(this.dockPanel5_Container, true);
            this.dockPanel5_Container.Size = new System.Drawing.Size(213, 694);
            this.dockPanel5_Container.TabIndex = 0;
            // 
            // batchImport1
            // 
            this.batchImport1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.batchImport1, true);
            this.batchImport1.Location = new System.Drawing.Point(0, 0);
            this.batchImport1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.batchImport1.Name = "batchImport1";
            this.ocrPasteControl1.SetPasteText(this.batchImport1, true);
            this.batchImport1.Size = new System.Drawing.Size(213, 694);
            this.batchImport1.TabIndex = 0;
            this.batchImport1.TabStop = false;
            // 
            // dockPanel6
            // 
            this.dockPanel6.Controls.Add(this.dockPanel6_Container);
            this.dockPanel6.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.dockPanel6, true);
            this.dockPanel6.FloatSize = new System.Drawing.Size(1322, 743);
            this.dockPanel6.ID = new System.Guid("a46f1dd5-801a-4557-a874-b6953faed042");
            this.dockPanel6.Location = new System.Drawing.Point(680, 0);
            this.dockPanel6.Name = "dockPanel6";
            this.dockPanel6.OriginalSize = new System.Drawing.Size(383, 510);
            this.ocrPasteControl1.SetPasteText(this.dockPanel6, true);
            this.dockPanel6.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel6.SavedIndex = 0;
            this.dockPanel6.Size = new System.Drawing.Size(383, 721);
            this.dockPanel6.Text = "制单日志";
            this.dockPanel6.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel6_Container
            // 
            this.dockPanel6_Container.Controls.Add(this.taskList1);
            this.enterNextControlExtender1.SetEnterNext(this.dockPanel6_Container, true);
            this.dockPanel6_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel6_Container.Name = "dockPanel6_Container";
            this.ocrPasteControl1.SetPasteText(this.dockPanel6_Container, true);
            this.dockPanel6_Container.Size = new System.Drawing.Size(374, 694);
            this.dockPanel6_Container.TabIndex = 0;
            // 
            // taskList1
            // 
            this.taskList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.taskList1, true);
            this.taskList1.Location = new System.Drawing.Point(0, 0);
            this.taskList1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.taskList1.Name = "taskList1";
            this.ocrPasteControl1.SetPasteText(this.taskList1, true);
            this.taskList1.Size = new System.Drawing.Size(374, 694);
            this.taskList1.TabIndex = 0;
            // 
            // dockPictrueViewer
            // 
            this.dockPictrueViewer.AutoScroll = true;
            this.dockPictrueViewer.Controls.Add(this.dockPanel7_Container);
            this.dockPictrueViewer.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.dockPictrueViewer, true);
            this.dockPictrueViewer.FloatSize = new System.Drawing.Size(460, 630);
            this.dockPictrueViewer.ID = new System.Guid("a0436e6c-68e2-41ce-9e34-270dcb913d91");
            this.dockPictrueViewer.Location = new System.Drawing.Point(585, 0);
            this.dockPictrueViewer.Name = "dockPictrueViewer";
            this.dockPictrueViewer.OriginalSize = new System.Drawing.Size(478, 200);
            this.ocrPasteControl1.SetPasteText(this.dockPictrueViewer, true);
            this.dockPictrueViewer.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPictrueViewer.SavedIndex = 0;
            this.dockPictrueViewer.Size = new System.Drawing.Size(478, 721);
            this.dockPictrueViewer.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel7_Container
            // 
            this.dockPanel7_Container.Controls.Add(this.pictureViewer);
            this.enterNextControlExtender1.SetEnterNext(this.dockPanel7_Container, true);
            this.dockPanel7_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel7_Container.Name = "dockPanel7_Container";
            this.ocrPasteControl1.SetPasteText(this.dockPanel7_Container, true);
            this.dockPanel7_Container.Size = new System.Drawing.Size(469, 694);
            this.dockPanel7_Container.TabIndex = 0;
            // 
            // pictureViewer
            // 
            this.pictureViewer.ChangeType = "DHL";
            this.pictureViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.pictureViewer, true);
            this.pictureViewer.InvocieUrls = null;
            this.pictureViewer.Location = new System.Drawing.Point(0, 0);
            this.pictureViewer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureViewer.Name = "pictureViewer";
            this.ocrPasteControl1.SetPasteText(this.pictureViewer, true);
            this.pictureViewer.Size = new System.Drawing.Size(469, 694);
            this.pictureViewer.TabIndex = 0;
            this.pictureViewer.WxPictrue = null;
            this.pictureViewer.ShippingByPictureChanged += new xml.Controls.PictureViewer.ShippingByPictureHandler(this.pictureViewer_DownTicket);
            this.pictureViewer.IsShippingByPictureChanged += new xml.Controls.PictureViewer.IsShippingByPictureHandler(this.pictureViewer_CheckEdit);
            // 
            // barDockingMenuItem1
            // 
            this.barDockingMenuItem1.Caption = "barDockingMenuItem1";
            this.barDockingMenuItem1.Id = 0;
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "旋转（F4）";
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // ucValSenderCompany
            // 
            this.ucValSenderCompany.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ucValSenderCompany.Appearance.Options.UseForeColor = true;
            this.enterNextControlExtender1.SetEnterNext(this.ucValSenderCompany, true);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.ucValSenderCompany, regexContext2);
            this.ucValSenderCompany.Location = new System.Drawing.Point(499, 103);
            this.ucValSenderCompany.Name = "ucValSenderCompany";
            this.ocrPasteControl1.SetPasteText(this.ucValSenderCompany, true);
            this.ucValSenderCompany.Size = new System.Drawing.Size(24, 14);
            this.ucValSenderCompany.StyleController = this.layoutControl1;
            this.ucValSenderCompany.TabIndex = 131;
            this.ucValSenderCompany.ValidateStatus = xml.Express.Controls.ValidateStatus.Blank;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.EditValue = new System.DateTime(2020, 8, 3, 10, 18, 10, 366);
            this.enterNextControlExtender1.SetEnterNext(this.dateTimePicker1, true);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usValidate.SetError(this.dateTimePicker1, regexContext3);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
