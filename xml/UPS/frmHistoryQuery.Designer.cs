namespace xml.UPS
{
    partial class frmHistoryQuery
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.glkSubUser = new GlobalControl.CustomGridLookUpEdit();
            this.customGridView1 = new GlobalControl.CustomGridView();
            this.glkCompany = new GlobalControl.CustomGridLookUpEdit();
            this.customGridLookUpEdit1View = new GlobalControl.CustomGridView();
            this.txt_ChildTrackingNumber = new DevExpress.XtraEditors.TextEdit();
            this.gltxtCountryCode = new xml.DHL.Controls.DHLGridLookUpEdit();
            this.dhlGridLookUpEdit1View = new GlobalControl.CustomGridView();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.cmb_Testdata = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_ShipmentState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.date_End = new DevExpress.XtraEditors.DateEdit();
            this.date_Start = new DevExpress.XtraEditors.DateEdit();
            this.txt_References = new DevExpress.XtraEditors.MemoEdit();
            this.txt_TrackingNumber = new DevExpress.XtraEditors.MemoEdit();
            this.txt_StreetLine2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_StreetLine1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_PostalCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_City = new DevExpress.XtraEditors.TextEdit();
            this.txt_StateOrProvinceCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_PhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_PersonName = new DevExpress.XtraEditors.TextEdit();
            this.txt_CompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txt_AccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layUsers = new DevExpress.XtraLayout.LayoutControlItem();
            this.enterNextControlExtender1 = new GlobalControl.EnterNextControlExtender();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkSubUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChildTrackingNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gltxtCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dhlGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Testdata.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ShipmentState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_References.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrackingNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StreetLine2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StreetLine1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StateOrProvinceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.glkSubUser);
            this.layoutControl1.Controls.Add(this.glkCompany);
            this.layoutControl1.Controls.Add(this.txt_ChildTrackingNumber);
            this.layoutControl1.Controls.Add(this.gltxtCountryCode);
            this.layoutControl1.Controls.Add(this.btn_Cancel);
            this.layoutControl1.Controls.Add(this.btn_OK);
            this.layoutControl1.Controls.Add(this.cmb_Testdata);
            this.layoutControl1.Controls.Add(this.cmb_ShipmentState);
            this.layoutControl1.Controls.Add(this.date_End);
            this.layoutControl1.Controls.Add(this.date_Start);
            this.layoutControl1.Controls.Add(this.txt_References);
            this.layoutControl1.Controls.Add(this.txt_TrackingNumber);
            this.layoutControl1.Controls.Add(this.txt_StreetLine2);
            this.layoutControl1.Controls.Add(this.txt_StreetLine1);
            this.layoutControl1.Controls.Add(this.txt_PostalCode);
            this.layoutControl1.Controls.Add(this.txt_City);
            this.layoutControl1.Controls.Add(this.txt_StateOrProvinceCode);
            this.layoutControl1.Controls.Add(this.txt_PhoneNumber);
            this.layoutControl1.Controls.Add(this.txt_PersonName);
            this.layoutControl1.Controls.Add(this.txt_CompanyName);
            this.layoutControl1.Controls.Add(this.txt_AccountNumber);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl1, true);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(647, 516);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // glkSubUser
            // 
            this.glkSubUser.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.glkSubUser, true);
            this.glkSubUser.Location = new System.Drawing.Point(382, 12);
            this.glkSubUser.Name = "glkSubUser";
            this.glkSubUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkSubUser.Properties.ImmediatePopup = true;
            this.glkSubUser.Properties.NullText = "";
            this.glkSubUser.Properties.PopupView = this.customGridView1;
            this.glkSubUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glkSubUser.Size = new System.Drawing.Size(253, 20);
            this.glkSubUser.StyleController = this.layoutControl1;
            this.glkSubUser.TabIndex = 42;
            // 
            // customGridView1
            // 
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // glkCompany
            // 
            this.glkCompany.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.glkCompany, true);
            this.glkCompany.Location = new System.Drawing.Point(63, 12);
            this.glkCompany.Name = "glkCompany";
            this.glkCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkCompany.Properties.ImmediatePopup = true;
            this.glkCompany.Properties.NullText = "";
            this.glkCompany.Properties.PopupView = this.customGridLookUpEdit1View;
            this.glkCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.glkCompany.Size = new System.Drawing.Size(264, 20);
            this.glkCompany.StyleController = this.layoutControl1;
            this.glkCompany.TabIndex = 41;
            // 
            // customGridLookUpEdit1View
            // 
            this.customGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn92,
            this.gridColumn93,
            this.gridColumn94});
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // txt_ChildTrackingNumber
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_ChildTrackingNumber, true);
            this.txt_ChildTrackingNumber.Location = new System.Drawing.Point(382, 36);
            this.txt_ChildTrackingNumber.Name = "txt_ChildTrackingNumber";
            this.txt_ChildTrackingNumber.Size = new System.Drawing.Size(253, 20);
            this.txt_ChildTrackingNumber.StyleController = this.layoutControl1;
            this.txt_ChildTrackingNumber.TabIndex = 30;
            // 
            // gltxtCountryCode
            // 
            this.gltxtCountryCode.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.gltxtCountryCode, true);
            this.gltxtCountryCode.Location = new System.Drawing.Point(382, 108);
            this.gltxtCountryCode.Name = "gltxtCountryCode";
            this.gltxtCountryCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gltxtCountryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gltxtCountryCode.Properties.ImmediatePopup = true;
            this.gltxtCountryCode.Properties.NullText = "";
            this.gltxtCountryCode.Properties.PopupView = this.dhlGridLookUpEdit1View;
            this.gltxtCountryCode.Properties.ShowFooter = false;
            this.gltxtCountryCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.gltxtCountryCode.Size = new System.Drawing.Size(253, 20);
            this.gltxtCountryCode.StyleController = this.layoutControl1;
            this.gltxtCountryCode.TabIndex = 29;
            // 
            // dhlGridLookUpEdit1View
            // 
            this.dhlGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dhlGridLookUpEdit1View.Name = "dhlGridLookUpEdit1View";
            this.dhlGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dhlGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.enterNextControlExtender1.SetEnterNext(this.btn_Cancel, true);
            this.btn_Cancel.Location = new System.Drawing.Point(488, 482);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(147, 22);
            this.btn_Cancel.StyleController = this.layoutControl1;
            this.btn_Cancel.TabIndex = 27;
            this.btn_Cancel.Text = "取消";
            // 
            // btn_OK
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_OK, true);
            this.btn_OK.Location = new System.Drawing.Point(331, 482);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(153, 22);
            this.btn_OK.StyleController = this.layoutControl1;
            this.btn_OK.TabIndex = 26;
            this.btn_OK.Text = "确定";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // cmb_Testdata
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cmb_Testdata, true);
            this.cmb_Testdata.Location = new System.Drawing.Point(382, 180);
            this.cmb_Testdata.Name = "cmb_Testdata";
            this.cmb_Testdata.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Testdata.Properties.Items.AddRange(new object[] {
            "全部",
            "正式数据",
            "测试数据"});
            this.cmb_Testdata.Properties.NullText = "正式数据";
            this.cmb_Testdata.Size = new System.Drawing.Size(253, 20);
            this.cmb_Testdata.StyleController = this.layoutControl1;
            this.cmb_Testdata.TabIndex = 25;
            // 
            // cmb_ShipmentState
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cmb_ShipmentState, true);
            this.cmb_ShipmentState.Location = new System.Drawing.Point(63, 180);
            this.cmb_ShipmentState.Name = "cmb_ShipmentState";
            this.cmb_ShipmentState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ShipmentState.Properties.Items.AddRange(new object[] {
            "全部",
            "正常",
            "已删除"});
            this.cmb_ShipmentState.Properties.NullText = "正常";
            this.cmb_ShipmentState.Size = new System.Drawing.Size(264, 20);
            this.cmb_ShipmentState.StyleController = this.layoutControl1;
            this.cmb_ShipmentState.TabIndex = 24;
            // 
            // date_End
            // 
            this.date_End.EditValue = null;
            this.enterNextControlExtender1.SetEnterNext(this.date_End, true);
            this.date_End.Location = new System.Drawing.Point(382, 60);
            this.date_End.Name = "date_End";
            this.date_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_End.Size = new System.Drawing.Size(253, 20);
            this.date_End.StyleController = this.layoutControl1;
            this.date_End.TabIndex = 23;
            // 
            // date_Start
            // 
            this.date_Start.EditValue = null;
            this.enterNextControlExtender1.SetEnterNext(this.date_Start, true);
            this.date_Start.Location = new System.Drawing.Point(63, 60);
            this.date_Start.Name = "date_Start";
            this.date_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_Start.Properties.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.date_Start.Size = new System.Drawing.Size(264, 20);
            this.date_Start.StyleController = this.layoutControl1;
            this.date_Start.TabIndex = 22;
            // 
            // txt_References
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_References, true);
            this.txt_References.Location = new System.Drawing.Point(331, 221);
            this.txt_References.Name = "txt_References";
            this.txt_References.Size = new System.Drawing.Size(304, 257);
            this.txt_References.StyleController = this.layoutControl1;
            this.txt_References.TabIndex = 20;
            // 
            // txt_TrackingNumber
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_TrackingNumber, true);
            this.txt_TrackingNumber.Location = new System.Drawing.Point(12, 221);
            this.txt_TrackingNumber.Name = "txt_TrackingNumber";
            this.txt_TrackingNumber.Size = new System.Drawing.Size(315, 257);
            this.txt_TrackingNumber.StyleController = this.layoutControl1;
            this.txt_TrackingNumber.TabIndex = 19;
            // 
            // txt_StreetLine2
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_StreetLine2, true);
            this.txt_StreetLine2.Location = new System.Drawing.Point(382, 156);
            this.txt_StreetLine2.Name = "txt_StreetLine2";
            this.txt_StreetLine2.Size = new System.Drawing.Size(253, 20);
            this.txt_StreetLine2.StyleController = this.layoutControl1;
            this.txt_StreetLine2.TabIndex = 16;
            // 
            // txt_StreetLine1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_StreetLine1, true);
            this.txt_StreetLine1.Location = new System.Drawing.Point(63, 156);
            this.txt_StreetLine1.Name = "txt_StreetLine1";
            this.txt_StreetLine1.Size = new System.Drawing.Size(264, 20);
            this.txt_StreetLine1.StyleController = this.layoutControl1;
            this.txt_StreetLine1.TabIndex = 15;
            // 
            // txt_PostalCode
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_PostalCode, true);
            this.txt_PostalCode.Location = new System.Drawing.Point(238, 132);
            this.txt_PostalCode.Name = "txt_PostalCode";
            this.txt_PostalCode.Size = new System.Drawing.Size(89, 20);
            this.txt_PostalCode.StyleController = this.layoutControl1;
            this.txt_PostalCode.TabIndex = 14;
            // 
            // txt_City
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_City, true);
            this.txt_City.Location = new System.Drawing.Point(63, 132);
            this.txt_City.Name = "txt_City";
            this.txt_City.Size = new System.Drawing.Size(142, 20);
            this.txt_City.StyleController = this.layoutControl1;
            this.txt_City.TabIndex = 13;
            // 
            // txt_StateOrProvinceCode
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_StateOrProvinceCode, true);
            this.txt_StateOrProvinceCode.Location = new System.Drawing.Point(382, 132);
            this.txt_StateOrProvinceCode.Name = "txt_StateOrProvinceCode";
            this.txt_StateOrProvinceCode.Size = new System.Drawing.Size(253, 20);
            this.txt_StateOrProvinceCode.StyleController = this.layoutControl1;
            this.txt_StateOrProvinceCode.TabIndex = 12;
            // 
            // txt_PhoneNumber
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_PhoneNumber, true);
            this.txt_PhoneNumber.Location = new System.Drawing.Point(63, 108);
            this.txt_PhoneNumber.Name = "txt_PhoneNumber";
            this.txt_PhoneNumber.Size = new System.Drawing.Size(264, 20);
            this.txt_PhoneNumber.StyleController = this.layoutControl1;
            this.txt_PhoneNumber.TabIndex = 10;
            // 
            // txt_PersonName
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_PersonName, true);
            this.txt_PersonName.Location = new System.Drawing.Point(382, 84);
            this.txt_PersonName.Name = "txt_PersonName";
            this.txt_PersonName.Size = new System.Drawing.Size(253, 20);
            this.txt_PersonName.StyleController = this.layoutControl1;
            this.txt_PersonName.TabIndex = 9;
            // 
            // txt_CompanyName
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_CompanyName, true);
            this.txt_CompanyName.Location = new System.Drawing.Point(63, 84);
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Size = new System.Drawing.Size(264, 20);
            this.txt_CompanyName.StyleController = this.layoutControl1;
            this.txt_CompanyName.TabIndex = 8;
            // 
            // txt_AccountNumber
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_AccountNumber, true);
            this.txt_AccountNumber.Location = new System.Drawing.Point(63, 36);
            this.txt_AccountNumber.Name = "txt_AccountNumber";
            this.txt_AccountNumber.Size = new System.Drawing.Size(264, 20);
            this.txt_AccountNumber.StyleController = this.layoutControl1;
            this.txt_AccountNumber.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem14,
            this.emptySpaceItem1,
            this.layoutControlItem15,
            this.layoutControlItem19,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem2,
            this.layCompany,
            this.layoutControlItem20,
            this.layUsers});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(647, 516);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_CompanyName;
            this.layoutControlItem5.CustomizationFormText = "公司名";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem5.Text = "公司名";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_PersonName;
            this.layoutControlItem6.CustomizationFormText = "姓名";
            this.layoutControlItem6.Location = new System.Drawing.Point(319, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem6.Text = "姓名";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txt_PhoneNumber;
            this.layoutControlItem7.CustomizationFormText = "电话";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem7.Text = "电话";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_City;
            this.layoutControlItem10.CustomizationFormText = "城市";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(197, 24);
            this.layoutControlItem10.Text = "城市";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txt_PostalCode;
            this.layoutControlItem11.CustomizationFormText = "邮编";
            this.layoutControlItem11.Location = new System.Drawing.Point(197, 120);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(122, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(122, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(122, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "邮编";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_StreetLine1;
            this.layoutControlItem12.CustomizationFormText = "地址1";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem12.Text = "地址1";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_StreetLine2;
            this.layoutControlItem13.CustomizationFormText = "地址2";
            this.layoutControlItem13.Location = new System.Drawing.Point(319, 144);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem13.Text = "地址2";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txt_TrackingNumber;
            this.layoutControlItem16.CustomizationFormText = "追踪号";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(319, 278);
            this.layoutControlItem16.Text = "追踪号";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txt_References;
            this.layoutControlItem17.CustomizationFormText = "参考号";
            this.layoutControlItem17.Location = new System.Drawing.Point(319, 192);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(308, 278);
            this.layoutControlItem17.Text = "参考号";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.date_Start;
            this.layoutControlItem18.CustomizationFormText = "开始日期";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem18.Text = "开始日期";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.date_End;
            this.layoutControlItem3.CustomizationFormText = "结束日期";
            this.layoutControlItem3.Location = new System.Drawing.Point(319, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem3.Text = "结束日期";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmb_ShipmentState;
            this.layoutControlItem4.CustomizationFormText = "状态";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem4.Text = "状态";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.cmb_Testdata;
            this.layoutControlItem14.CustomizationFormText = "测试";
            this.layoutControlItem14.Location = new System.Drawing.Point(319, 168);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem14.Text = "测试";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 470);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(319, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btn_OK;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(319, 470);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(157, 26);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btn_Cancel;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(476, 470);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(151, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gltxtCountryCode;
            this.layoutControlItem8.CustomizationFormText = "国家";
            this.layoutControlItem8.Location = new System.Drawing.Point(319, 96);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem8.Text = "国家";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txt_StateOrProvinceCode;
            this.layoutControlItem9.CustomizationFormText = "省州";
            this.layoutControlItem9.Location = new System.Drawing.Point(319, 120);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem9.Text = "省州";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_AccountNumber;
            this.layoutControlItem2.CustomizationFormText = "账号";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(319, 24);
            this.layoutControlItem2.Text = "UPS账号";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layCompany
            // 
            this.layCompany.Control = this.glkCompany;
            this.layCompany.Location = new System.Drawing.Point(0, 0);
            this.layCompany.Name = "layCompany";
            this.layCompany.Size = new System.Drawing.Size(319, 24);
            this.layCompany.Text = "制单公司";
            this.layCompany.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txt_ChildTrackingNumber;
            this.layoutControlItem20.Location = new System.Drawing.Point(319, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(308, 24);
            this.layoutControlItem20.Text = "子单号";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layUsers
            // 
            this.layUsers.Control = this.glkSubUser;
            this.layUsers.Location = new System.Drawing.Point(319, 0);
            this.layUsers.Name = "layUsers";
            this.layUsers.Size = new System.Drawing.Size(308, 24);
            this.layUsers.Text = "子账号";
            this.layUsers.TextSize = new System.Drawing.Size(48, 14);
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "id";
            this.gridColumn75.FieldName = "Id";
            this.gridColumn75.Name = "gridColumn75";
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "账号";
            this.gridColumn76.FieldName = "UserName";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 0;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "用户名";
            this.gridColumn77.FieldName = "RealName";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 1;
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "id";
            this.gridColumn92.FieldName = "Id";
            this.gridColumn92.Name = "gridColumn92";
            // 
            // gridColumn93
            // 
            this.gridColumn93.Caption = "账号";
            this.gridColumn93.FieldName = "caccount";
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.Visible = true;
            this.gridColumn93.VisibleIndex = 0;
            // 
            // gridColumn94
            // 
            this.gridColumn94.Caption = "公司名";
            this.gridColumn94.FieldName = "name";
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 1;
            // 
            // frmHistoryQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 516);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmHistoryQuery";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UPS高级查询";
            this.Load += new System.EventHandler(this.FrmOutAdvSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.glkSubUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChildTrackingNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gltxtCountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dhlGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_Testdata.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_ShipmentState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_References.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TrackingNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StreetLine2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StreetLine1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StateOrProvinceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PersonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layUsers)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit txt_AccountNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txt_PhoneNumber;
        private DevExpress.XtraEditors.TextEdit txt_PersonName;
        private DevExpress.XtraEditors.TextEdit txt_CompanyName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txt_City;
        private DevExpress.XtraEditors.TextEdit txt_StateOrProvinceCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit txt_PostalCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txt_StreetLine2;
        private DevExpress.XtraEditors.TextEdit txt_StreetLine1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.MemoEdit txt_References;
        private DevExpress.XtraEditors.MemoEdit txt_TrackingNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.DateEdit date_Start;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.DateEdit date_End;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_Testdata;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_ShipmentState;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private GlobalControl.EnterNextControlExtender enterNextControlExtender1;
        private xml.DHL.Controls.DHLGridLookUpEdit gltxtCountryCode;
        private GlobalControl.CustomGridView dhlGridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit txt_ChildTrackingNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private GlobalControl.CustomGridLookUpEdit glkCompany;
        private GlobalControl.CustomGridView customGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraLayout.LayoutControlItem layCompany;
        private GlobalControl.CustomGridLookUpEdit glkSubUser;
        private GlobalControl.CustomGridView customGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraLayout.LayoutControlItem layUsers;
    }
}
