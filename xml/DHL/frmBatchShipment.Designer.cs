namespace xml.DHL
{
    partial class frmBatchShipment
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgvShipTo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcl_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_isRemote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_ShPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_ShPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_CompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_PersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_CountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_CountryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Address1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Address2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Address3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_City = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_PostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_DivisionCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_StateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_PhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_ElectriInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Cctype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_NumberOfPieces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Weight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Contents = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_ChinaDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Reference1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Reference2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Reference3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Cargotype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_DeclaredValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_DeclaredCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_OtherCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcl_mid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_InvoiceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Describe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_UnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_PackageCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_UnitCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_UnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_GrossWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_MakeCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_CommodityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_UnitValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chk_IsReceivingWeight = new DevExpress.XtraEditors.CheckEdit();
            this.chk_IsPredictionWeight = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseEPL2Label = new DevExpress.XtraEditors.CheckEdit();
            this.chkUse_dhl_invoice = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_aclass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txt_thirdAccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.dt_Sender = new DevExpress.XtraEditors.DateEdit();
            this.cmb_DutyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdgSelectView = new DevExpress.XtraEditors.RadioGroup();
            this.chk_IsNoSubRemote = new DevExpress.XtraEditors.CheckEdit();
            this.chk_ColWidth = new DevExpress.XtraEditors.CheckEdit();
            this.btn_BatchSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.txt_batchInfo = new DevExpress.XtraEditors.TextEdit();
            this.btn_DownloadModel = new DevExpress.XtraEditors.SimpleButton();
            this.cb_company = new GlobalControl.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new GlobalControl.CustomGridView();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsReceivingWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsPredictionWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseEPL2Label.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUse_dhl_invoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_aclass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_thirdAccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Sender.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Sender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DutyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSelectView.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsNoSubRemote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ColWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_batchInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_company.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridView3.GridControl = this.dgvShipTo;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.ViewCaption = "发票明细";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "货运id";
            this.gridColumn1.FieldName = "Id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "子序号";
            this.gridColumn2.FieldName = "InvoiceId";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "描述";
            this.gridColumn3.FieldName = "Describe";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "单位类型";
            this.gridColumn4.FieldName = "UnitType";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "包裹数量";
            this.gridColumn5.FieldName = "PackageCount";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "数量";
            this.gridColumn6.FieldName = "UnitCount";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "单价";
            this.gridColumn7.FieldName = "UnitPrice";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "总重量";
            this.gridColumn8.FieldName = "GrossWeight";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "制造国";
            this.gridColumn9.FieldName = "MakeCountry";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "商品代码";
            this.gridColumn10.FieldName = "CommodityCode";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "条目小计";
            this.gridColumn11.FieldName = "UnitValue";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // dgvShipTo
            // 
            this.dgvShipTo.Cursor = System.Windows.Forms.Cursors.Default;
            gridLevelNode1.LevelTemplate = this.gridView3;
            gridLevelNode1.RelationName = "InvoiceDetails";
            this.dgvShipTo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.dgvShipTo.Location = new System.Drawing.Point(24, 186);
            this.dgvShipTo.MainView = this.gridView1;
            this.dgvShipTo.Name = "dgvShipTo";
            this.dgvShipTo.Size = new System.Drawing.Size(1179, 499);
            this.dgvShipTo.TabIndex = 12;
            this.dgvShipTo.TabStop = false;
            this.dgvShipTo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2,
            this.gridView3});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcl_id,
            this.gridColumn17,
            this.gridColumn16,
            this.gcl_isRemote,
            this.gcl_ShPersonName,
            this.gridColumn15,
            this.gcl_ShPhoneNumber,
            this.gcl_CompanyName,
            this.gcl_PersonName,
            this.gcl_CountryCode,
            this.gcl_CountryName,
            this.gcl_Address1,
            this.gcl_Address2,
            this.gcl_Address3,
            this.gcl_City,
            this.gcl_PostalCode,
            this.gcl_DivisionCode,
            this.gcl_StateName,
            this.gcl_PhoneNumber,
            this.gcl_Email,
            this.gcl_ElectriInfo,
            this.gcl_Cctype,
            this.gcl_NumberOfPieces,
            this.gcl_Weight,
            this.gcl_Contents,
            this.gcl_ChinaDesc,
            this.gcl_Reference1,
            this.gcl_Reference2,
            this.gcl_Reference3,
            this.gcl_Cargotype,
            this.gcl_DeclaredValue,
            this.gcl_DeclaredCurrency,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn13,
            this.gcl_OtherCost,
            this.gridColumn20});
            this.gridView1.GridControl = this.dgvShipTo;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gcl_id
            // 
            this.gcl_id.Caption = "序号";
            this.gcl_id.FieldName = "Id";
            this.gcl_id.Name = "gcl_id";
            this.gcl_id.Visible = true;
            this.gcl_id.VisibleIndex = 0;
            this.gcl_id.Width = 20;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "状态";
            this.gridColumn17.FieldName = "ActionNote";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            this.gridColumn17.Width = 53;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "备注";
            this.gridColumn16.FieldName = "cemo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 2;
            this.gridColumn16.Width = 36;
            // 
            // gcl_isRemote
            // 
            this.gcl_isRemote.Caption = "是否偏远";
            this.gcl_isRemote.FieldName = "IsRemote";
            this.gcl_isRemote.Name = "gcl_isRemote";
            this.gcl_isRemote.Visible = true;
            this.gcl_isRemote.VisibleIndex = 3;
            this.gcl_isRemote.Width = 27;
            // 
            // gcl_ShPersonName
            // 
            this.gcl_ShPersonName.Caption = "名字(发件)";
            this.gcl_ShPersonName.FieldName = "ShPersonName";
            this.gcl_ShPersonName.Name = "gcl_ShPersonName";
            this.gcl_ShPersonName.Visible = true;
            this.gcl_ShPersonName.VisibleIndex = 5;
            this.gcl_ShPersonName.Width = 52;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "公司名(发件)";
            this.gridColumn15.FieldName = "shPersonCompany";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 6;
            this.gridColumn15.Width = 37;
            // 
            // gcl_ShPhoneNumber
            // 
            this.gcl_ShPhoneNumber.Caption = "电话(发件)";
            this.gcl_ShPhoneNumber.FieldName = "ShPhoneNumber";
            this.gcl_ShPhoneNumber.Name = "gcl_ShPhoneNumber";
            this.gcl_ShPhoneNumber.Visible = true;
            this.gcl_ShPhoneNumber.VisibleIndex = 7;
            this.gcl_ShPhoneNumber.Width = 25;
            // 
            // gcl_CompanyName
            // 
            this.gcl_CompanyName.Caption = "公司名(收件)";
            this.gcl_CompanyName.FieldName = "CompanyName";
            this.gcl_CompanyName.Name = "gcl_CompanyName";
            this.gcl_CompanyName.Visible = true;
            this.gcl_CompanyName.VisibleIndex = 8;
            this.gcl_CompanyName.Width = 20;
            // 
            // gcl_PersonName
            // 
            this.gcl_PersonName.Caption = "名字(收件)";
            this.gcl_PersonName.FieldName = "PersonName";
            this.gcl_PersonName.Name = "gcl_PersonName";
            this.gcl_PersonName.Visible = true;
            this.gcl_PersonName.VisibleIndex = 9;
            this.gcl_PersonName.Width = 20;
            // 
            // gcl_CountryCode
            // 
            this.gcl_CountryCode.Caption = "国家代码(收件)";
            this.gcl_CountryCode.FieldName = "CountryCode";
            this.gcl_CountryCode.Name = "gcl_CountryCode";
            this.gcl_CountryCode.Visible = true;
            this.gcl_CountryCode.VisibleIndex = 10;
            this.gcl_CountryCode.Width = 20;
            // 
            // gcl_CountryName
            // 
            this.gcl_CountryName.Caption = "国家名称";
            this.gcl_CountryName.FieldName = "CountryName";
            this.gcl_CountryName.Name = "gcl_CountryName";
            this.gcl_CountryName.Visible = true;
            this.gcl_CountryName.VisibleIndex = 11;
            this.gcl_CountryName.Width = 20;
            // 
            // gcl_Address1
            // 
            this.gcl_Address1.Caption = "地址一(收件)";
            this.gcl_Address1.FieldName = "Address1";
            this.gcl_Address1.Name = "gcl_Address1";
            this.gcl_Address1.Visible = true;
            this.gcl_Address1.VisibleIndex = 12;
            this.gcl_Address1.Width = 20;
            // 
            // gcl_Address2
            // 
            this.gcl_Address2.Caption = "地址二(收件)";
            this.gcl_Address2.FieldName = "Address2";
            this.gcl_Address2.Name = "gcl_Address2";
            this.gcl_Address2.Visible = true;
            this.gcl_Address2.VisibleIndex = 13;
            this.gcl_Address2.Width = 20;
            // 
            // gcl_Address3
            // 
            this.gcl_Address3.Caption = "地址三(收件)";
            this.gcl_Address3.FieldName = "Address3";
            this.gcl_Address3.Name = "gcl_Address3";
            this.gcl_Address3.Visible = true;
            this.gcl_Address3.VisibleIndex = 14;
            this.gcl_Address3.Width = 20;
            // 
            // gcl_City
            // 
            this.gcl_City.Caption = "城市(收件)";
            this.gcl_City.FieldName = "City";
            this.gcl_City.Name = "gcl_City";
            this.gcl_City.Visible = true;
            this.gcl_City.VisibleIndex = 15;
            this.gcl_City.Width = 20;
            // 
            // gcl_PostalCode
            // 
            this.gcl_PostalCode.Caption = "邮编(收件)";
            this.gcl_PostalCode.FieldName = "PostalCode";
            this.gcl_PostalCode.Name = "gcl_PostalCode";
            this.gcl_PostalCode.Visible = true;
            this.gcl_PostalCode.VisibleIndex = 16;
            this.gcl_PostalCode.Width = 20;
            // 
            // gcl_DivisionCode
            // 
            this.gcl_DivisionCode.Caption = "州/省代码(收件)";
            this.gcl_DivisionCode.FieldName = "DivisionCode";
            this.gcl_DivisionCode.Name = "gcl_DivisionCode";
            this.gcl_DivisionCode.Visible = true;
            this.gcl_DivisionCode.VisibleIndex = 17;
            this.gcl_DivisionCode.Width = 20;
            // 
            // gcl_StateName
            // 
            this.gcl_StateName.Caption = "州/省(收件)";
            this.gcl_StateName.FieldName = "StateName";
            this.gcl_StateName.Name = "gcl_StateName";
            this.gcl_StateName.Visible = true;
            this.gcl_StateName.VisibleIndex = 18;
            this.gcl_StateName.Width = 20;
            // 
            // gcl_PhoneNumber
            // 
            this.gcl_PhoneNumber.Caption = "电话(收件)";
            this.gcl_PhoneNumber.FieldName = "PhoneNumber";
            this.gcl_PhoneNumber.Name = "gcl_PhoneNumber";
            this.gcl_PhoneNumber.Visible = true;
            this.gcl_PhoneNumber.VisibleIndex = 20;
            this.gcl_PhoneNumber.Width = 20;
            // 
            // gcl_Email
            // 
            this.gcl_Email.Caption = "Email(收件)";
            this.gcl_Email.FieldName = "Email";
            this.gcl_Email.Name = "gcl_Email";
            this.gcl_Email.Visible = true;
            this.gcl_Email.VisibleIndex = 19;
            this.gcl_Email.Width = 31;
            // 
            // gcl_ElectriInfo
            // 
            this.gcl_ElectriInfo.Caption = "电池类型";
            this.gcl_ElectriInfo.FieldName = "ElectriInfo";
            this.gcl_ElectriInfo.Name = "gcl_ElectriInfo";
            this.gcl_ElectriInfo.Visible = true;
            this.gcl_ElectriInfo.VisibleIndex = 21;
            this.gcl_ElectriInfo.Width = 20;
            // 
            // gcl_Cctype
            // 
            this.gcl_Cctype.Caption = "货物类型";
            this.gcl_Cctype.FieldName = "Cctype";
            this.gcl_Cctype.Name = "gcl_Cctype";
            this.gcl_Cctype.Visible = true;
            this.gcl_Cctype.VisibleIndex = 22;
            this.gcl_Cctype.Width = 20;
            // 
            // gcl_NumberOfPieces
            // 
            this.gcl_NumberOfPieces.Caption = "件数";
            this.gcl_NumberOfPieces.FieldName = "NumberOfPieces";
            this.gcl_NumberOfPieces.Name = "gcl_NumberOfPieces";
            this.gcl_NumberOfPieces.Visible = true;
            this.gcl_NumberOfPieces.VisibleIndex = 23;
            this.gcl_NumberOfPieces.Width = 20;
            // 
            // gcl_Weight
            // 
            this.gcl_Weight.Caption = "重量";
            this.gcl_Weight.FieldName = "Weight";
            this.gcl_Weight.Name = "gcl_Weight";
            this.gcl_Weight.Visible = true;
            this.gcl_Weight.VisibleIndex = 24;
            this.gcl_Weight.Width = 20;
            // 
            // gcl_Contents
            // 
            this.gcl_Contents.Caption = "内容";
            this.gcl_Contents.FieldName = "Contents";
            this.gcl_Contents.Name = "gcl_Contents";
            this.gcl_Contents.Visible = true;
            this.gcl_Contents.VisibleIndex = 25;
            this.gcl_Contents.Width = 20;
            // 
            // gcl_ChinaDesc
            // 
            this.gcl_ChinaDesc.Caption = "中文品名";
            this.gcl_ChinaDesc.FieldName = "ChinaDesc";
            this.gcl_ChinaDesc.Name = "gcl_ChinaDesc";
            this.gcl_ChinaDesc.Visible = true;
            this.gcl_ChinaDesc.VisibleIndex = 26;
            this.gcl_ChinaDesc.Width = 26;
            // 
            // gcl_Reference1
            // 
            this.gcl_Reference1.Caption = "参考信息一";
            this.gcl_Reference1.FieldName = "Reference1";
            this.gcl_Reference1.Name = "gcl_Reference1";
            this.gcl_Reference1.Visible = true;
            this.gcl_Reference1.VisibleIndex = 27;
            this.gcl_Reference1.Width = 37;
            // 
            // gcl_Reference2
            // 
            this.gcl_Reference2.Caption = "参考信息二";
            this.gcl_Reference2.FieldName = "Reference2";
            this.gcl_Reference2.Name = "gcl_Reference2";
            this.gcl_Reference2.Visible = true;
            this.gcl_Reference2.VisibleIndex = 28;
            this.gcl_Reference2.Width = 37;
            // 
            // gcl_Reference3
            // 
            this.gcl_Reference3.Caption = "参考信息三";
            this.gcl_Reference3.FieldName = "Reference3";
            this.gcl_Reference3.Name = "gcl_Reference3";
            this.gcl_Reference3.Visible = true;
            this.gcl_Reference3.VisibleIndex = 29;
            this.gcl_Reference3.Width = 40;
            // 
            // gcl_Cargotype
            // 
            this.gcl_Cargotype.Caption = "包裹类型";
            this.gcl_Cargotype.FieldName = "Cargotype";
            this.gcl_Cargotype.Name = "gcl_Cargotype";
            this.gcl_Cargotype.Visible = true;
            this.gcl_Cargotype.VisibleIndex = 30;
            this.gcl_Cargotype.Width = 36;
            // 
            // gcl_DeclaredValue
            // 
            this.gcl_DeclaredValue.Caption = "快件申报价值";
            this.gcl_DeclaredValue.FieldName = "DeclaredValue";
            this.gcl_DeclaredValue.Name = "gcl_DeclaredValue";
            this.gcl_DeclaredValue.Visible = true;
            this.gcl_DeclaredValue.VisibleIndex = 31;
            this.gcl_DeclaredValue.Width = 56;
            // 
            // gcl_DeclaredCurrency
            // 
            this.gcl_DeclaredCurrency.Caption = "币种";
            this.gcl_DeclaredCurrency.FieldName = "DeclaredCurrency";
            this.gcl_DeclaredCurrency.Name = "gcl_DeclaredCurrency";
            this.gcl_DeclaredCurrency.Visible = true;
            this.gcl_DeclaredCurrency.VisibleIndex = 32;
            this.gcl_DeclaredCurrency.Width = 25;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "出口类型(发票) ";
            this.gridColumn12.FieldName = "OutType";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 33;
            this.gridColumn12.Width = 49;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "货币(发票)";
            this.gridColumn14.FieldName = "Currency";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 36;
            this.gridColumn14.Width = 95;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "贸易条款(发票)";
            this.gridColumn13.FieldName = "TradeTerm";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 34;
            this.gridColumn13.Width = 49;
            // 
            // gcl_OtherCost
            // 
            this.gcl_OtherCost.Caption = "其它费用(发票)";
            this.gcl_OtherCost.FieldName = "OtherCost";
            this.gcl_OtherCost.Name = "gcl_OtherCost";
            this.gcl_OtherCost.Visible = true;
            this.gcl_OtherCost.VisibleIndex = 35;
            this.gcl_OtherCost.Width = 51;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcl_mid,
            this.gcl_InvoiceId,
            this.gcl_Describe,
            this.gcl_UnitType,
            this.gcl_PackageCount,
            this.gcl_UnitCount,
            this.gcl_UnitPrice,
            this.gcl_GrossWeight,
            this.gcl_MakeCountry,
            this.gcl_CommodityCode,
            this.gcl_UnitValue});
            this.gridView2.GridControl = this.dgvShipTo;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gcl_mid
            // 
            this.gcl_mid.Caption = "货运id";
            this.gcl_mid.FieldName = "Id";
            this.gcl_mid.Name = "gcl_mid";
            this.gcl_mid.Visible = true;
            this.gcl_mid.VisibleIndex = 0;
            // 
            // gcl_InvoiceId
            // 
            this.gcl_InvoiceId.Caption = "子序号";
            this.gcl_InvoiceId.FieldName = "InvoiceId";
            this.gcl_InvoiceId.Name = "gcl_InvoiceId";
            this.gcl_InvoiceId.Visible = true;
            this.gcl_InvoiceId.VisibleIndex = 1;
            // 
            // gcl_Describe
            // 
            this.gcl_Describe.Caption = "描述";
            this.gcl_Describe.FieldName = "Describe";
            this.gcl_Describe.Name = "gcl_Describe";
            this.gcl_Describe.Visible = true;
            this.gcl_Describe.VisibleIndex = 2;
            // 
            // gcl_UnitType
            // 
            this.gcl_UnitType.Caption = "单位类型";
            this.gcl_UnitType.FieldName = "UnitType";
            this.gcl_UnitType.Name = "gcl_UnitType";
            this.gcl_UnitType.Visible = true;
            this.gcl_UnitType.VisibleIndex = 3;
            // 
            // gcl_PackageCount
            // 
            this.gcl_PackageCount.Caption = "包裹数量";
            this.gcl_PackageCount.FieldName = "PackageCount";
            this.gcl_PackageCount.Name = "gcl_PackageCount";
            this.gcl_PackageCount.Visible = true;
            this.gcl_PackageCount.VisibleIndex = 4;
            // 
            // gcl_UnitCount
            // 
            this.gcl_UnitCount.Caption = "数量";
            this.gcl_UnitCount.FieldName = "UnitCount";
            this.gcl_UnitCount.Name = "gcl_UnitCount";
            this.gcl_UnitCount.Visible = true;
            this.gcl_UnitCount.VisibleIndex = 5;
            // 
            // gcl_UnitPrice
            // 
            this.gcl_UnitPrice.Caption = "单价";
            this.gcl_UnitPrice.FieldName = "UnitPrice";
            this.gcl_UnitPrice.Name = "gcl_UnitPrice";
            this.gcl_UnitPrice.Visible = true;
            this.gcl_UnitPrice.VisibleIndex = 6;
            // 
            // gcl_GrossWeight
            // 
            this.gcl_GrossWeight.Caption = "总重量";
            this.gcl_GrossWeight.FieldName = "GrossWeight";
            this.gcl_GrossWeight.Name = "gcl_GrossWeight";
            this.gcl_GrossWeight.Visible = true;
            this.gcl_GrossWeight.VisibleIndex = 7;
            // 
            // gcl_MakeCountry
            // 
            this.gcl_MakeCountry.Caption = "制造国";
            this.gcl_MakeCountry.FieldName = "MakeCountry";
            this.gcl_MakeCountry.Name = "gcl_MakeCountry";
            this.gcl_MakeCountry.Visible = true;
            this.gcl_MakeCountry.VisibleIndex = 8;
            // 
            // gcl_CommodityCode
            // 
            this.gcl_CommodityCode.Caption = "商品代码";
            this.gcl_CommodityCode.FieldName = "CommodityCode";
            this.gcl_CommodityCode.Name = "gcl_CommodityCode";
            this.gcl_CommodityCode.Visible = true;
            this.gcl_CommodityCode.VisibleIndex = 9;
            // 
            // gcl_UnitValue
            // 
            this.gcl_UnitValue.Caption = "条目小计";
            this.gcl_UnitValue.FieldName = "UnitValue";
            this.gcl_UnitValue.Name = "gcl_UnitValue";
            this.gcl_UnitValue.Visible = true;
            this.gcl_UnitValue.VisibleIndex = 10;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chk_IsReceivingWeight);
            this.layoutControl1.Controls.Add(this.chk_IsPredictionWeight);
            this.layoutControl1.Controls.Add(this.chkUseEPL2Label);
            this.layoutControl1.Controls.Add(this.chkUse_dhl_invoice);
            this.layoutControl1.Controls.Add(this.cmb_aclass);
            this.layoutControl1.Controls.Add(this.txt_thirdAccountNumber);
            this.layoutControl1.Controls.Add(this.dt_Sender);
            this.layoutControl1.Controls.Add(this.cmb_DutyType);
            this.layoutControl1.Controls.Add(this.rdgSelectView);
            this.layoutControl1.Controls.Add(this.chk_IsNoSubRemote);
            this.layoutControl1.Controls.Add(this.chk_ColWidth);
            this.layoutControl1.Controls.Add(this.btn_BatchSubmit);
            this.layoutControl1.Controls.Add(this.txt_batchInfo);
            this.layoutControl1.Controls.Add(this.btn_DownloadModel);
            this.layoutControl1.Controls.Add(this.dgvShipTo);
            this.layoutControl1.Controls.Add(this.cb_company);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(388, 404, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1227, 709);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chk_IsReceivingWeight
            // 
            this.chk_IsReceivingWeight.Location = new System.Drawing.Point(452, 91);
            this.chk_IsReceivingWeight.Name = "chk_IsReceivingWeight";
            this.chk_IsReceivingWeight.Properties.Caption = "取收货重量";
            this.chk_IsReceivingWeight.Size = new System.Drawing.Size(306, 19);
            this.chk_IsReceivingWeight.StyleController = this.layoutControl1;
            this.chk_IsReceivingWeight.TabIndex = 129;
            // 
            // chk_IsPredictionWeight
            // 
            this.chk_IsPredictionWeight.Location = new System.Drawing.Point(336, 91);
            this.chk_IsPredictionWeight.Name = "chk_IsPredictionWeight";
            this.chk_IsPredictionWeight.Properties.Caption = "取预报重量";
            this.chk_IsPredictionWeight.Size = new System.Drawing.Size(112, 19);
            this.chk_IsPredictionWeight.StyleController = this.layoutControl1;
            this.chk_IsPredictionWeight.TabIndex = 128;
            // 
            // chkUseEPL2Label
            // 
            this.chkUseEPL2Label.Location = new System.Drawing.Point(636, 67);
            this.chkUseEPL2Label.Name = "chkUseEPL2Label";
            this.chkUseEPL2Label.Properties.Caption = "斑马热敏";
            this.chkUseEPL2Label.Size = new System.Drawing.Size(122, 19);
            this.chkUseEPL2Label.StyleController = this.layoutControl1;
            this.chkUseEPL2Label.TabIndex = 127;
            // 
            // chkUse_dhl_invoice
            // 
            this.chkUse_dhl_invoice.EditValue = true;
            this.chkUse_dhl_invoice.Location = new System.Drawing.Point(452, 67);
            this.chkUse_dhl_invoice.Name = "chkUse_dhl_invoice";
            this.chkUse_dhl_invoice.Properties.Caption = "无纸化发票（仅适用DMB）";
            this.chkUse_dhl_invoice.Size = new System.Drawing.Size(180, 19);
            this.chkUse_dhl_invoice.StyleController = this.layoutControl1;
            this.chkUse_dhl_invoice.TabIndex = 125;
            // 
            // cmb_aclass
            // 
            this.cmb_aclass.Location = new System.Drawing.Point(493, 43);
            this.cmb_aclass.Name = "cmb_aclass";
            this.cmb_aclass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_aclass.Size = new System.Drawing.Size(125, 20);
            this.cmb_aclass.StyleController = this.layoutControl1;
            this.cmb_aclass.TabIndex = 2;
            // 
            // txt_thirdAccountNumber
            // 
            this.txt_thirdAccountNumber.Location = new System.Drawing.Point(1052, 43);
            this.txt_thirdAccountNumber.Name = "txt_thirdAccountNumber";
            this.txt_thirdAccountNumber.Size = new System.Drawing.Size(141, 20);
            this.txt_thirdAccountNumber.StyleController = this.layoutControl1;
            this.txt_thirdAccountNumber.TabIndex = 5;
            // 
            // dt_Sender
            // 
            this.dt_Sender.EditValue = null;
            this.dt_Sender.Enabled = false;
            this.dt_Sender.Location = new System.Drawing.Point(687, 43);
            this.dt_Sender.Name = "dt_Sender";
            this.dt_Sender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Sender.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_Sender.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dt_Sender.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dt_Sender.Size = new System.Drawing.Size(179, 20);
            this.dt_Sender.StyleController = this.layoutControl1;
            this.dt_Sender.TabIndex = 3;
            // 
            // cmb_DutyType
            // 
            this.cmb_DutyType.Location = new System.Drawing.Point(911, 43);
            this.cmb_DutyType.Name = "cmb_DutyType";
            this.cmb_DutyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DutyType.Properties.Items.AddRange(new object[] {
            "收件人",
            "发件人",
            "第三方"});
            this.cmb_DutyType.Size = new System.Drawing.Size(62, 20);
            this.cmb_DutyType.StyleController = this.layoutControl1;
            this.cmb_DutyType.TabIndex = 4;
            // 
            // rdgSelectView
            // 
            this.rdgSelectView.Location = new System.Drawing.Point(181, 157);
            this.rdgSelectView.Name = "rdgSelectView";
            this.rdgSelectView.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "货运"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "发票")});
            this.rdgSelectView.Size = new System.Drawing.Size(218, 25);
            this.rdgSelectView.StyleController = this.layoutControl1;
            this.rdgSelectView.TabIndex = 11;
            this.rdgSelectView.TabStop = false;
            this.rdgSelectView.SelectedIndexChanged += new System.EventHandler(this.rdgSelectView_SelectedIndexChanged);
            // 
            // chk_IsNoSubRemote
            // 
            this.chk_IsNoSubRemote.Location = new System.Drawing.Point(184, 91);
            this.chk_IsNoSubRemote.Name = "chk_IsNoSubRemote";
            this.chk_IsNoSubRemote.Properties.Caption = "不提交偏远数据(&R)";
            this.chk_IsNoSubRemote.Size = new System.Drawing.Size(138, 19);
            this.chk_IsNoSubRemote.StyleController = this.layoutControl1;
            this.chk_IsNoSubRemote.TabIndex = 8;
            this.chk_IsNoSubRemote.TabStop = false;
            // 
            // chk_ColWidth
            // 
            this.chk_ColWidth.Location = new System.Drawing.Point(34, 160);
            this.chk_ColWidth.Name = "chk_ColWidth";
            this.chk_ColWidth.Properties.Caption = "最佳列宽";
            this.chk_ColWidth.Size = new System.Drawing.Size(78, 19);
            this.chk_ColWidth.StyleController = this.layoutControl1;
            this.chk_ColWidth.TabIndex = 10;
            this.chk_ColWidth.TabStop = false;
            this.chk_ColWidth.CheckedChanged += new System.EventHandler(this.chk_ColWidth_CheckedChanged);
            // 
            // btn_BatchSubmit
            // 
            this.btn_BatchSubmit.Location = new System.Drawing.Point(762, 67);
            this.btn_BatchSubmit.Name = "btn_BatchSubmit";
            this.btn_BatchSubmit.Size = new System.Drawing.Size(168, 43);
            this.btn_BatchSubmit.StyleController = this.layoutControl1;
            this.btn_BatchSubmit.TabIndex = 9;
            this.btn_BatchSubmit.TabStop = false;
            this.btn_BatchSubmit.Text = "导入并提交(F10)";
            this.btn_BatchSubmit.Click += new System.EventHandler(this.btn_BatchSubmit_Click);
            // 
            // txt_batchInfo
            // 
            this.txt_batchInfo.Location = new System.Drawing.Point(259, 67);
            this.txt_batchInfo.Name = "txt_batchInfo";
            this.txt_batchInfo.Size = new System.Drawing.Size(189, 20);
            this.txt_batchInfo.StyleController = this.layoutControl1;
            this.txt_batchInfo.TabIndex = 7;
            // 
            // btn_DownloadModel
            // 
            this.btn_DownloadModel.Location = new System.Drawing.Point(24, 43);
            this.btn_DownloadModel.MinimumSize = new System.Drawing.Size(0, 41);
            this.btn_DownloadModel.Name = "btn_DownloadModel";
            this.btn_DownloadModel.Size = new System.Drawing.Size(132, 67);
            this.btn_DownloadModel.StyleController = this.layoutControl1;
            this.btn_DownloadModel.TabIndex = 1;
            this.btn_DownloadModel.TabStop = false;
            this.btn_DownloadModel.Text = "下载标准模板(&L)";
            this.btn_DownloadModel.Click += new System.EventHandler(this.btn_DownloadModel_Click);
            // 
            // cb_company
            // 
            this.cb_company.AutoProcessNewValue = false;
            this.cb_company.Location = new System.Drawing.Point(259, 43);
            this.cb_company.Name = "cb_company";
            this.cb_company.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cb_company.Properties.NullText = "";
            this.cb_company.Properties.PopupSizeable = false;
            this.cb_company.Properties.PopupView = this.customGridLookUpEdit1View;
            this.cb_company.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cb_company.Size = new System.Drawing.Size(189, 20);
            this.cb_company.StyleController = this.layoutControl1;
            this.cb_company.TabIndex = 126;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19});
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "公司名";
            this.gridColumn18.FieldName = "RealName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "账号";
            this.gridColumn19.FieldName = "UserName";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1227, 709);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "信息列表";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 114);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1207, 575);
            this.layoutControlGroup2.Text = "数据列表";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dgvShipTo;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1183, 503);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chk_ColWidth;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem7.CustomizationFormText = "最佳列宽";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem7.Size = new System.Drawing.Size(92, 29);
            this.layoutControlItem7.Text = "最佳列宽";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.TrimClientAreaToControl = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.rdgSelectView;
            this.layoutControlItem9.CustomizationFormText = "数据列表";
            this.layoutControlItem9.Location = new System.Drawing.Point(92, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(287, 0);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(287, 29);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(287, 29);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "数据列表：";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(379, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(804, 29);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "批量操作";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem6,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem5,
            this.layoutControlItem4,
            this.layoutControlItem8,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem5,
            this.emptySpaceItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(160, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1047, 114);
            this.layoutControlGroup3.Text = "批量操作";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dt_Sender;
            this.layoutControlItem12.CustomizationFormText = "发件日期：";
            this.layoutControlItem12.Location = new System.Drawing.Point(438, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(248, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(248, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(248, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "发件日期：";
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cmb_DutyType;
            this.layoutControlItem11.CustomizationFormText = "关税：";
            this.layoutControlItem11.Location = new System.Drawing.Point(686, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(107, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(107, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(107, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "关税：";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_thirdAccountNumber;
            this.layoutControlItem6.CustomizationFormText = "第三方账号：";
            this.layoutControlItem6.Location = new System.Drawing.Point(793, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(220, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(220, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(220, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "第三方账号：";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cmb_aclass;
            this.layoutControlItem14.CustomizationFormText = "服务：";
            this.layoutControlItem14.Location = new System.Drawing.Point(268, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(170, 24);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(170, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "服务：";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkUse_dhl_invoice;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(268, 24);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(184, 23);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(184, 23);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(184, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cb_company;
            this.layoutControlItem15.CustomizationFormText = "公司名";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(268, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(268, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(268, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "公司名：";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chkUseEPL2Label;
            this.layoutControlItem16.Location = new System.Drawing.Point(452, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(126, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(1013, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 71);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_batchInfo;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem4.CustomizationFormText = "批量导入标识";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(268, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(268, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(268, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "批量导入标识";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chk_IsNoSubRemote;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(152, 23);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(152, 23);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 2, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(152, 23);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.chk_IsPredictionWeight;
            this.layoutControlItem17.Location = new System.Drawing.Point(152, 48);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(116, 23);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.chk_IsReceivingWeight;
            this.layoutControlItem18.Location = new System.Drawing.Point(268, 48);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(310, 23);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btn_BatchSubmit;
            this.layoutControlItem5.CustomizationFormText = "提交数据";
            this.layoutControlItem5.Location = new System.Drawing.Point(578, 24);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(172, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(172, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(172, 47);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "提交数据";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(750, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(263, 47);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "下载模板";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(160, 114);
            this.layoutControlGroup4.Text = "下载模板";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_DownloadModel;
            this.layoutControlItem2.CustomizationFormText = "下载标准模板";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(136, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(136, 49);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(136, 71);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "下载标准模板";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(313, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(595, 29);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "跟踪号";
            this.gridColumn20.FieldName = "airwaybill";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 4;
            this.gridColumn20.Width = 39;
            // 
            // frmBatchShipment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1227, 709);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Name = "frmBatchShipment";
            this.Text = "DHL批量提交";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBatchShipment_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmShipmentBatch_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsReceivingWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsPredictionWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseEPL2Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUse_dhl_invoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_aclass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_thirdAccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Sender.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_Sender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DutyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgSelectView.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_IsNoSubRemote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ColWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_batchInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cb_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btn_BatchSubmit;
        private DevExpress.XtraEditors.TextEdit txt_batchInfo;
        private DevExpress.XtraEditors.SimpleButton btn_DownloadModel;
        private DevExpress.XtraGrid.GridControl dgvShipTo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_CompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_PersonName;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_CountryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Address1;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Address2;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Address3;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_City;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_PostalCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_StateName;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_PhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_ElectriInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Cctype;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_NumberOfPieces;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Weight;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Contents;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_ChinaDesc;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Reference1;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Reference2;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Reference3;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Cargotype;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_DeclaredValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_DeclaredCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_OtherCost;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Describe;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_UnitType;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_PackageCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_UnitCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_UnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_GrossWeight;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_MakeCountry;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_CommodityCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_UnitValue;
        private DevExpress.XtraEditors.CheckEdit chk_IsNoSubRemote;
        private DevExpress.XtraEditors.CheckEdit chk_ColWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.RadioGroup rdgSelectView;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_id;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_isRemote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_mid;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_InvoiceId;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_CountryName;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.DateEdit dt_Sender;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_DutyType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraEditors.TextEdit txt_thirdAccountNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_aclass;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_ShPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_ShPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_DivisionCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Email;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.CheckEdit chkUse_dhl_invoice;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit chkUseEPL2Label;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.CheckEdit chk_IsReceivingWeight;
        private DevExpress.XtraEditors.CheckEdit chk_IsPredictionWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private GlobalControl.CustomGridLookUpEdit cb_company;
        private GlobalControl.CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
    }
}
