namespace xml.SystemManage.FedExAccountManager
{
    partial class FrmFedExAccountAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtclient_secret = new DevExpress.XtraEditors.TextEdit();
            this.txtclient_id = new DevExpress.XtraEditors.TextEdit();
            this.chkis_restful = new DevExpress.XtraEditors.CheckEdit();
            this.chkHidePaymentAccount = new DevExpress.XtraEditors.CheckEdit();
            this.cmb_InvoiceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.spin_AddDays = new DevExpress.XtraEditors.SpinEdit();
            this.spin_Discount = new DevExpress.XtraEditors.SpinEdit();
            this.chk_isETD = new DevExpress.XtraEditors.CheckEdit();
            this.txt_LoginPassword = new DevExpress.XtraEditors.TextEdit();
            this.txt_LoginName = new DevExpress.XtraEditors.TextEdit();
            this.chk_isTest = new DevExpress.XtraEditors.CheckEdit();
            this.chk_isStop = new DevExpress.XtraEditors.CheckEdit();
            this.chk_isDefault = new DevExpress.XtraEditors.CheckEdit();
            this.btn_search = new DevExpress.XtraEditors.SimpleButton();
            this.txt_PostalCode = new DevExpress.XtraEditors.TextEdit();
            this.txt_City = new DevExpress.XtraEditors.TextEdit();
            this.txt_StateOrProvinceCode = new DevExpress.XtraEditors.TextEdit();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_save = new DevExpress.XtraEditors.SimpleButton();
            this.txt_StreetLine2 = new DevExpress.XtraEditors.TextEdit();
            this.txt_StreetLine1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_PhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_PersonName = new DevExpress.XtraEditors.TextEdit();
            this.txt_CompanyName = new DevExpress.XtraEditors.TextEdit();
            this.txt_UserPassworld = new DevExpress.XtraEditors.TextEdit();
            this.txt_UserKey = new DevExpress.XtraEditors.TextEdit();
            this.txt_MeterNumber = new DevExpress.XtraEditors.TextEdit();
            this.txt_AccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.cmb_CountryCode = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lysoap = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lyrestful = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.userDXValidateExtender1 = new GlobalControl.ValidateExtender.UserDXValidateExtender();
            this.enterNextControlExtender1 = new GlobalControl.EnterNextControlExtender();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtclient_secret.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtclient_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkis_restful.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHidePaymentAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_InvoiceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_AddDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Discount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isETD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isTest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isDefault.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StateOrProvinceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StreetLine2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StreetLine1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserPassworld.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MeterNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lysoap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyrestful)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtclient_secret);
            this.layoutControl1.Controls.Add(this.txtclient_id);
            this.layoutControl1.Controls.Add(this.chkis_restful);
            this.layoutControl1.Controls.Add(this.chkHidePaymentAccount);
            this.layoutControl1.Controls.Add(this.cmb_InvoiceType);
            this.layoutControl1.Controls.Add(this.spin_AddDays);
            this.layoutControl1.Controls.Add(this.spin_Discount);
            this.layoutControl1.Controls.Add(this.chk_isETD);
            this.layoutControl1.Controls.Add(this.txt_LoginPassword);
            this.layoutControl1.Controls.Add(this.txt_LoginName);
            this.layoutControl1.Controls.Add(this.chk_isTest);
            this.layoutControl1.Controls.Add(this.chk_isStop);
            this.layoutControl1.Controls.Add(this.chk_isDefault);
            this.layoutControl1.Controls.Add(this.btn_search);
            this.layoutControl1.Controls.Add(this.txt_PostalCode);
            this.layoutControl1.Controls.Add(this.txt_City);
            this.layoutControl1.Controls.Add(this.txt_StateOrProvinceCode);
            this.layoutControl1.Controls.Add(this.btn_Cancel);
            this.layoutControl1.Controls.Add(this.btn_save);
            this.layoutControl1.Controls.Add(this.txt_StreetLine2);
            this.layoutControl1.Controls.Add(this.txt_StreetLine1);
            this.layoutControl1.Controls.Add(this.txt_PhoneNumber);
            this.layoutControl1.Controls.Add(this.txt_PersonName);
            this.layoutControl1.Controls.Add(this.txt_CompanyName);
            this.layoutControl1.Controls.Add(this.txt_UserPassworld);
            this.layoutControl1.Controls.Add(this.txt_UserKey);
            this.layoutControl1.Controls.Add(this.txt_MeterNumber);
            this.layoutControl1.Controls.Add(this.txt_AccountNumber);
            this.layoutControl1.Controls.Add(this.cmb_CountryCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl1, true);
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(564, 700);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtclient_secret
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtclient_secret, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txtclient_secret, regexContext1);
            this.txtclient_secret.Location = new System.Drawing.Point(104, 277);
            this.txtclient_secret.Name = "txtclient_secret";
            this.txtclient_secret.Size = new System.Drawing.Size(436, 20);
            this.txtclient_secret.StyleController = this.layoutControl1;
            this.txtclient_secret.TabIndex = 28;
            // 
            // txtclient_id
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtclient_id, true);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txtclient_id, regexContext2);
            this.txtclient_id.Location = new System.Drawing.Point(104, 253);
            this.txtclient_id.Name = "txtclient_id";
            this.txtclient_id.Size = new System.Drawing.Size(436, 20);
            this.txtclient_id.StyleController = this.layoutControl1;
            this.txtclient_id.TabIndex = 27;
            // 
            // chkis_restful
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chkis_restful, true);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.chkis_restful, regexContext3);
            this.chkis_restful.Location = new System.Drawing.Point(12, 84);
            this.chkis_restful.Name = "chkis_restful";
            this.chkis_restful.Properties.Caption = "启用新版接口";
            this.chkis_restful.Size = new System.Drawing.Size(540, 19);
            this.chkis_restful.StyleController = this.layoutControl1;
            this.chkis_restful.TabIndex = 26;
            this.chkis_restful.CheckedChanged += new System.EventHandler(this.chkis_restful_CheckedChanged);
            // 
            // chkHidePaymentAccount
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chkHidePaymentAccount, true);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.chkHidePaymentAccount, regexContext4);
            this.chkHidePaymentAccount.Location = new System.Drawing.Point(12, 625);
            this.chkHidePaymentAccount.Name = "chkHidePaymentAccount";
            this.chkHidePaymentAccount.Properties.Caption = "隐藏付款账号";
            this.chkHidePaymentAccount.Size = new System.Drawing.Size(540, 19);
            this.chkHidePaymentAccount.StyleController = this.layoutControl1;
            this.chkHidePaymentAccount.TabIndex = 25;
            // 
            // cmb_InvoiceType
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cmb_InvoiceType, true);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.cmb_InvoiceType, regexContext5);
            this.cmb_InvoiceType.Location = new System.Drawing.Point(92, 531);
            this.cmb_InvoiceType.Name = "cmb_InvoiceType";
            this.cmb_InvoiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_InvoiceType.Properties.Items.AddRange(new object[] {
            "形式发票",
            "商业发票"});
            this.cmb_InvoiceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_InvoiceType.Size = new System.Drawing.Size(460, 20);
            this.cmb_InvoiceType.StyleController = this.layoutControl1;
            this.cmb_InvoiceType.TabIndex = 24;
            // 
            // spin_AddDays
            // 
            this.spin_AddDays.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.spin_AddDays, true);
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.spin_AddDays, regexContext6);
            this.spin_AddDays.Location = new System.Drawing.Point(433, 555);
            this.spin_AddDays.Name = "spin_AddDays";
            this.spin_AddDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_AddDays.Properties.IsFloatValue = false;
            this.spin_AddDays.Properties.Mask.EditMask = "N00";
            this.spin_AddDays.Size = new System.Drawing.Size(119, 20);
            this.spin_AddDays.StyleController = this.layoutControl1;
            this.spin_AddDays.TabIndex = 23;
            // 
            // spin_Discount
            // 
            this.spin_Discount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.spin_Discount, true);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.spin_Discount, regexContext7);
            this.spin_Discount.Location = new System.Drawing.Point(92, 555);
            this.spin_Discount.Name = "spin_Discount";
            this.spin_Discount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_Discount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spin_Discount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spin_Discount.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spin_Discount.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spin_Discount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spin_Discount.Properties.NullText = "1";
            this.spin_Discount.Size = new System.Drawing.Size(257, 20);
            this.spin_Discount.StyleController = this.layoutControl1;
            this.spin_Discount.TabIndex = 22;
            // 
            // chk_isETD
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chk_isETD, true);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.chk_isETD, regexContext8);
            this.chk_isETD.Location = new System.Drawing.Point(275, 602);
            this.chk_isETD.Name = "chk_isETD";
            this.chk_isETD.Properties.Caption = "是否电子发票";
            this.chk_isETD.Size = new System.Drawing.Size(277, 19);
            this.chk_isETD.StyleController = this.layoutControl1;
            this.chk_isETD.TabIndex = 21;
            // 
            // txt_LoginPassword
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_LoginPassword, true);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_LoginPassword, regexContext9);
            this.txt_LoginPassword.Location = new System.Drawing.Point(92, 36);
            this.txt_LoginPassword.Name = "txt_LoginPassword";
            this.txt_LoginPassword.Size = new System.Drawing.Size(460, 20);
            this.txt_LoginPassword.StyleController = this.layoutControl1;
            this.txt_LoginPassword.TabIndex = 20;
            // 
            // txt_LoginName
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_LoginName, true);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_LoginName, regexContext10);
            this.txt_LoginName.Location = new System.Drawing.Point(92, 12);
            this.txt_LoginName.Name = "txt_LoginName";
            this.txt_LoginName.Size = new System.Drawing.Size(460, 20);
            this.txt_LoginName.StyleController = this.layoutControl1;
            this.txt_LoginName.TabIndex = 19;
            // 
            // chk_isTest
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chk_isTest, true);
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.chk_isTest, regexContext11);
            this.chk_isTest.Location = new System.Drawing.Point(12, 602);
            this.chk_isTest.Name = "chk_isTest";
            this.chk_isTest.Properties.Caption = "是否测试";
            this.chk_isTest.Size = new System.Drawing.Size(259, 19);
            this.chk_isTest.StyleController = this.layoutControl1;
            this.chk_isTest.TabIndex = 18;
            // 
            // chk_isStop
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chk_isStop, true);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.chk_isStop, regexContext12);
            this.chk_isStop.Location = new System.Drawing.Point(275, 579);
            this.chk_isStop.Name = "chk_isStop";
            this.chk_isStop.Properties.Caption = "是否停用";
            this.chk_isStop.Size = new System.Drawing.Size(277, 19);
            this.chk_isStop.StyleController = this.layoutControl1;
            this.chk_isStop.TabIndex = 15;
            // 
            // chk_isDefault
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chk_isDefault, true);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.chk_isDefault, regexContext13);
            this.chk_isDefault.Location = new System.Drawing.Point(12, 579);
            this.chk_isDefault.Name = "chk_isDefault";
            this.chk_isDefault.Properties.Caption = "是否默认";
            this.chk_isDefault.Size = new System.Drawing.Size(259, 19);
            this.chk_isDefault.StyleController = this.layoutControl1;
            this.chk_isDefault.TabIndex = 14;
            // 
            // btn_search
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_search, true);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.btn_search, regexContext14);
            this.btn_search.Location = new System.Drawing.Point(474, 433);
            this.btn_search.Name = "btn_search";
            this.btn_search.Size = new System.Drawing.Size(78, 22);
            this.btn_search.StyleController = this.layoutControl1;
            this.btn_search.TabIndex = 10;
            this.btn_search.TabStop = false;
            this.btn_search.Text = "(&F)";
            this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
            // 
            // txt_PostalCode
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_PostalCode, true);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_PostalCode, regexContext15);
            this.txt_PostalCode.Location = new System.Drawing.Point(92, 507);
            this.txt_PostalCode.Name = "txt_PostalCode";
            this.txt_PostalCode.Size = new System.Drawing.Size(460, 20);
            this.txt_PostalCode.StyleController = this.layoutControl1;
            this.txt_PostalCode.TabIndex = 13;
            // 
            // txt_City
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_City, true);
            regexContext16.AllowEmpty = false;
            regexContext16.EmptyMsg = "城市不能为空";
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_City, regexContext16);
            this.txt_City.Location = new System.Drawing.Point(92, 483);
            this.txt_City.Name = "txt_City";
            this.txt_City.Size = new System.Drawing.Size(460, 20);
            this.txt_City.StyleController = this.layoutControl1;
            this.txt_City.TabIndex = 12;
            // 
            // txt_StateOrProvinceCode
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_StateOrProvinceCode, true);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_StateOrProvinceCode, regexContext17);
            this.txt_StateOrProvinceCode.Location = new System.Drawing.Point(92, 459);
            this.txt_StateOrProvinceCode.Name = "txt_StateOrProvinceCode";
            this.txt_StateOrProvinceCode.Size = new System.Drawing.Size(460, 20);
            this.txt_StateOrProvinceCode.StyleController = this.layoutControl1;
            this.txt_StateOrProvinceCode.TabIndex = 11;
            // 
            // btn_Cancel
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_Cancel, true);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.btn_Cancel, regexContext18);
            this.btn_Cancel.Location = new System.Drawing.Point(295, 664);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(257, 22);
            this.btn_Cancel.StyleController = this.layoutControl1;
            this.btn_Cancel.TabIndex = 17;
            this.btn_Cancel.TabStop = false;
            this.btn_Cancel.Text = "取消(&C)";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_save
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_save, true);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.btn_save, regexContext19);
            this.btn_save.Location = new System.Drawing.Point(22, 664);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(259, 22);
            this.btn_save.StyleController = this.layoutControl1;
            this.btn_save.TabIndex = 16;
            this.btn_save.TabStop = false;
            this.btn_save.Text = "保存(&S)";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txt_StreetLine2
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_StreetLine2, true);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_StreetLine2, regexContext20);
            this.txt_StreetLine2.Location = new System.Drawing.Point(92, 409);
            this.txt_StreetLine2.Name = "txt_StreetLine2";
            this.txt_StreetLine2.Size = new System.Drawing.Size(460, 20);
            this.txt_StreetLine2.StyleController = this.layoutControl1;
            this.txt_StreetLine2.TabIndex = 8;
            // 
            // txt_StreetLine1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_StreetLine1, true);
            regexContext21.AllowEmpty = false;
            regexContext21.EmptyMsg = "地址1不能为空";
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_StreetLine1, regexContext21);
            this.txt_StreetLine1.Location = new System.Drawing.Point(92, 385);
            this.txt_StreetLine1.Name = "txt_StreetLine1";
            this.txt_StreetLine1.Size = new System.Drawing.Size(460, 20);
            this.txt_StreetLine1.StyleController = this.layoutControl1;
            this.txt_StreetLine1.TabIndex = 7;
            // 
            // txt_PhoneNumber
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_PhoneNumber, true);
            regexContext22.AllowEmpty = false;
            regexContext22.EmptyMsg = "电话不能为空";
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_PhoneNumber, regexContext22);
            this.txt_PhoneNumber.Location = new System.Drawing.Point(92, 361);
            this.txt_PhoneNumber.Name = "txt_PhoneNumber";
            this.txt_PhoneNumber.Size = new System.Drawing.Size(460, 20);
            this.txt_PhoneNumber.StyleController = this.layoutControl1;
            this.txt_PhoneNumber.TabIndex = 6;
            // 
            // txt_PersonName
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_PersonName, true);
            regexContext23.AllowEmpty = false;
            regexContext23.EmptyMsg = "姓名不能为空";
            regexContext23.ErrMsg = null;
            regexContext23.RegexExpression = null;
            regexContext23.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_PersonName, regexContext23);
            this.txt_PersonName.Location = new System.Drawing.Point(92, 337);
            this.txt_PersonName.Name = "txt_PersonName";
            this.txt_PersonName.Size = new System.Drawing.Size(460, 20);
            this.txt_PersonName.StyleController = this.layoutControl1;
            this.txt_PersonName.TabIndex = 5;
            // 
            // txt_CompanyName
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_CompanyName, true);
            regexContext24.AllowEmpty = false;
            regexContext24.EmptyMsg = "公司不能为空";
            regexContext24.ErrMsg = null;
            regexContext24.RegexExpression = null;
            regexContext24.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_CompanyName, regexContext24);
            this.txt_CompanyName.Location = new System.Drawing.Point(92, 313);
            this.txt_CompanyName.Name = "txt_CompanyName";
            this.txt_CompanyName.Size = new System.Drawing.Size(460, 20);
            this.txt_CompanyName.StyleController = this.layoutControl1;
            this.txt_CompanyName.TabIndex = 4;
            // 
            // txt_UserPassworld
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_UserPassworld, true);
            regexContext25.ErrMsg = null;
            regexContext25.RegexExpression = null;
            regexContext25.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_UserPassworld, regexContext25);
            this.txt_UserPassworld.Location = new System.Drawing.Point(104, 186);
            this.txt_UserPassworld.Name = "txt_UserPassworld";
            this.txt_UserPassworld.Size = new System.Drawing.Size(436, 20);
            this.txt_UserPassworld.StyleController = this.layoutControl1;
            this.txt_UserPassworld.TabIndex = 3;
            // 
            // txt_UserKey
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_UserKey, true);
            regexContext26.ErrMsg = null;
            regexContext26.RegexExpression = null;
            regexContext26.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_UserKey, regexContext26);
            this.txt_UserKey.Location = new System.Drawing.Point(104, 162);
            this.txt_UserKey.Name = "txt_UserKey";
            this.txt_UserKey.Size = new System.Drawing.Size(436, 20);
            this.txt_UserKey.StyleController = this.layoutControl1;
            this.txt_UserKey.TabIndex = 2;
            // 
            // txt_MeterNumber
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_MeterNumber, true);
            regexContext27.ErrMsg = null;
            regexContext27.RegexExpression = null;
            regexContext27.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_MeterNumber, regexContext27);
            this.txt_MeterNumber.Location = new System.Drawing.Point(104, 138);
            this.txt_MeterNumber.Name = "txt_MeterNumber";
            this.txt_MeterNumber.Size = new System.Drawing.Size(436, 20);
            this.txt_MeterNumber.StyleController = this.layoutControl1;
            this.txt_MeterNumber.TabIndex = 1;
            // 
            // txt_AccountNumber
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_AccountNumber, true);
            regexContext28.AllowEmpty = false;
            regexContext28.EmptyMsg = "账号不能为空";
            regexContext28.ErrMsg = null;
            regexContext28.RegexExpression = null;
            regexContext28.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.txt_AccountNumber, regexContext28);
            this.txt_AccountNumber.Location = new System.Drawing.Point(92, 60);
            this.txt_AccountNumber.Name = "txt_AccountNumber";
            this.txt_AccountNumber.Size = new System.Drawing.Size(460, 20);
            this.txt_AccountNumber.StyleController = this.layoutControl1;
            this.txt_AccountNumber.TabIndex = 0;
            // 
            // cmb_CountryCode
            // 
            this.cmb_CountryCode.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.cmb_CountryCode, true);
            regexContext29.EmptyMsg = null;
            regexContext29.ErrMsg = null;
            regexContext29.RegexExpression = null;
            regexContext29.ShowMethod = default(GlobalControl.ValidateExtender.ValidateShowMethod);
            this.userDXValidateExtender1.SetError(this.cmb_CountryCode, regexContext29);
            this.cmb_CountryCode.Location = new System.Drawing.Point(92, 433);
            this.cmb_CountryCode.Name = "cmb_CountryCode";
            this.cmb_CountryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_CountryCode.Properties.NullText = "";
            this.cmb_CountryCode.Properties.PopupView = this.gridLookUpEdit1View;
            this.cmb_CountryCode.Size = new System.Drawing.Size(372, 20);
            this.cmb_CountryCode.StyleController = this.layoutControl1;
            this.cmb_CountryCode.TabIndex = 9;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "二字码";
            this.gridColumn4.FieldName = "CountryCode";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "国家名称";
            this.gridColumn5.FieldName = "CountryName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "中文名称";
            this.gridColumn6.FieldName = "CountryNameCn";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem14,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem16,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.lysoap,
            this.layoutControlItem28,
            this.lyrestful});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(564, 700);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txt_AccountNumber;
            this.layoutControlItem1.CustomizationFormText = "账号";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem1.Text = "账号";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txt_CompanyName;
            this.layoutControlItem5.CustomizationFormText = "公司名";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 301);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem5.Text = "公司名";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txt_PersonName;
            this.layoutControlItem7.CustomizationFormText = "姓名";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 325);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem7.Text = "姓名";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txt_PhoneNumber;
            this.layoutControlItem8.CustomizationFormText = "电话";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 349);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem8.Text = "电话";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txt_StreetLine1;
            this.layoutControlItem9.CustomizationFormText = "地址1";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 373);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem9.Text = "地址1";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txt_StreetLine2;
            this.layoutControlItem10.CustomizationFormText = "地址2";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 397);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem10.Text = "地址2";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btn_save;
            this.layoutControlItem11.CustomizationFormText = "保存";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 652);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(49, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(273, 28);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "保存";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.btn_Cancel;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem12";
            this.layoutControlItem12.Location = new System.Drawing.Point(273, 652);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(49, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem12.Size = new System.Drawing.Size(271, 28);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.cmb_CountryCode;
            this.layoutControlItem13.CustomizationFormText = "国家代码";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 421);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(456, 26);
            this.layoutControlItem13.Text = "国家代码";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txt_City;
            this.layoutControlItem15.CustomizationFormText = "城市";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 471);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem15.Text = "城市";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_StateOrProvinceCode;
            this.layoutControlItem14.CustomizationFormText = "省州";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 447);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem14.Text = "省州";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btn_search;
            this.layoutControlItem17.CustomizationFormText = "layoutControlItem17";
            this.layoutControlItem17.Location = new System.Drawing.Point(456, 421);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 2, 2, 2);
            this.layoutControlItem17.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.chk_isDefault;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 567);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.chk_isStop;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(263, 567);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(281, 23);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 636);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 16);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 16);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(544, 16);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.chk_isTest;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 590);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(263, 23);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txt_LoginName;
            this.layoutControlItem21.CustomizationFormText = "登录名";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem21.Text = "登录名";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txt_LoginPassword;
            this.layoutControlItem22.CustomizationFormText = "登录密码";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem22.Text = "登录密码";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.chk_isETD;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(263, 590);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(281, 23);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.spin_Discount;
            this.layoutControlItem24.CustomizationFormText = "折扣";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 543);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(341, 24);
            this.layoutControlItem24.Text = "折扣";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.spin_AddDays;
            this.layoutControlItem25.CustomizationFormText = "延迟天数";
            this.layoutControlItem25.Location = new System.Drawing.Point(341, 543);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItem25.Text = "延迟天数";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txt_PostalCode;
            this.layoutControlItem16.CustomizationFormText = "邮编";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 495);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem16.Text = "邮编";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.cmb_InvoiceType;
            this.layoutControlItem26.CustomizationFormText = "发票类型";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 519);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(544, 24);
            this.layoutControlItem26.Text = "发票类型";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.chkHidePaymentAccount;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 613);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(544, 23);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // lysoap
            // 
            this.lysoap.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.lysoap.Location = new System.Drawing.Point(0, 95);
            this.lysoap.Name = "lysoap";
            this.lysoap.Size = new System.Drawing.Size(544, 115);
            this.lysoap.Text = "旧接口";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_MeterNumber;
            this.layoutControlItem2.CustomizationFormText = "MeterNumber";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(520, 24);
            this.layoutControlItem2.Text = "MeterNumber";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txt_UserKey;
            this.layoutControlItem3.CustomizationFormText = "用户名";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(520, 24);
            this.layoutControlItem3.Text = "UserKey";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_UserPassworld;
            this.layoutControlItem4.CustomizationFormText = "UserPassworld";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(520, 24);
            this.layoutControlItem4.Text = "UserPassworld";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.chkis_restful;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(544, 23);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // lyrestful
            // 
            this.lyrestful.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem30});
            this.lyrestful.Location = new System.Drawing.Point(0, 210);
            this.lyrestful.Name = "lyrestful";
            this.lyrestful.Size = new System.Drawing.Size(544, 91);
            this.lyrestful.Text = "新接口";
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtclient_id;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(520, 24);
            this.layoutControlItem29.Text = "client_id";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtclient_secret;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(520, 24);
            this.layoutControlItem30.Text = "client_secret";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(77, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_CompanyName;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem6.Name = "layoutControlItem5";
            this.layoutControlItem6.Size = new System.Drawing.Size(360, 354);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(105, 14);
            // 
            // FrmFedExAccountAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 700);
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFedExAccountAdd";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加账号";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtclient_secret.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtclient_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkis_restful.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHidePaymentAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_InvoiceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_AddDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_Discount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isETD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_LoginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isTest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_isDefault.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_City.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StateOrProvinceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StreetLine2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_StreetLine1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PersonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_CompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserPassworld.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_UserKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MeterNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_AccountNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_CountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lysoap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyrestful)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.SimpleButton btn_save;
        private DevExpress.XtraEditors.TextEdit txt_StreetLine2;
        private DevExpress.XtraEditors.TextEdit txt_StreetLine1;
        private DevExpress.XtraEditors.TextEdit txt_PhoneNumber;
        private DevExpress.XtraEditors.TextEdit txt_PersonName;
        private DevExpress.XtraEditors.TextEdit txt_CompanyName;
        private DevExpress.XtraEditors.TextEdit txt_UserPassworld;
        private DevExpress.XtraEditors.TextEdit txt_UserKey;
        private DevExpress.XtraEditors.TextEdit txt_MeterNumber;
        private DevExpress.XtraEditors.TextEdit txt_AccountNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit chk_isStop;
        private DevExpress.XtraEditors.CheckEdit chk_isDefault;
        private DevExpress.XtraEditors.SimpleButton btn_search;
        private DevExpress.XtraEditors.TextEdit txt_PostalCode;
        private DevExpress.XtraEditors.TextEdit txt_City;
        private DevExpress.XtraEditors.TextEdit txt_StateOrProvinceCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private GlobalControl.ValidateExtender.UserDXValidateExtender userDXValidateExtender1;
        private GlobalControl.EnterNextControlExtender enterNextControlExtender1;
        private DevExpress.XtraEditors.CheckEdit chk_isTest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.GridLookUpEdit cmb_CountryCode;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.TextEdit txt_LoginPassword;
        private DevExpress.XtraEditors.TextEdit txt_LoginName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.CheckEdit chk_isETD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SpinEdit spin_Discount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SpinEdit spin_AddDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_InvoiceType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.CheckEdit chkHidePaymentAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlGroup lysoap;
        private DevExpress.XtraEditors.CheckEdit chkis_restful;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.TextEdit txtclient_id;
        private DevExpress.XtraLayout.LayoutControlGroup lyrestful;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.TextEdit txtclient_secret;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
    }
}
