namespace xml.DHL
{
    partial class frmShipmentAudit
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
            GlobalControl.ValidateExtender.RegexContext regexContext1 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext2 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext3 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext4 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext5 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext6 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext7 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext8 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext9 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext10 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext11 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext12 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext13 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext14 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext15 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext16 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext17 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext18 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext19 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext20 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext21 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext22 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext23 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext24 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext25 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext26 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext27 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext28 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext29 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext30 = new GlobalControl.ValidateExtender.RegexContext();
            this.ThirdEvent1 = new GlobalControl.ValidateExtender.UserValidateExtenderEvent();
            this.userValidateWeight = new GlobalControl.ValidateExtender.UserValidateExtenderEvent();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtcnEmail = new DevExpress.XtraEditors.TextEdit();
            this.txt_thirdAccount = new DevExpress.XtraEditors.TextEdit();
            this.cmb_DutyType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chk_RepeatScan = new DevExpress.XtraEditors.CheckEdit();
            this.lbl_ScanInfo = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txt_cnum = new DevExpress.XtraEditors.TextEdit();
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
            this.cbDeclaredCurrency = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cpcnprovince = new DevExpress.XtraEditors.LookUpEdit();
            this.chkprintLabel = new xml.DHL.Controls.UserCheckEdit();
            this.txtDeclaredValue = new GlobalControl.UserSpinEdit();
            this.txtWeight = new GlobalControl.UserSpinEdit();
            this.txtNumberOfPieces = new GlobalControl.UserSpinEdit();
            this.cargoType = new DevExpress.XtraEditors.RadioGroup();
            this.txt_ChinaContent = new DevExpress.XtraEditors.TextEdit();
            this.btnTo = new DevExpress.XtraEditors.SimpleButton();
            this.txtcncity = new xml.DHL.Controls.DHLNVGridLookUpEdit();
            this.dhlnvGridLookUpEdit1View = new GlobalControl.CustomGridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.cbcncountry = new xml.DHL.Controls.DHLGridLookUpEdit();
            this.customGridView2 = new GlobalControl.CustomGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtcnphone = new DevExpress.XtraEditors.TextEdit();
            this.txtContents = new DevExpress.XtraEditors.TextEdit();
            this.txtcnname = new DevExpress.XtraEditors.TextEdit();
            this.txtcnaddr3 = new DevExpress.XtraEditors.TextEdit();
            this.txtcnaddr1 = new DevExpress.XtraEditors.TextEdit();
            this.txtcnaddr2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem59 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem69 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem70 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem90 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem66 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem65 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem63 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.usValidate = new GlobalControl.ValidateExtender.UserDXValidateExtender();
            this.enterNextControlExtender1 = new GlobalControl.EnterNextControlExtender();
            this.userValidateDeclaredValue = new GlobalControl.ValidateExtender.UserValidateExtenderEvent();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_thirdAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DutyType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RepeatScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cnum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcncode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcnpostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipperBlackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcncompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeclaredCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpcnprovince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkprintLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeclaredValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfPieces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cargoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChinaContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcncity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dhlnvGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcncountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnphone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnaddr3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnaddr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnaddr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ThirdEvent1
            // 
            this.ThirdEvent1.validateEvent += new GlobalControl.ValidateExtender.ValidateEvent(this.ThirdEvent1_validateEvent);
            // 
            // userValidateWeight
            // 
            this.userValidateWeight.validateEvent += new GlobalControl.ValidateExtender.ValidateEvent(this.userValidateWeight_validateEvent);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtcnEmail);
            this.layoutControl1.Controls.Add(this.txt_thirdAccount);
            this.layoutControl1.Controls.Add(this.cmb_DutyType);
            this.layoutControl1.Controls.Add(this.chk_RepeatScan);
            this.layoutControl1.Controls.Add(this.lbl_ScanInfo);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.txt_cnum);
            this.layoutControl1.Controls.Add(this.valRemoteArea1);
            this.layoutControl1.Controls.Add(this.btnRest);
            this.layoutControl1.Controls.Add(this.valCompanyBlackList2);
            this.layoutControl1.Controls.Add(this.cbDeclaredCurrency);
            this.layoutControl1.Controls.Add(this.cpcnprovince);
            this.layoutControl1.Controls.Add(this.chkprintLabel);
            this.layoutControl1.Controls.Add(this.txtDeclaredValue);
            this.layoutControl1.Controls.Add(this.txtWeight);
            this.layoutControl1.Controls.Add(this.txtNumberOfPieces);
            this.layoutControl1.Controls.Add(this.cargoType);
            this.layoutControl1.Controls.Add(this.txt_ChinaContent);
            this.layoutControl1.Controls.Add(this.btnTo);
            this.layoutControl1.Controls.Add(this.cbcnpostcode);
            this.layoutControl1.Controls.Add(this.txtcncity);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.cbcncode);
            this.layoutControl1.Controls.Add(this.cbcncountry);
            this.layoutControl1.Controls.Add(this.txtcnphone);
            this.layoutControl1.Controls.Add(this.txtContents);
            this.layoutControl1.Controls.Add(this.txtcncompany);
            this.layoutControl1.Controls.Add(this.txtcnname);
            this.layoutControl1.Controls.Add(this.txtcnaddr3);
            this.layoutControl1.Controls.Add(this.txtcnaddr1);
            this.layoutControl1.Controls.Add(this.txtcnaddr2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl1, true);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(306, 310, 523, 429);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1130, 752);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtcnEmail
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtcnEmail, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtcnEmail, regexContext1);
            this.txtcnEmail.Location = new System.Drawing.Point(97, 333);
            this.txtcnEmail.Name = "txtcnEmail";
            this.txtcnEmail.Size = new System.Drawing.Size(310, 20);
            this.txtcnEmail.StyleController = this.layoutControl1;
            this.txtcnEmail.TabIndex = 30;
            // 
            // txt_thirdAccount
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_thirdAccount, true);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.ExtenderEvent = this.ThirdEvent1;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txt_thirdAccount, regexContext2);
            this.txt_thirdAccount.Location = new System.Drawing.Point(97, 577);
            this.txt_thirdAccount.Name = "txt_thirdAccount";
            this.txt_thirdAccount.Size = new System.Drawing.Size(310, 20);
            this.txt_thirdAccount.StyleController = this.layoutControl1;
            this.txt_thirdAccount.TabIndex = 24;
            // 
            // cmb_DutyType
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cmb_DutyType, true);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.cmb_DutyType, regexContext3);
            this.cmb_DutyType.Location = new System.Drawing.Point(97, 553);
            this.cmb_DutyType.Name = "cmb_DutyType";
            this.cmb_DutyType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DutyType.Properties.Items.AddRange(new object[] {
            "发件人",
            "收件人",
            "第三方"});
            this.cmb_DutyType.Size = new System.Drawing.Size(310, 20);
            this.cmb_DutyType.StyleController = this.layoutControl1;
            this.cmb_DutyType.TabIndex = 23;
            this.cmb_DutyType.SelectedIndexChanged += new System.EventHandler(this.cmb_DutyType_SelectedIndexChanged);
            // 
            // chk_RepeatScan
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chk_RepeatScan, false);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.chk_RepeatScan, regexContext4);
            this.chk_RepeatScan.Location = new System.Drawing.Point(34, 601);
            this.chk_RepeatScan.Name = "chk_RepeatScan";
            this.chk_RepeatScan.Properties.Caption = "允许重复扫描";
            this.chk_RepeatScan.Size = new System.Drawing.Size(161, 19);
            this.chk_RepeatScan.StyleController = this.layoutControl1;
            this.chk_RepeatScan.TabIndex = 25;
            // 
            // lbl_ScanInfo
            // 
            this.lbl_ScanInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.enterNextControlExtender1.SetEnterNext(this.lbl_ScanInfo, true);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.lbl_ScanInfo, regexContext5);
            this.lbl_ScanInfo.Location = new System.Drawing.Point(24, 67);
            this.lbl_ScanInfo.Name = "lbl_ScanInfo";
            this.lbl_ScanInfo.Size = new System.Drawing.Size(383, 1);
            this.lbl_ScanInfo.StyleController = this.layoutControl1;
            this.lbl_ScanInfo.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.enterNextControlExtender1.SetEnterNext(this.gridControl1, true);
            this.gridControl1.Location = new System.Drawing.Point(428, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(690, 728);
            this.gridControl1.TabIndex = 29;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "序号";
            this.gridColumn4.FieldName = "Rownum";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "状态";
            this.gridColumn5.FieldName = "substate";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "追踪号";
            this.gridColumn6.FieldName = "AirwayBillNumber";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "异常信息";
            this.gridColumn7.FieldName = "subinfo";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            // 
            // txt_cnum
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_cnum, false);
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txt_cnum, regexContext6);
            this.txt_cnum.Location = new System.Drawing.Point(97, 43);
            this.txt_cnum.Name = "txt_cnum";
            this.txt_cnum.Size = new System.Drawing.Size(310, 20);
            this.txt_cnum.StyleController = this.layoutControl1;
            this.txt_cnum.TabIndex = 0;
            this.txt_cnum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txt_cnum_KeyUp);
            // 
            // valRemoteArea1
            // 
            this.valRemoteArea1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valRemoteArea1.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.valRemoteArea1.Appearance.Options.UseFont = true;
            this.valRemoteArea1.Appearance.Options.UseForeColor = true;
            this.valRemoteArea1.ccodetextEdit = this.cbcncode;
            this.enterNextControlExtender1.SetEnterNext(this.valRemoteArea1, true);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.valRemoteArea1, regexContext7);
            this.valRemoteArea1.IsValidated = null;
            this.valRemoteArea1.layoutControlItem = this.layoutControlItem92;
            this.valRemoteArea1.Location = new System.Drawing.Point(339, 261);
            this.valRemoteArea1.Name = "valRemoteArea1";
            this.valRemoteArea1.Size = new System.Drawing.Size(34, 19);
            this.valRemoteArea1.StyleController = this.layoutControl1;
            this.valRemoteArea1.TabIndex = 12;
            this.valRemoteArea1.Text = "偏远";
            this.valRemoteArea1.ziptextEdit = this.cbcnpostcode;
            // 
            // cbcncode
            // 
            this.cbcncode.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.cbcncode, true);
            regexContext8.AllowEmpty = false;
            regexContext8.EmptyMsg = "二字码不能为空";
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.cbcncode, regexContext8);
            this.cbcncode.Location = new System.Drawing.Point(307, 163);
            this.cbcncode.Name = "cbcncode";
            this.cbcncode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbcncode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbcncode.Properties.Appearance.Options.UseFont = true;
            this.cbcncode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbcncode.Properties.ImmediatePopup = true;
            this.cbcncode.Properties.NullText = "";
            this.cbcncode.Properties.PopupView = this.customGridView3;
            this.cbcncode.Properties.ShowFooter = false;
            this.cbcncode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbcncode.Size = new System.Drawing.Size(100, 20);
            this.cbcncode.StyleController = this.layoutControl1;
            this.cbcncode.TabIndex = 6;
            this.cbcncode.ItemSelected += new System.EventHandler<GlobalControl.ItemSelectedEventArgs>(this.cbcncode_ItemSelected);
            // 
            // customGridView3
            // 
            this.customGridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView3.Name = "customGridView3";
            this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView3.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "二字码";
            this.gridColumn2.FieldName = "Col001";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 201;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.valRemoteArea1;
            this.layoutControlItem92.CustomizationFormText = "layoutControlItem92";
            this.layoutControlItem92.Location = new System.Drawing.Point(315, 146);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(38, 24);
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            this.layoutControlItem92.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // cbcnpostcode
            // 
            this.cbcnpostcode.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.cbcnpostcode, true);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.cbcnpostcode, regexContext9);
            this.cbcnpostcode.Location = new System.Drawing.Point(276, 261);
            this.cbcnpostcode.Name = "cbcnpostcode";
            this.cbcnpostcode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbcnpostcode.Properties.Appearance.Options.UseFont = true;
            this.cbcnpostcode.Size = new System.Drawing.Size(59, 20);
            this.cbcnpostcode.StyleController = this.layoutControl1;
            this.cbcnpostcode.TabIndex = 11;
            // 
            // btnRest
            // 
            this.btnRest.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRest.Appearance.Options.UseFont = true;
            this.enterNextControlExtender1.SetEnterNext(this.btnRest, false);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.btnRest, regexContext10);
            this.btnRest.Location = new System.Drawing.Point(24, 624);
            this.btnRest.Name = "btnRest";
            this.btnRest.Size = new System.Drawing.Size(128, 22);
            this.btnRest.StyleController = this.layoutControl1;
            this.btnRest.TabIndex = 27;
            this.btnRest.TabStop = false;
            this.btnRest.Text = "重置(&R)";
            this.btnRest.Click += new System.EventHandler(this.btnRest_Click);
            // 
            // valCompanyBlackList2
            // 
            this.valCompanyBlackList2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valCompanyBlackList2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.valCompanyBlackList2.Appearance.Options.UseFont = true;
            this.valCompanyBlackList2.Appearance.Options.UseForeColor = true;
            this.enterNextControlExtender1.SetEnterNext(this.valCompanyBlackList2, true);
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.valCompanyBlackList2, regexContext11);
            this.valCompanyBlackList2.IsValidate = null;
            this.valCompanyBlackList2.layoutControlItem = this.chipperBlackList;
            this.valCompanyBlackList2.Location = new System.Drawing.Point(362, 115);
            this.valCompanyBlackList2.Name = "valCompanyBlackList2";
            this.valCompanyBlackList2.Size = new System.Drawing.Size(45, 17);
            this.valCompanyBlackList2.StyleController = this.layoutControl1;
            this.valCompanyBlackList2.TabIndex = 3;
            this.valCompanyBlackList2.Text = "黑名单";
            this.valCompanyBlackList2.textEdit = this.txtcncompany;
            // 
            // chipperBlackList
            // 
            this.chipperBlackList.Control = this.valCompanyBlackList2;
            this.chipperBlackList.CustomizationFormText = "chipperBlackList";
            this.chipperBlackList.Location = new System.Drawing.Point(338, 0);
            this.chipperBlackList.Name = "chipperBlackList";
            this.chipperBlackList.Size = new System.Drawing.Size(49, 24);
            this.chipperBlackList.TextSize = new System.Drawing.Size(0, 0);
            this.chipperBlackList.TextVisible = false;
            this.chipperBlackList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // txtcncompany
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtcncompany, true);
            regexContext12.AllowEmpty = false;
            regexContext12.EmptyMsg = "公司名称不能为空";
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtcncompany, regexContext12);
            this.txtcncompany.Location = new System.Drawing.Point(97, 115);
            this.txtcncompany.Name = "txtcncompany";
            this.txtcncompany.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcncompany.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.txtcncompany.Properties.Appearance.Options.UseFont = true;
            this.txtcncompany.Properties.Appearance.Options.UseForeColor = true;
            this.txtcncompany.Properties.MaxLength = 35;
            this.txtcncompany.Size = new System.Drawing.Size(261, 20);
            this.txtcncompany.StyleController = this.layoutControl1;
            this.txtcncompany.TabIndex = 2;
            this.txtcncompany.Tag = "1";
            // 
            // cbDeclaredCurrency
            // 
            this.cbDeclaredCurrency.EditValue = "USD";
            this.enterNextControlExtender1.SetEnterNext(this.cbDeclaredCurrency, true);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.cbDeclaredCurrency, regexContext13);
            this.cbDeclaredCurrency.Location = new System.Drawing.Point(350, 525);
            this.cbDeclaredCurrency.Name = "cbDeclaredCurrency";
            this.cbDeclaredCurrency.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDeclaredCurrency.Properties.Appearance.Options.UseFont = true;
            this.cbDeclaredCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDeclaredCurrency.Properties.Items.AddRange(new object[] {
            "USD",
            "EUR",
            "JPY",
            "HKD",
            "MOP",
            "TWD",
            "RUB",
            "CAD",
            "AUD",
            "SGD",
            "INR",
            "KRW",
            "PHP",
            "NZD",
            "THB",
            "VND",
            "MNT",
            "GBP",
            "CHF"});
            this.cbDeclaredCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbDeclaredCurrency.Size = new System.Drawing.Size(57, 20);
            this.cbDeclaredCurrency.StyleController = this.layoutControl1;
            this.cbDeclaredCurrency.TabIndex = 22;
            // 
            // cpcnprovince
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cpcnprovince, true);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.cpcnprovince, regexContext14);
            this.cpcnprovince.Location = new System.Drawing.Point(97, 285);
            this.cpcnprovince.Name = "cpcnprovince";
            this.cpcnprovince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cpcnprovince.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Col004", "州/省")});
            this.cpcnprovince.Properties.NullText = "";
            this.cpcnprovince.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cpcnprovince.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cpcnprovince.Size = new System.Drawing.Size(310, 20);
            this.cpcnprovince.StyleController = this.layoutControl1;
            this.cpcnprovince.TabIndex = 14;
            // 
            // chkprintLabel
            // 
            this.chkprintLabel.EditValue = true;
            this.enterNextControlExtender1.SetEnterNext(this.chkprintLabel, false);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.chkprintLabel, regexContext15);
            this.chkprintLabel.Location = new System.Drawing.Point(199, 601);
            this.chkprintLabel.Name = "chkprintLabel";
            this.chkprintLabel.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkprintLabel.Properties.Appearance.Options.UseFont = true;
            this.chkprintLabel.Properties.Caption = "打印标签";
            this.chkprintLabel.Size = new System.Drawing.Size(208, 19);
            this.chkprintLabel.StyleController = this.layoutControl1;
            this.chkprintLabel.TabIndex = 26;
            // 
            // txtDeclaredValue
            // 
            this.txtDeclaredValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtDeclaredValue, true);
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtDeclaredValue, regexContext16);
            this.txtDeclaredValue.Location = new System.Drawing.Point(97, 525);
            this.txtDeclaredValue.Name = "txtDeclaredValue";
            this.txtDeclaredValue.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeclaredValue.Properties.Appearance.Options.UseFont = true;
            this.txtDeclaredValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDeclaredValue.Properties.DisplayFormat.FormatString = "0.000";
            this.txtDeclaredValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDeclaredValue.Properties.EditFormat.FormatString = "0.000";
            this.txtDeclaredValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDeclaredValue.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtDeclaredValue.Size = new System.Drawing.Size(249, 20);
            this.txtDeclaredValue.StyleController = this.layoutControl1;
            this.txtDeclaredValue.TabIndex = 21;
            // 
            // txtWeight
            // 
            this.txtWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtWeight, true);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.ExtenderEvent = this.userValidateWeight;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtWeight, regexContext17);
            this.txtWeight.Location = new System.Drawing.Point(97, 424);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeight.Properties.Appearance.Options.UseFont = true;
            this.txtWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtWeight.Properties.DisplayFormat.FormatString = "0.000";
            this.txtWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWeight.Properties.EditFormat.FormatString = "0.000";
            this.txtWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtWeight.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtWeight.Size = new System.Drawing.Size(310, 20);
            this.txtWeight.StyleController = this.layoutControl1;
            this.txtWeight.TabIndex = 17;
            // 
            // txtNumberOfPieces
            // 
            this.txtNumberOfPieces.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtNumberOfPieces, true);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtNumberOfPieces, regexContext18);
            this.txtNumberOfPieces.Location = new System.Drawing.Point(97, 400);
            this.txtNumberOfPieces.Name = "txtNumberOfPieces";
            this.txtNumberOfPieces.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumberOfPieces.Properties.Appearance.Options.UseFont = true;
            this.txtNumberOfPieces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNumberOfPieces.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNumberOfPieces.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNumberOfPieces.Properties.IsFloatValue = false;
            this.txtNumberOfPieces.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.txtNumberOfPieces.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtNumberOfPieces.Size = new System.Drawing.Size(310, 20);
            this.txtNumberOfPieces.StyleController = this.layoutControl1;
            this.txtNumberOfPieces.TabIndex = 16;
            // 
            // cargoType
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cargoType, true);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.cargoType, regexContext19);
            this.cargoType.Location = new System.Drawing.Point(97, 496);
            this.cargoType.MaximumSize = new System.Drawing.Size(0, 29);
            this.cargoType.Name = "cargoType";
            this.cargoType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cargoType.Properties.Appearance.Options.UseFont = true;
            this.cargoType.Properties.Columns = 2;
            this.cargoType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.cargoType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "文件"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "包裹")});
            this.cargoType.Size = new System.Drawing.Size(310, 25);
            this.cargoType.StyleController = this.layoutControl1;
            this.cargoType.TabIndex = 20;
            // 
            // txt_ChinaContent
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_ChinaContent, true);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txt_ChinaContent, regexContext20);
            this.txt_ChinaContent.Location = new System.Drawing.Point(97, 448);
            this.txt_ChinaContent.Name = "txt_ChinaContent";
            this.txt_ChinaContent.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txt_ChinaContent.Properties.Appearance.Options.UseFont = true;
            this.txt_ChinaContent.Properties.MaxLength = 35;
            this.txt_ChinaContent.Size = new System.Drawing.Size(310, 20);
            this.txt_ChinaContent.StyleController = this.layoutControl1;
            this.txt_ChinaContent.TabIndex = 18;
            // 
            // btnTo
            // 
            this.btnTo.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnTo.Appearance.Options.UseFont = true;
            this.enterNextControlExtender1.SetEnterNext(this.btnTo, false);
            regexContext21.EmptyMsg = null;
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.btnTo, regexContext21);
            this.btnTo.Location = new System.Drawing.Point(257, 624);
            this.btnTo.Name = "btnTo";
            this.btnTo.Size = new System.Drawing.Size(150, 22);
            this.btnTo.StyleController = this.layoutControl1;
            this.btnTo.TabIndex = 28;
            this.btnTo.Tag = "5";
            this.btnTo.Text = "寄件(F10)";
            this.btnTo.Click += new System.EventHandler(this.btnTo_Click);
            // 
            // txtcncity
            // 
            this.txtcncity.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtcncity, true);
            regexContext22.AllowEmpty = false;
            regexContext22.EmptyMsg = "城市不能为空";
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtcncity, regexContext22);
            this.txtcncity.Location = new System.Drawing.Point(97, 261);
            this.txtcncity.Name = "txtcncity";
            this.txtcncity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtcncity.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcncity.Properties.Appearance.Options.UseFont = true;
            this.txtcncity.Properties.AutoComplete = false;
            this.txtcncity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtcncity.Properties.ImmediatePopup = true;
            this.txtcncity.Properties.NullText = "";
            this.txtcncity.Properties.PopupView = this.dhlnvGridLookUpEdit1View;
            this.txtcncity.Properties.ShowFooter = false;
            this.txtcncity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtcncity.Size = new System.Drawing.Size(175, 20);
            this.txtcncity.StyleController = this.layoutControl1;
            this.txtcncity.TabIndex = 10;
            this.txtcncity.Enter += new System.EventHandler(this.txtcncity_Enter_1);
            // 
            // dhlnvGridLookUpEdit1View
            // 
            this.dhlnvGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.dhlnvGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dhlnvGridLookUpEdit1View.Name = "dhlnvGridLookUpEdit1View";
            this.dhlnvGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dhlnvGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "城市";
            this.gridColumn3.FieldName = "Col005";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            // 
            // btnQuery
            // 
            this.btnQuery.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuery.Appearance.Options.UseFont = true;
            this.enterNextControlExtender1.SetEnterNext(this.btnQuery, false);
            regexContext23.EmptyMsg = null;
            regexContext23.ErrMsg = null;
            regexContext23.RegexExpression = null;
            regexContext23.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.btnQuery, regexContext23);
            this.btnQuery.Location = new System.Drawing.Point(377, 261);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(30, 20);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 13;
            this.btnQuery.Text = "(&F)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cbcncountry
            // 
            this.cbcncountry.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.cbcncountry, true);
            regexContext24.AllowEmpty = false;
            regexContext24.EmptyMsg = "国家不能为空";
            regexContext24.ErrMsg = null;
            regexContext24.RegexExpression = null;
            regexContext24.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.cbcncountry, regexContext24);
            this.cbcncountry.Location = new System.Drawing.Point(97, 163);
            this.cbcncountry.MinimumSize = new System.Drawing.Size(114, 20);
            this.cbcncountry.Name = "cbcncountry";
            this.cbcncountry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbcncountry.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbcncountry.Properties.Appearance.Options.UseFont = true;
            this.cbcncountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbcncountry.Properties.ImmediatePopup = true;
            this.cbcncountry.Properties.NullText = "";
            this.cbcncountry.Properties.PopupView = this.customGridView2;
            this.cbcncountry.Properties.ShowFooter = false;
            this.cbcncountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cbcncountry.Size = new System.Drawing.Size(133, 20);
            this.cbcncountry.StyleController = this.layoutControl1;
            this.cbcncountry.TabIndex = 5;
            this.cbcncountry.ItemSelected += new System.EventHandler<GlobalControl.ItemSelectedEventArgs>(this.cbcncountry_ItemSelected);
            // 
            // customGridView2
            // 
            this.customGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "国家名";
            this.gridColumn1.FieldName = "Col002";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 201;
            // 
            // txtcnphone
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtcnphone, true);
            regexContext25.AllowEmpty = false;
            regexContext25.EmptyMsg = "电话不能为空";
            regexContext25.ErrMsg = null;
            regexContext25.RegexExpression = null;
            regexContext25.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtcnphone, regexContext25);
            this.txtcnphone.Location = new System.Drawing.Point(97, 309);
            this.txtcnphone.Name = "txtcnphone";
            this.txtcnphone.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcnphone.Properties.Appearance.Options.UseFont = true;
            this.txtcnphone.Size = new System.Drawing.Size(310, 20);
            this.txtcnphone.StyleController = this.layoutControl1;
            this.txtcnphone.TabIndex = 15;
            // 
            // txtContents
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtContents, true);
            regexContext26.AllowEmpty = false;
            regexContext26.EmptyMsg = "品名不能为空";
            regexContext26.ErrMsg = null;
            regexContext26.RegexExpression = null;
            regexContext26.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtContents, regexContext26);
            this.txtContents.Location = new System.Drawing.Point(97, 472);
            this.txtContents.Name = "txtContents";
            this.txtContents.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F);
            this.txtContents.Properties.Appearance.Options.UseFont = true;
            this.txtContents.Properties.MaxLength = 200;
            this.txtContents.Size = new System.Drawing.Size(310, 20);
            this.txtContents.StyleController = this.layoutControl1;
            this.txtContents.TabIndex = 19;
            // 
            // txtcnname
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtcnname, true);
            regexContext27.AllowEmpty = false;
            regexContext27.EmptyMsg = "名字不能为空";
            regexContext27.ErrMsg = null;
            regexContext27.RegexExpression = null;
            regexContext27.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtcnname, regexContext27);
            this.txtcnname.Location = new System.Drawing.Point(97, 139);
            this.txtcnname.Name = "txtcnname";
            this.txtcnname.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcnname.Properties.Appearance.Options.UseFont = true;
            this.txtcnname.Properties.MaxLength = 25;
            this.txtcnname.Size = new System.Drawing.Size(310, 20);
            this.txtcnname.StyleController = this.layoutControl1;
            this.txtcnname.TabIndex = 4;
            this.txtcnname.Tag = "2";
            // 
            // txtcnaddr3
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtcnaddr3, true);
            regexContext28.EmptyMsg = null;
            regexContext28.ErrMsg = null;
            regexContext28.RegexExpression = null;
            regexContext28.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtcnaddr3, regexContext28);
            this.txtcnaddr3.Location = new System.Drawing.Point(97, 237);
            this.txtcnaddr3.Name = "txtcnaddr3";
            this.txtcnaddr3.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcnaddr3.Properties.Appearance.Options.UseFont = true;
            this.txtcnaddr3.Properties.MaxLength = 35;
            this.txtcnaddr3.Size = new System.Drawing.Size(310, 20);
            this.txtcnaddr3.StyleController = this.layoutControl1;
            this.txtcnaddr3.TabIndex = 9;
            // 
            // txtcnaddr1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtcnaddr1, true);
            regexContext29.AllowEmpty = false;
            regexContext29.EmptyMsg = "地址一不能为空";
            regexContext29.ErrMsg = null;
            regexContext29.RegexExpression = null;
            regexContext29.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtcnaddr1, regexContext29);
            this.txtcnaddr1.Location = new System.Drawing.Point(97, 187);
            this.txtcnaddr1.Name = "txtcnaddr1";
            this.txtcnaddr1.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcnaddr1.Properties.Appearance.Options.UseFont = true;
            this.txtcnaddr1.Properties.MaxLength = 35;
            this.txtcnaddr1.Size = new System.Drawing.Size(310, 20);
            this.txtcnaddr1.StyleController = this.layoutControl1;
            this.txtcnaddr1.TabIndex = 7;
            this.txtcnaddr1.Tag = "5";
            // 
            // txtcnaddr2
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtcnaddr2, true);
            regexContext30.EmptyMsg = null;
            regexContext30.ErrMsg = null;
            regexContext30.RegexExpression = null;
            regexContext30.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.usValidate.SetError(this.txtcnaddr2, regexContext30);
            this.txtcnaddr2.Location = new System.Drawing.Point(97, 213);
            this.txtcnaddr2.Name = "txtcnaddr2";
            this.txtcnaddr2.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcnaddr2.Properties.Appearance.Options.UseFont = true;
            this.txtcnaddr2.Properties.MaxLength = 35;
            this.txtcnaddr2.Size = new System.Drawing.Size(310, 20);
            this.txtcnaddr2.StyleController = this.layoutControl1;
            this.txtcnaddr2.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup2,
            this.layoutControlGroup7,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1130, 752);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "收件人";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem45,
            this.layoutControlItem46,
            this.layoutControlItem33,
            this.chipperBlackList,
            this.layoutControlItem92,
            this.layoutControlItem7});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(411, 285);
            this.layoutControlGroup6.Text = "收件人";
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem35.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem35.Control = this.txtcncompany;
            this.layoutControlItem35.CustomizationFormText = "公司名称";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(155, 24);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(338, 24);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "公司名称";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem36.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem36.Control = this.cbcncountry;
            this.layoutControlItem36.CustomizationFormText = "国家";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(203, 24);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Text = "国家";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem37.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem37.Control = this.cbcncode;
            this.layoutControlItem37.CustomizationFormText = "代码";
            this.layoutControlItem37.Location = new System.Drawing.Point(210, 48);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.Text = "二字码";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem38.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem38.Control = this.txtcnname;
            this.layoutControlItem38.CustomizationFormText = "名字";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(155, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Text = "名字";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem39.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem39.Control = this.txtcnaddr1;
            this.layoutControlItem39.CustomizationFormText = "地址一";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(155, 26);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(387, 26);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.Text = "地址一";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.txtcnaddr2;
            this.layoutControlItem40.CustomizationFormText = "地址二";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Text = "地址二";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.txtcnaddr3;
            this.layoutControlItem41.CustomizationFormText = "地址三";
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "地址三";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem42.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem42.Control = this.txtcncity;
            this.layoutControlItem42.CustomizationFormText = "城市/邮编";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(155, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(252, 24);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Text = "城市/邮编";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.cbcnpostcode;
            this.layoutControlItem43.CustomizationFormText = "layoutControlItem43";
            this.layoutControlItem43.Location = new System.Drawing.Point(252, 146);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(63, 24);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.btnQuery;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(353, 146);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(34, 24);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(34, 24);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(34, 24);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem46.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem46.Control = this.txtcnphone;
            this.layoutControlItem46.CustomizationFormText = "电话";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(155, 24);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Text = "电话";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.cpcnprovince;
            this.layoutControlItem33.CustomizationFormText = "州/省";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.Text = "州/省";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtcnEmail;
            this.layoutControlItem7.CustomizationFormText = "Email";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem7.Text = "Email";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "扫描内容";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(411, 72);
            this.layoutControlGroup2.Text = "扫描内容";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_cnum;
            this.layoutControlItem1.CustomizationFormText = "内单号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(387, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(387, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "内单号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lbl_ScanInfo;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(387, 5);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "货物详细信息";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem53,
            this.layoutControlItem48,
            this.layoutControlItem59,
            this.layoutControlItem69,
            this.layoutControlItem70,
            this.layoutControlItem90,
            this.layoutControlItem4,
            this.layoutControlItem66,
            this.layoutControlItem65,
            this.layoutControlItem91,
            this.emptySpaceItem2,
            this.layoutControlItem63,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 357);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(411, 293);
            this.layoutControlGroup7.Text = "货物详细信息";
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem53.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem53.Control = this.txtContents;
            this.layoutControlItem53.CustomizationFormText = "英文品名";
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "英文品名";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem48.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem48.Control = this.txtNumberOfPieces;
            this.layoutControlItem48.CustomizationFormText = "件数";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Text = "件数";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem59.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem59.Control = this.txtWeight;
            this.layoutControlItem59.CustomizationFormText = "重量";
            this.layoutControlItem59.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.Text = "重量";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.cargoType;
            this.layoutControlItem69.CustomizationFormText = "包裹类型";
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem69.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(120, 29);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(387, 29);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Text = "包裹类型";
            this.layoutControlItem69.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem70.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem70.Control = this.txtDeclaredValue;
            this.layoutControlItem70.CustomizationFormText = "申报价值";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 125);
            this.layoutControlItem70.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem70.MinSize = new System.Drawing.Size(120, 28);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(326, 28);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem70.Text = "申报价值";
            this.layoutControlItem70.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.cbDeclaredCurrency;
            this.layoutControlItem90.CustomizationFormText = "layoutControlItem90";
            this.layoutControlItem90.Location = new System.Drawing.Point(326, 125);
            this.layoutControlItem90.MaxSize = new System.Drawing.Size(61, 28);
            this.layoutControlItem90.MinSize = new System.Drawing.Size(61, 28);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(61, 28);
            this.layoutControlItem90.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem90.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.chk_RepeatScan;
            this.layoutControlItem4.CustomizationFormText = "重复扫描";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 201);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(175, 23);
            this.layoutControlItem4.Text = "重复扫描";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.chkprintLabel;
            this.layoutControlItem66.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem66.CustomizationFormText = "layoutControlItem66";
            this.layoutControlItem66.FillControlToClientArea = false;
            this.layoutControlItem66.Location = new System.Drawing.Point(175, 201);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(212, 23);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.btnTo;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(233, 224);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(154, 26);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.btnRest;
            this.layoutControlItem91.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem91.CustomizationFormText = "layoutControlItem91";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(132, 26);
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextVisible = false;
            this.layoutControlItem91.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(132, 224);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(101, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(101, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(101, 26);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.txt_ChinaContent;
            this.layoutControlItem63.CustomizationFormText = "中文品名";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem63.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Text = "中文品名";
            this.layoutControlItem63.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cmb_DutyType;
            this.layoutControlItem5.CustomizationFormText = "关税";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 153);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(120, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "关税";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_thirdAccount;
            this.layoutControlItem6.CustomizationFormText = "第三方账号";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 177);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(387, 24);
            this.layoutControlItem6.Text = "第三方账号";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl1;
            this.layoutControlItem2.CustomizationFormText = "列表";
            this.layoutControlItem2.Location = new System.Drawing.Point(411, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(699, 732);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 0, 0, 0);
            this.layoutControlItem2.Text = "列表";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 650);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(411, 82);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // userValidateDeclaredValue
            // 
            this.userValidateDeclaredValue.validateEvent += new GlobalControl.ValidateExtender.ValidateEvent(this.userValidateDeclaredValue_validateEvent);
            // 
            // frmShipmentAudit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 752);
            this.Controls.Add(this.layoutControl1);
            this.KeyPreview = true;
            this.Name = "frmShipmentAudit";
            this.Text = "DHL审核制单";
            this.Load += new System.EventHandler(this.frmShipmentAudit_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmShipmentAudit_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtcnEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_thirdAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_DutyType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_RepeatScan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cnum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcncode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcnpostcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipperBlackList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcncompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeclaredCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpcnprovince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkprintLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeclaredValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberOfPieces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cargoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ChinaContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcncity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dhlnvGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbcncountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnphone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnaddr3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnaddr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcnaddr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private xml.DHL.Controls.ValRemoteArea valRemoteArea1;
        private xml.DHL.Controls.DHLGridLookUpEdit cbcncode;
        private GlobalControl.CustomGridView customGridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraEditors.TextEdit cbcnpostcode;
        private DevExpress.XtraEditors.SimpleButton btnRest;
        private xml.DHL.Controls.ValconsigneeBlackList valCompanyBlackList2;
        private DevExpress.XtraLayout.LayoutControlItem chipperBlackList;
        private DevExpress.XtraEditors.TextEdit txtcncompany;
        private DevExpress.XtraEditors.ComboBoxEdit cbDeclaredCurrency;
        private DevExpress.XtraEditors.LookUpEdit cpcnprovince;
        private xml.DHL.Controls.UserCheckEdit chkprintLabel;
        private GlobalControl.UserSpinEdit txtDeclaredValue;
        private GlobalControl.UserSpinEdit txtWeight;
        private GlobalControl.UserSpinEdit txtNumberOfPieces;
        private DevExpress.XtraEditors.RadioGroup cargoType;
        private DevExpress.XtraEditors.TextEdit txt_ChinaContent;
        public DevExpress.XtraEditors.SimpleButton btnTo;
        private xml.DHL.Controls.DHLNVGridLookUpEdit txtcncity;
        private GlobalControl.CustomGridView dhlnvGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private xml.DHL.Controls.DHLGridLookUpEdit cbcncountry;
        private GlobalControl.CustomGridView customGridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.TextEdit txtcnphone;
        private DevExpress.XtraEditors.TextEdit txtContents;
        private DevExpress.XtraEditors.TextEdit txtcnname;
        private DevExpress.XtraEditors.TextEdit txtcnaddr3;
        private DevExpress.XtraEditors.TextEdit txtcnaddr1;
        private DevExpress.XtraEditors.TextEdit txtcnaddr2;
        public DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem69;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem70;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem90;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem66;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        public DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txt_cnum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.LabelControl lbl_ScanInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit chk_RepeatScan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit txt_thirdAccount;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_DutyType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private GlobalControl.ValidateExtender.UserDXValidateExtender usValidate;
        private GlobalControl.ValidateExtender.UserValidateExtenderEvent userValidateWeight;
        private GlobalControl.EnterNextControlExtender enterNextControlExtender1;
        private GlobalControl.ValidateExtender.UserValidateExtenderEvent userValidateDeclaredValue;
        private GlobalControl.ValidateExtender.UserValidateExtenderEvent ThirdEvent1;
        private DevExpress.XtraEditors.TextEdit txtcnEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    }
}
