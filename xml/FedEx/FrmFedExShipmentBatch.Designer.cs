namespace xml.FedEx
{
    partial class FrmFedExShipmentBatch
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
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcl_dRid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_dNumberOfPieces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_dDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_CountryOfManufacture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_dWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_dQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_dUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_dAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_HarmonizedCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_ShipTo = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcl_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_isRemote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_sPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_sPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_rCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_rPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_rPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_rStreetLine1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_rStreetLine2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_rCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_rStateOrProvinceCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_rCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_rPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_IsResidential = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_TinNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_PackageCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Weight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_tCustomsValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_tFreightValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_Purpose = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_ReferencesType01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_References01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_ReferencesType02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_References02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_SpecialInstructions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcl_DeclarationStatement = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmb_LabelType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_DutiesThAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_DutiesPayment = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_PaymentThAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_PaymentType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_AccountNumber = new DevExpress.XtraEditors.LookUpEdit();
            this.chk_ColWidth = new DevExpress.XtraEditors.CheckEdit();
            this.btn_BatchSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.txt_batchInfo = new DevExpress.XtraEditors.TextEdit();
            this.btn_ImportExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_DownloadModel = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_ServiceType = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_PackagingType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lay_Account = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ShipTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_LabelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DutiesThAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DutiesPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentThAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_AccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ColWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_batchInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ServiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PackagingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lay_Account)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcl_dRid,
            this.gcl_dNumberOfPieces,
            this.gcl_dDescription,
            this.gcl_CountryOfManufacture,
            this.gcl_dWeight,
            this.gcl_dQuantity,
            this.gcl_dUnitPrice,
            this.gcl_dAmount,
            this.gcl_HarmonizedCode});
            this.gridView2.GridControl = this.gc_ShipTo;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ViewCaption = "申报明细";
            // 
            // gcl_dRid
            // 
            this.gcl_dRid.Caption = "主id";
            this.gcl_dRid.FieldName = "Rid";
            this.gcl_dRid.Name = "gcl_dRid";
            this.gcl_dRid.Visible = true;
            this.gcl_dRid.VisibleIndex = 0;
            // 
            // gcl_dNumberOfPieces
            // 
            this.gcl_dNumberOfPieces.Caption = "子序号";
            this.gcl_dNumberOfPieces.FieldName = "NumberOfPieces";
            this.gcl_dNumberOfPieces.Name = "gcl_dNumberOfPieces";
            this.gcl_dNumberOfPieces.Visible = true;
            this.gcl_dNumberOfPieces.VisibleIndex = 1;
            // 
            // gcl_dDescription
            // 
            this.gcl_dDescription.Caption = "品名";
            this.gcl_dDescription.FieldName = "Description";
            this.gcl_dDescription.Name = "gcl_dDescription";
            this.gcl_dDescription.Visible = true;
            this.gcl_dDescription.VisibleIndex = 2;
            // 
            // gcl_CountryOfManufacture
            // 
            this.gcl_CountryOfManufacture.Caption = "原产地";
            this.gcl_CountryOfManufacture.FieldName = "CountryOfManufacture";
            this.gcl_CountryOfManufacture.Name = "gcl_CountryOfManufacture";
            this.gcl_CountryOfManufacture.Visible = true;
            this.gcl_CountryOfManufacture.VisibleIndex = 3;
            // 
            // gcl_dWeight
            // 
            this.gcl_dWeight.Caption = "重量";
            this.gcl_dWeight.FieldName = "Weight";
            this.gcl_dWeight.Name = "gcl_dWeight";
            this.gcl_dWeight.Visible = true;
            this.gcl_dWeight.VisibleIndex = 6;
            // 
            // gcl_dQuantity
            // 
            this.gcl_dQuantity.Caption = "数量";
            this.gcl_dQuantity.FieldName = "Quantity";
            this.gcl_dQuantity.Name = "gcl_dQuantity";
            this.gcl_dQuantity.Visible = true;
            this.gcl_dQuantity.VisibleIndex = 4;
            // 
            // gcl_dUnitPrice
            // 
            this.gcl_dUnitPrice.Caption = "单价";
            this.gcl_dUnitPrice.FieldName = "UnitPrice";
            this.gcl_dUnitPrice.Name = "gcl_dUnitPrice";
            this.gcl_dUnitPrice.Visible = true;
            this.gcl_dUnitPrice.VisibleIndex = 5;
            // 
            // gcl_dAmount
            // 
            this.gcl_dAmount.Caption = "金额";
            this.gcl_dAmount.FieldName = "Amount";
            this.gcl_dAmount.Name = "gcl_dAmount";
            this.gcl_dAmount.Visible = true;
            this.gcl_dAmount.VisibleIndex = 7;
            // 
            // gcl_HarmonizedCode
            // 
            this.gcl_HarmonizedCode.Caption = "HS编码";
            this.gcl_HarmonizedCode.FieldName = "HarmonizedCode";
            this.gcl_HarmonizedCode.Name = "gcl_HarmonizedCode";
            this.gcl_HarmonizedCode.Visible = true;
            this.gcl_HarmonizedCode.VisibleIndex = 8;
            // 
            // gc_ShipTo
            // 
            this.gc_ShipTo.Cursor = System.Windows.Forms.Cursors.Default;
            gridLevelNode1.LevelTemplate = this.gridView2;
            gridLevelNode1.RelationName = "Commodities";
            this.gc_ShipTo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gc_ShipTo.Location = new System.Drawing.Point(24, 195);
            this.gc_ShipTo.MainView = this.gridView1;
            this.gc_ShipTo.Name = "gc_ShipTo";
            this.gc_ShipTo.Size = new System.Drawing.Size(1009, 351);
            this.gc_ShipTo.TabIndex = 12;
            this.gc_ShipTo.TabStop = false;
            this.gc_ShipTo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcl_id,
            this.gcl_isRemote,
            this.gcl_sPersonName,
            this.gcl_sPhoneNumber,
            this.gcl_rCompanyName,
            this.gcl_rPersonName,
            this.gcl_rPhoneNumber,
            this.gcl_rStreetLine1,
            this.gcl_rStreetLine2,
            this.gcl_rCountryCode,
            this.gcl_rStateOrProvinceCode,
            this.gcl_rCity,
            this.gcl_rPostalCode,
            this.gcl_IsResidential,
            this.gcl_TinNumber,
            this.gcl_PackageCount,
            this.gcl_Weight,
            this.gcl_tCustomsValue,
            this.gcl_tFreightValue,
            this.gcl_Currency,
            this.gcl_Purpose,
            this.gcl_ReferencesType01,
            this.gcl_References01,
            this.gcl_ReferencesType02,
            this.gcl_References02,
            this.gcl_SpecialInstructions,
            this.gcl_DeclarationStatement});
            this.gridView1.GridControl = this.gc_ShipTo;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gcl_id
            // 
            this.gcl_id.Caption = "序号";
            this.gcl_id.FieldName = "Rid";
            this.gcl_id.Name = "gcl_id";
            this.gcl_id.Visible = true;
            this.gcl_id.VisibleIndex = 0;
            this.gcl_id.Width = 27;
            // 
            // gcl_isRemote
            // 
            this.gcl_isRemote.Caption = "是否偏远";
            this.gcl_isRemote.FieldName = "IsRemote";
            this.gcl_isRemote.Name = "gcl_isRemote";
            this.gcl_isRemote.Visible = true;
            this.gcl_isRemote.VisibleIndex = 1;
            this.gcl_isRemote.Width = 43;
            // 
            // gcl_sPersonName
            // 
            this.gcl_sPersonName.Caption = "发件人";
            this.gcl_sPersonName.FieldName = "sPersonName";
            this.gcl_sPersonName.Name = "gcl_sPersonName";
            this.gcl_sPersonName.Visible = true;
            this.gcl_sPersonName.VisibleIndex = 2;
            this.gcl_sPersonName.Width = 49;
            // 
            // gcl_sPhoneNumber
            // 
            this.gcl_sPhoneNumber.Caption = "发件电话";
            this.gcl_sPhoneNumber.FieldName = "sPhoneNumber";
            this.gcl_sPhoneNumber.Name = "gcl_sPhoneNumber";
            this.gcl_sPhoneNumber.Visible = true;
            this.gcl_sPhoneNumber.VisibleIndex = 3;
            this.gcl_sPhoneNumber.Width = 49;
            // 
            // gcl_rCompanyName
            // 
            this.gcl_rCompanyName.Caption = "收件公司";
            this.gcl_rCompanyName.FieldName = "rCompanyName";
            this.gcl_rCompanyName.Name = "gcl_rCompanyName";
            this.gcl_rCompanyName.Visible = true;
            this.gcl_rCompanyName.VisibleIndex = 4;
            this.gcl_rCompanyName.Width = 43;
            // 
            // gcl_rPersonName
            // 
            this.gcl_rPersonName.Caption = "收件人";
            this.gcl_rPersonName.FieldName = "rPersonName";
            this.gcl_rPersonName.Name = "gcl_rPersonName";
            this.gcl_rPersonName.Visible = true;
            this.gcl_rPersonName.VisibleIndex = 5;
            this.gcl_rPersonName.Width = 35;
            // 
            // gcl_rPhoneNumber
            // 
            this.gcl_rPhoneNumber.Caption = "电话";
            this.gcl_rPhoneNumber.FieldName = "rPhoneNumber";
            this.gcl_rPhoneNumber.Name = "gcl_rPhoneNumber";
            this.gcl_rPhoneNumber.Visible = true;
            this.gcl_rPhoneNumber.VisibleIndex = 6;
            this.gcl_rPhoneNumber.Width = 27;
            // 
            // gcl_rStreetLine1
            // 
            this.gcl_rStreetLine1.Caption = "地址一";
            this.gcl_rStreetLine1.FieldName = "rStreetLine1";
            this.gcl_rStreetLine1.Name = "gcl_rStreetLine1";
            this.gcl_rStreetLine1.Visible = true;
            this.gcl_rStreetLine1.VisibleIndex = 7;
            this.gcl_rStreetLine1.Width = 35;
            // 
            // gcl_rStreetLine2
            // 
            this.gcl_rStreetLine2.Caption = "地址二";
            this.gcl_rStreetLine2.FieldName = "rStreetLine2";
            this.gcl_rStreetLine2.Name = "gcl_rStreetLine2";
            this.gcl_rStreetLine2.Visible = true;
            this.gcl_rStreetLine2.VisibleIndex = 8;
            this.gcl_rStreetLine2.Width = 35;
            // 
            // gcl_rCountryCode
            // 
            this.gcl_rCountryCode.Caption = "国家代码";
            this.gcl_rCountryCode.FieldName = "rCountryCode";
            this.gcl_rCountryCode.Name = "gcl_rCountryCode";
            this.gcl_rCountryCode.Visible = true;
            this.gcl_rCountryCode.VisibleIndex = 9;
            this.gcl_rCountryCode.Width = 43;
            // 
            // gcl_rStateOrProvinceCode
            // 
            this.gcl_rStateOrProvinceCode.Caption = "省州代码";
            this.gcl_rStateOrProvinceCode.FieldName = "rStateOrProvinceCode";
            this.gcl_rStateOrProvinceCode.Name = "gcl_rStateOrProvinceCode";
            this.gcl_rStateOrProvinceCode.Visible = true;
            this.gcl_rStateOrProvinceCode.VisibleIndex = 10;
            this.gcl_rStateOrProvinceCode.Width = 43;
            // 
            // gcl_rCity
            // 
            this.gcl_rCity.Caption = "城市";
            this.gcl_rCity.FieldName = "rCity";
            this.gcl_rCity.Name = "gcl_rCity";
            this.gcl_rCity.Visible = true;
            this.gcl_rCity.VisibleIndex = 11;
            this.gcl_rCity.Width = 27;
            // 
            // gcl_rPostalCode
            // 
            this.gcl_rPostalCode.Caption = "邮编";
            this.gcl_rPostalCode.FieldName = "rPostalCode";
            this.gcl_rPostalCode.Name = "gcl_rPostalCode";
            this.gcl_rPostalCode.Visible = true;
            this.gcl_rPostalCode.VisibleIndex = 12;
            this.gcl_rPostalCode.Width = 27;
            // 
            // gcl_IsResidential
            // 
            this.gcl_IsResidential.Caption = "是否住宅";
            this.gcl_IsResidential.FieldName = "IsResidential";
            this.gcl_IsResidential.Name = "gcl_IsResidential";
            this.gcl_IsResidential.Visible = true;
            this.gcl_IsResidential.VisibleIndex = 13;
            this.gcl_IsResidential.Width = 43;
            // 
            // gcl_TinNumber
            // 
            this.gcl_TinNumber.Caption = "税号";
            this.gcl_TinNumber.FieldName = "TinNumber";
            this.gcl_TinNumber.Name = "gcl_TinNumber";
            this.gcl_TinNumber.Visible = true;
            this.gcl_TinNumber.VisibleIndex = 14;
            this.gcl_TinNumber.Width = 27;
            // 
            // gcl_PackageCount
            // 
            this.gcl_PackageCount.Caption = "件数";
            this.gcl_PackageCount.FieldName = "PackageCount";
            this.gcl_PackageCount.Name = "gcl_PackageCount";
            this.gcl_PackageCount.Visible = true;
            this.gcl_PackageCount.VisibleIndex = 15;
            this.gcl_PackageCount.Width = 27;
            // 
            // gcl_Weight
            // 
            this.gcl_Weight.Caption = "总重量";
            this.gcl_Weight.FieldName = "tWeight";
            this.gcl_Weight.Name = "gcl_Weight";
            this.gcl_Weight.Visible = true;
            this.gcl_Weight.VisibleIndex = 16;
            this.gcl_Weight.Width = 35;
            // 
            // gcl_tCustomsValue
            // 
            this.gcl_tCustomsValue.Caption = "申报价值";
            this.gcl_tCustomsValue.FieldName = "tCustomsValue";
            this.gcl_tCustomsValue.Name = "gcl_tCustomsValue";
            this.gcl_tCustomsValue.Visible = true;
            this.gcl_tCustomsValue.VisibleIndex = 17;
            this.gcl_tCustomsValue.Width = 57;
            // 
            // gcl_tFreightValue
            // 
            this.gcl_tFreightValue.Caption = "运费";
            this.gcl_tFreightValue.FieldName = "tFreightValue";
            this.gcl_tFreightValue.Name = "gcl_tFreightValue";
            this.gcl_tFreightValue.Visible = true;
            this.gcl_tFreightValue.VisibleIndex = 18;
            this.gcl_tFreightValue.Width = 65;
            // 
            // gcl_Currency
            // 
            this.gcl_Currency.Caption = "币种";
            this.gcl_Currency.FieldName = "Currency";
            this.gcl_Currency.Name = "gcl_Currency";
            this.gcl_Currency.Visible = true;
            this.gcl_Currency.VisibleIndex = 19;
            this.gcl_Currency.Width = 25;
            // 
            // gcl_Purpose
            // 
            this.gcl_Purpose.Caption = "货件用途";
            this.gcl_Purpose.FieldName = "Purpose";
            this.gcl_Purpose.Name = "gcl_Purpose";
            this.gcl_Purpose.Visible = true;
            this.gcl_Purpose.VisibleIndex = 20;
            // 
            // gcl_ReferencesType01
            // 
            this.gcl_ReferencesType01.Caption = "参考类别01";
            this.gcl_ReferencesType01.FieldName = "ReferencesType01";
            this.gcl_ReferencesType01.Name = "gcl_ReferencesType01";
            this.gcl_ReferencesType01.Visible = true;
            this.gcl_ReferencesType01.VisibleIndex = 21;
            this.gcl_ReferencesType01.Width = 63;
            // 
            // gcl_References01
            // 
            this.gcl_References01.Caption = "参考号01";
            this.gcl_References01.FieldName = "References01";
            this.gcl_References01.Name = "gcl_References01";
            this.gcl_References01.Visible = true;
            this.gcl_References01.VisibleIndex = 22;
            this.gcl_References01.Width = 42;
            // 
            // gcl_ReferencesType02
            // 
            this.gcl_ReferencesType02.Caption = "参考类别02";
            this.gcl_ReferencesType02.FieldName = "ReferencesType02";
            this.gcl_ReferencesType02.Name = "gcl_ReferencesType02";
            this.gcl_ReferencesType02.Visible = true;
            this.gcl_ReferencesType02.VisibleIndex = 23;
            this.gcl_ReferencesType02.Width = 41;
            // 
            // gcl_References02
            // 
            this.gcl_References02.Caption = "参考号02";
            this.gcl_References02.FieldName = "References02";
            this.gcl_References02.Name = "gcl_References02";
            this.gcl_References02.Visible = true;
            this.gcl_References02.VisibleIndex = 24;
            this.gcl_References02.Width = 60;
            // 
            // gcl_SpecialInstructions
            // 
            this.gcl_SpecialInstructions.Caption = "特殊说明";
            this.gcl_SpecialInstructions.FieldName = "SpecialInstructions";
            this.gcl_SpecialInstructions.Name = "gcl_SpecialInstructions";
            this.gcl_SpecialInstructions.Visible = true;
            this.gcl_SpecialInstructions.VisibleIndex = 25;
            // 
            // gcl_DeclarationStatement
            // 
            this.gcl_DeclarationStatement.Caption = "申明";
            this.gcl_DeclarationStatement.FieldName = "DeclarationStatement";
            this.gcl_DeclarationStatement.Name = "gcl_DeclarationStatement";
            this.gcl_DeclarationStatement.Visible = true;
            this.gcl_DeclarationStatement.VisibleIndex = 26;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmb_LabelType);
            this.layoutControl1.Controls.Add(this.cmb_DutiesThAccount);
            this.layoutControl1.Controls.Add(this.cmb_DutiesPayment);
            this.layoutControl1.Controls.Add(this.cmb_PaymentThAccount);
            this.layoutControl1.Controls.Add(this.cmb_PaymentType);
            this.layoutControl1.Controls.Add(this.cmb_AccountNumber);
            this.layoutControl1.Controls.Add(this.chk_ColWidth);
            this.layoutControl1.Controls.Add(this.btn_BatchSubmit);
            this.layoutControl1.Controls.Add(this.txt_batchInfo);
            this.layoutControl1.Controls.Add(this.btn_ImportExcel);
            this.layoutControl1.Controls.Add(this.btn_DownloadModel);
            this.layoutControl1.Controls.Add(this.gc_ShipTo);
            this.layoutControl1.Controls.Add(this.cmb_ServiceType);
            this.layoutControl1.Controls.Add(this.cmb_PackagingType);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(388, 404, 250, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1057, 570);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmb_LabelType
            // 
            this.cmb_LabelType.Location = new System.Drawing.Point(961, 44);
            this.cmb_LabelType.Name = "cmb_LabelType";
            this.cmb_LabelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_LabelType.Properties.Items.AddRange(new object[] {
            "PNG",
            "PDF",
            "EPL2",
            "ZPLII"});
            this.cmb_LabelType.Size = new System.Drawing.Size(72, 20);
            this.cmb_LabelType.StyleController = this.layoutControl1;
            this.cmb_LabelType.TabIndex = 43;
            // 
            // cmb_DutiesThAccount
            // 
            this.cmb_DutiesThAccount.Location = new System.Drawing.Point(918, 68);
            this.cmb_DutiesThAccount.Name = "cmb_DutiesThAccount";
            this.cmb_DutiesThAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DutiesThAccount.Size = new System.Drawing.Size(115, 20);
            this.cmb_DutiesThAccount.StyleController = this.layoutControl1;
            this.cmb_DutiesThAccount.TabIndex = 35;
            // 
            // cmb_DutiesPayment
            // 
            this.cmb_DutiesPayment.Location = new System.Drawing.Point(707, 68);
            this.cmb_DutiesPayment.Name = "cmb_DutiesPayment";
            this.cmb_DutiesPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DutiesPayment.Properties.Items.AddRange(new object[] {
            "发件人",
            "收件人",
            "第三方"});
            this.cmb_DutiesPayment.Size = new System.Drawing.Size(118, 20);
            this.cmb_DutiesPayment.StyleController = this.layoutControl1;
            this.cmb_DutiesPayment.TabIndex = 34;
            this.cmb_DutiesPayment.SelectedIndexChanged += new System.EventHandler(this.cmb_DutiesPayment_SelectedIndexChanged);
            // 
            // cmb_PaymentThAccount
            // 
            this.cmb_PaymentThAccount.Location = new System.Drawing.Point(483, 68);
            this.cmb_PaymentThAccount.Name = "cmb_PaymentThAccount";
            this.cmb_PaymentThAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PaymentThAccount.Size = new System.Drawing.Size(143, 20);
            this.cmb_PaymentThAccount.StyleController = this.layoutControl1;
            this.cmb_PaymentThAccount.TabIndex = 33;
            // 
            // cmb_PaymentType
            // 
            this.cmb_PaymentType.Location = new System.Drawing.Point(261, 68);
            this.cmb_PaymentType.Name = "cmb_PaymentType";
            this.cmb_PaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PaymentType.Properties.Items.AddRange(new object[] {
            "发件人",
            "收件人",
            "第三方"});
            this.cmb_PaymentType.Size = new System.Drawing.Size(129, 20);
            this.cmb_PaymentType.StyleController = this.layoutControl1;
            this.cmb_PaymentType.TabIndex = 32;
            this.cmb_PaymentType.SelectedIndexChanged += new System.EventHandler(this.cmb_PaymentType_SelectedIndexChanged);
            // 
            // cmb_AccountNumber
            // 
            this.cmb_AccountNumber.Location = new System.Drawing.Point(718, 44);
            this.cmb_AccountNumber.Name = "cmb_AccountNumber";
            this.cmb_AccountNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_AccountNumber.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountNumber", "账号")});
            this.cmb_AccountNumber.Properties.DisplayMember = "AccountNumber";
            this.cmb_AccountNumber.Properties.NullText = "请选择账号";
            this.cmb_AccountNumber.Properties.ValueMember = "Id";
            this.cmb_AccountNumber.Size = new System.Drawing.Size(164, 20);
            this.cmb_AccountNumber.StyleController = this.layoutControl1;
            this.cmb_AccountNumber.TabIndex = 24;
            this.cmb_AccountNumber.EditValueChanged += new System.EventHandler(this.cmb_AccountNumber_EditValueChanged);
            // 
            // chk_ColWidth
            // 
            this.chk_ColWidth.Location = new System.Drawing.Point(34, 172);
            this.chk_ColWidth.Name = "chk_ColWidth";
            this.chk_ColWidth.Properties.Caption = "最佳列宽";
            this.chk_ColWidth.Size = new System.Drawing.Size(76, 19);
            this.chk_ColWidth.StyleController = this.layoutControl1;
            this.chk_ColWidth.TabIndex = 10;
            this.chk_ColWidth.TabStop = false;
            this.chk_ColWidth.CheckedChanged += new System.EventHandler(this.chk_ColWidth_CheckedChanged);
            // 
            // btn_BatchSubmit
            // 
            this.btn_BatchSubmit.Location = new System.Drawing.Point(638, 92);
            this.btn_BatchSubmit.Name = "btn_BatchSubmit";
            this.btn_BatchSubmit.Size = new System.Drawing.Size(158, 32);
            this.btn_BatchSubmit.StyleController = this.layoutControl1;
            this.btn_BatchSubmit.TabIndex = 9;
            this.btn_BatchSubmit.TabStop = false;
            this.btn_BatchSubmit.Text = "提交数据(F10)";
            this.btn_BatchSubmit.Click += new System.EventHandler(this.btn_BatchSubmit_Click);
            // 
            // txt_batchInfo
            // 
            this.txt_batchInfo.Location = new System.Drawing.Point(437, 98);
            this.txt_batchInfo.Name = "txt_batchInfo";
            this.txt_batchInfo.Size = new System.Drawing.Size(187, 20);
            this.txt_batchInfo.StyleController = this.layoutControl1;
            this.txt_batchInfo.TabIndex = 7;
            // 
            // btn_ImportExcel
            // 
            this.btn_ImportExcel.Location = new System.Drawing.Point(184, 92);
            this.btn_ImportExcel.Name = "btn_ImportExcel";
            this.btn_ImportExcel.Size = new System.Drawing.Size(164, 32);
            this.btn_ImportExcel.StyleController = this.layoutControl1;
            this.btn_ImportExcel.TabIndex = 6;
            this.btn_ImportExcel.TabStop = false;
            this.btn_ImportExcel.Text = "导入Excel数据(&I)";
            this.btn_ImportExcel.Click += new System.EventHandler(this.btn_ImportExcel_Click);
            // 
            // btn_DownloadModel
            // 
            this.btn_DownloadModel.Location = new System.Drawing.Point(31, 81);
            this.btn_DownloadModel.MinimumSize = new System.Drawing.Size(0, 35);
            this.btn_DownloadModel.Name = "btn_DownloadModel";
            this.btn_DownloadModel.Size = new System.Drawing.Size(118, 36);
            this.btn_DownloadModel.StyleController = this.layoutControl1;
            this.btn_DownloadModel.TabIndex = 1;
            this.btn_DownloadModel.TabStop = false;
            this.btn_DownloadModel.Text = "下载标准模板(&L)";
            this.btn_DownloadModel.Click += new System.EventHandler(this.btn_DownloadModel_Click);
            // 
            // cmb_ServiceType
            // 
            this.cmb_ServiceType.Location = new System.Drawing.Point(259, 44);
            this.cmb_ServiceType.Name = "cmb_ServiceType";
            this.cmb_ServiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ServiceType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ccode", "代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cname", "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ccnname", "中文名称")});
            this.cmb_ServiceType.Properties.DisplayMember = "Cname";
            this.cmb_ServiceType.Properties.NullText = "请选择服务";
            this.cmb_ServiceType.Properties.ValueMember = "Id";
            this.cmb_ServiceType.Size = new System.Drawing.Size(161, 20);
            this.cmb_ServiceType.StyleController = this.layoutControl1;
            this.cmb_ServiceType.TabIndex = 22;
            this.cmb_ServiceType.EditValueChanged += new System.EventHandler(this.cmb_ServiceType_EditValueChanged);
            // 
            // cmb_PackagingType
            // 
            this.cmb_PackagingType.Location = new System.Drawing.Point(499, 44);
            this.cmb_PackagingType.Name = "cmb_PackagingType";
            this.cmb_PackagingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PackagingType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ccode", "代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cname", "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ccnname", "中文名称")});
            this.cmb_PackagingType.Properties.DisplayMember = "Cname";
            this.cmb_PackagingType.Properties.NullText = "请选择包装";
            this.cmb_PackagingType.Properties.ValueMember = "Id";
            this.cmb_PackagingType.Size = new System.Drawing.Size(140, 20);
            this.cmb_PackagingType.StyleController = this.layoutControl1;
            this.cmb_PackagingType.TabIndex = 23;
            this.cmb_PackagingType.EditValueChanged += new System.EventHandler(this.cmb_PackagingType_EditValueChanged);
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
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1057, 570);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "收件信息列表";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 128);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1037, 422);
            this.layoutControlGroup2.Text = "收件信息列表";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_ShipTo;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1013, 355);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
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
            this.layoutControlItem7.Size = new System.Drawing.Size(90, 23);
            this.layoutControlItem7.Text = "最佳列宽";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(90, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(923, 23);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "批量操作";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.layoutControlItem6,
            this.layoutControlItem11,
            this.lay_Account,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem9});
            this.layoutControlGroup3.Location = new System.Drawing.Point(160, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(877, 128);
            this.layoutControlGroup3.Text = "批量操作";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_batchInfo;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem4.CustomizationFormText = "批量导入标识";
            this.layoutControlItem4.Location = new System.Drawing.Point(178, 48);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(266, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(266, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(266, 36);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "批量导入标识";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btn_BatchSubmit;
            this.layoutControlItem5.CustomizationFormText = "提交数据";
            this.layoutControlItem5.Location = new System.Drawing.Point(444, 48);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(172, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(172, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(172, 36);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "提交数据";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btn_ImportExcel;
            this.layoutControlItem3.CustomizationFormText = "导入Excel数据";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(103, 36);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 12, 2, 2);
            this.layoutControlItem3.Size = new System.Drawing.Size(178, 36);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "导入Excel数据";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(616, 48);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(237, 36);
            this.emptySpaceItem3.Text = "emptySpaceItem3";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cmb_ServiceType;
            this.layoutControlItem6.CustomizationFormText = "服务";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem6.Text = "服务";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.cmb_PackagingType;
            this.layoutControlItem11.CustomizationFormText = "包装";
            this.layoutControlItem11.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem11.Text = "包装";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(72, 14);
            // 
            // lay_Account
            // 
            this.lay_Account.Control = this.cmb_AccountNumber;
            this.lay_Account.CustomizationFormText = "账号";
            this.lay_Account.Location = new System.Drawing.Point(459, 0);
            this.lay_Account.Name = "lay_Account";
            this.lay_Account.Size = new System.Drawing.Size(243, 24);
            this.lay_Account.Text = "账号";
            this.lay_Account.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.cmb_PaymentType;
            this.layoutControlItem8.CustomizationFormText = "运费付款方式";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem8.Text = "运费付款方式";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cmb_PaymentThAccount;
            this.layoutControlItem13.CustomizationFormText = "运费第三方账号";
            this.layoutControlItem13.Location = new System.Drawing.Point(210, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem13.Text = "运费第三方账号";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cmb_DutiesPayment;
            this.layoutControlItem14.CustomizationFormText = "关税付款方式";
            this.layoutControlItem14.Location = new System.Drawing.Point(446, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(199, 24);
            this.layoutControlItem14.Text = "关税付款方式";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.cmb_DutiesThAccount;
            this.layoutControlItem15.CustomizationFormText = "关税第三方账号";
            this.layoutControlItem15.Location = new System.Drawing.Point(645, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(208, 24);
            this.layoutControlItem15.Text = "关税第三方账号";
            this.layoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cmb_LabelType;
            this.layoutControlItem9.CustomizationFormText = "标签类型";
            this.layoutControlItem9.Location = new System.Drawing.Point(702, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(151, 24);
            this.layoutControlItem9.Text = "标签类型";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "下载模板";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(160, 128);
            this.layoutControlGroup4.Text = "下载模板";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btn_DownloadModel;
            this.layoutControlItem2.CustomizationFormText = "下载标准模板";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(136, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(136, 49);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.layoutControlItem2.Size = new System.Drawing.Size(136, 54);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "下载标准模板";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(136, 30);
            this.emptySpaceItem4.Text = "emptySpaceItem4";
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(313, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(595, 29);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem17.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem17.CustomizationFormText = "服务类型";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(315, 24);
            this.layoutControlItem17.Text = "服务类型";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem25.CustomizationFormText = "运费付款方式";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(317, 24);
            this.layoutControlItem25.Text = "运费付款方式";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // FrmFedExShipmentBatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1057, 570);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Name = "FrmFedExShipmentBatch";
            this.Text = "联邦快递批量制单";
            this.Load += new System.EventHandler(this.FrmFedExShipmentBatch_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmFedExShipmentBatch_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_ShipTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmb_LabelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DutiesThAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DutiesPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentThAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PaymentType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_AccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_ColWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_batchInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ServiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_PackagingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lay_Account)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.CheckEdit chk_ColWidth;
        private DevExpress.XtraEditors.SimpleButton btn_BatchSubmit;
        private DevExpress.XtraEditors.TextEdit txt_batchInfo;
        private DevExpress.XtraEditors.SimpleButton btn_ImportExcel;
        private DevExpress.XtraEditors.SimpleButton btn_DownloadModel;
        private DevExpress.XtraGrid.GridControl gc_ShipTo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_dRid;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_dNumberOfPieces;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_dDescription;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_dQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_dUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_dWeight;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_dAmount;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_id;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_isRemote;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_sPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_sPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_rCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_rPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_rCountryCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_rStreetLine1;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_rStreetLine2;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_rCity;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_rPostalCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_rStateOrProvinceCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_rPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_TinNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_PackageCount;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Weight;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_References01;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_tCustomsValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Currency;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LookUpEdit cmb_AccountNumber;
        private DevExpress.XtraLayout.LayoutControlItem lay_Account;
        private DevExpress.XtraEditors.LookUpEdit cmb_ServiceType;
        private DevExpress.XtraEditors.LookUpEdit cmb_PackagingType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PaymentType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_PaymentThAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_DutiesPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_DutiesThAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_IsResidential;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_LabelType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_ReferencesType01;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_ReferencesType02;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_References02;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_CountryOfManufacture;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_tFreightValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_HarmonizedCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_Purpose;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_SpecialInstructions;
        private DevExpress.XtraGrid.Columns.GridColumn gcl_DeclarationStatement;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
