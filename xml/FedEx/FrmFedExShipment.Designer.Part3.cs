/*
 * Configures the shipment form's lookup grids, input editors, per-field validation rules and
 * Enter-key navigation.
 */
namespace xml.FedEx
{
    public partial class FrmFedExShipment : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart3() {
            var editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            var serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            var serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            var regexContext69 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext70 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext71 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext72 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext73 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext74 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext75 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext76 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext77 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext78 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext79 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext80 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext81 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext82 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext83 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext84 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext85 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext86 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext87 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext88 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext89 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext90 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext91 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext92 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext93 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext94 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext95 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext96 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext97 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext98 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext99 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext100 = new GlobalControl.ValidateExtender.RegexContext();
            var regexContext101 = new GlobalControl.ValidateExtender.RegexContext();
            this.repositoryItemGridLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit2.Name = "repositoryItemGridLookUpEdit2";
            this.repositoryItemGridLookUpEdit2.NullText = "";
            this.repositoryItemGridLookUpEdit2.PopupView = this.repositoryItemGridLookUpEdit2View;
            this.repositoryItemGridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18});
            this.repositoryItemGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
            this.repositoryItemGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "代码";
            this.gridColumn16.FieldName = "quCode";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "名称";
            this.gridColumn17.FieldName = "quName";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "中文名称";
            this.gridColumn18.FieldName = "quCnName";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 2;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "金额";
            this.gridColumn11.ColumnEdit = this.repositoryItemSpinEdit4;
            this.gridColumn11.FieldName = "Amount";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 4;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "原产地";
            this.gridColumn13.ColumnEdit = this.repositoryItemGridLookUpEdit1;
            this.gridColumn13.FieldName = "CountryOfManufacture";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 5;
            // 
            // repositoryItemGridLookUpEdit1
            // 
            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.NullText = "";
            this.repositoryItemGridLookUpEdit1.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "代码";
            this.gridColumn4.FieldName = "CountryCode";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "名称";
            this.gridColumn5.FieldName = "CountryName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "中文名";
            this.gridColumn6.FieldName = "CountryNameCn";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "HS编码";
            this.gridColumn14.ColumnEdit = this.repositoryItemComboBox1;
            this.gridColumn14.FieldName = "HarmonizedCode";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 6;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "find", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // txt_Reference01
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_Reference01, true);
            regexContext69.EmptyMsg = null;
            regexContext69.ErrMsg = null;
            regexContext69.RegexExpression = null;
            regexContext69.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_Reference01, regexContext69);
            this.txt_Reference01.Location = new System.Drawing.Point(645, 376);
            this.txt_Reference01.Name = "txt_Reference01";
            this.ocrPasteControl1.SetPasteText(this.txt_Reference01, true);
            this.txt_Reference01.Properties.MaxLength = 50;
            this.txt_Reference01.Size = new System.Drawing.Size(117, 20);
            this.txt_Reference01.StyleController = this.layoutControl1;
            this.txt_Reference01.TabIndex = 38;

            this.enterNextControlExtender1.SetEnterNext(this.chk_Residential, true);
            regexContext70.EmptyMsg = null;
            regexContext70.ErrMsg = null;
            regexContext70.RegexExpression = null;
            regexContext70.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.chk_Residential, regexContext70);
            this.chk_Residential.Location = new System.Drawing.Point(671, 338);
            this.chk_Residential.Name = "chk_Residential";
            this.ocrPasteControl1.SetPasteText(this.chk_Residential, true);
            this.chk_Residential.Properties.Caption = "住宅";
            this.chk_Residential.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.chk_Residential.Size = new System.Drawing.Size(51, 19);
            this.chk_Residential.StyleController = this.layoutControl1;
            this.chk_Residential.TabIndex = 17;

            this.enterNextControlExtender1.SetEnterNext(this.cmb_Currency, true);
            regexContext71.EmptyMsg = null;
            regexContext71.ErrMsg = null;
            regexContext71.RegexExpression = null;
            regexContext71.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_Currency, regexContext71);
            this.cmb_Currency.Location = new System.Drawing.Point(248, 505);
            this.cmb_Currency.Name = "cmb_Currency";
            this.ocrPasteControl1.SetPasteText(this.cmb_Currency, true);
            this.cmb_Currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Currency.Properties.Items.AddRange(new object[] {
            "ANG",
            "ARN",
            "AUD",
            "AWG",
            "BBD",
            "BHD",
            "BMD",
            "BND",
            "BRL",
            "TORRAVIO",
            "CAD",
            "CID",
            "CHP",
            "CNY",
            "COP",
            "CRC",
            "CZK",
            "DKK",
            "RDD",
            "ECD",
            "EGP",
            "EUR",
            "GTQ",
            "GBP",
            "HKD",
            "HUF",
            "ILS",
            "INR",
            "IDR",
            "JAD",
            "JYE",
            "KES",
            "KZT",
            "KUD",
            "EURO",
            "LYD",
            "LTL",
            "MOP",
            "MYR",
            "NMP",
            "NTD",
            "TRY",
            "NZD",
            "NOK",
            "PKR",
            "PAB",
            "PHP",
            "PLN",
            "RUR",
            "SAR",
            "SID",
            "SBD",
            "ZAR",
            "WON",
            "SEK",
            "SFR",
            "THB",
            "TOP",
            "TTD",
            "UGX",
            "UKL",
            "DHS",
            "UYP",
            "USD",
            "VEF",
            "WST"});
            this.cmb_Currency.Size = new System.Drawing.Size(158, 20);
            this.cmb_Currency.StyleController = this.layoutControl1;
            this.cmb_Currency.TabIndex = 29;

            this.num_Customs.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.enterNextControlExtender1.SetEnterNext(this.num_Customs, true);
            regexContext72.EmptyMsg = null;
            regexContext72.ErrMsg = null;
            regexContext72.RegexExpression = null;
            regexContext72.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.num_Customs, regexContext72);
            this.num_Customs.Location = new System.Drawing.Point(83, 505);
            this.num_Customs.Name = "num_Customs";
            this.ocrPasteControl1.SetPasteText(this.num_Customs, true);
            this.num_Customs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.num_Customs.Size = new System.Drawing.Size(161, 20);
            this.num_Customs.StyleController = this.layoutControl1;
            this.num_Customs.TabIndex = 28;
            this.num_Customs.TabStop = false;

            this.num_Weight.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.enterNextControlExtender1.SetEnterNext(this.num_Weight, true);
            regexContext73.AllowEmpty = false;
            regexContext73.EmptyMsg = null;
            regexContext73.ErrMsg = null;
            regexContext73.ExtenderEvent = this.usValExtEvent1;
            regexContext73.RegexExpression = null;
            regexContext73.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.num_Weight, regexContext73);
            this.num_Weight.Location = new System.Drawing.Point(299, 479);
            this.num_Weight.Name = "num_Weight";
            this.ocrPasteControl1.SetPasteText(this.num_Weight, true);
            this.num_Weight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.num_Weight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.num_Weight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.num_Weight.Size = new System.Drawing.Size(107, 20);
            this.num_Weight.StyleController = this.layoutControl1;
            this.num_Weight.TabIndex = 27;

            this.num_PackageCount.EditValue = new decimal(new int[] {1, 0, 0, 0});
            this.enterNextControlExtender1.SetEnterNext(this.num_PackageCount, true);
            regexContext74.AllowEmpty = false;
            regexContext74.EmptyMsg = "非空";
            regexContext74.ErrMsg = null;
            regexContext74.ExtenderEvent = this.usValExtEvent1;
            regexContext74.RegexExpression = "至少1件";
            regexContext74.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.num_PackageCount, regexContext74);
            this.num_PackageCount.Location = new System.Drawing.Point(83, 479);
            this.num_PackageCount.Name = "num_PackageCount";
            this.ocrPasteControl1.SetPasteText(this.num_PackageCount, true);
            this.num_PackageCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.num_PackageCount.Properties.IsFloatValue = false;
            this.num_PackageCount.Properties.Mask.EditMask = "N00";
            this.num_PackageCount.Properties.MaxValue = new decimal(new int[] {99999999, 0, 0, 0});
            this.num_PackageCount.Properties.MinValue = new decimal(new int[] {1, 0, 0, 0});
            this.num_PackageCount.Properties.NullText = "1";
            this.num_PackageCount.Size = new System.Drawing.Size(73, 20);
            this.num_PackageCount.StyleController = this.layoutControl1;
            this.num_PackageCount.TabIndex = 26;

            this.enterNextControlExtender1.SetEnterNext(this.cmb_DutiesThAccount, true);
            regexContext75.EmptyMsg = null;
            regexContext75.ErrMsg = null;
            regexContext75.RegexExpression = null;
            regexContext75.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_DutiesThAccount, regexContext75);
            this.cmb_DutiesThAccount.Location = new System.Drawing.Point(121, 673);
            this.cmb_DutiesThAccount.Name = "cmb_DutiesThAccount";
            this.ocrPasteControl1.SetPasteText(this.cmb_DutiesThAccount, true);
            this.cmb_DutiesThAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DutiesThAccount.Size = new System.Drawing.Size(285, 20);
            this.cmb_DutiesThAccount.StyleController = this.layoutControl1;
            this.cmb_DutiesThAccount.TabIndex = 36;
            this.cmb_DutiesThAccount.SelectedIndexChanged += new System.EventHandler(this.cmb_DutiesThAccount_SelectedIndexChanged);

            this.enterNextControlExtender1.SetEnterNext(this.cmb_PaymentThAccount, true);
            regexContext76.EmptyMsg = null;
            regexContext76.ErrMsg = null;
            regexContext76.RegexExpression = null;
            regexContext76.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_PaymentThAccount, regexContext76);
            this.cmb_PaymentThAccount.Location = new System.Drawing.Point(121, 625);
            this.cmb_PaymentThAccount.Name = "cmb_PaymentThAccount";
            this.ocrPasteControl1.SetPasteText(this.cmb_PaymentThAccount, true);
            this.cmb_PaymentThAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PaymentThAccount.Size = new System.Drawing.Size(285, 20);
            this.cmb_PaymentThAccount.StyleController = this.layoutControl1;
            this.cmb_PaymentThAccount.TabIndex = 34;
            this.cmb_PaymentThAccount.SelectedIndexChanged += new System.EventHandler(this.cmb_PaymentThAccount_SelectedIndexChanged);

            this.enterNextControlExtender1.SetEnterNext(this.cmb_DutiesPayment, true);
            regexContext77.EmptyMsg = null;
            regexContext77.ErrMsg = null;
            regexContext77.RegexExpression = null;
            regexContext77.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_DutiesPayment, regexContext77);
            this.cmb_DutiesPayment.Location = new System.Drawing.Point(109, 649);
            this.cmb_DutiesPayment.Name = "cmb_DutiesPayment";
            this.ocrPasteControl1.SetPasteText(this.cmb_DutiesPayment, true);
            this.cmb_DutiesPayment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_DutiesPayment.Properties.Items.AddRange(new object[] {
            "发件人",
            "收件人",
            "第三方"});
            this.cmb_DutiesPayment.Size = new System.Drawing.Size(297, 20);
            this.cmb_DutiesPayment.StyleController = this.layoutControl1;
            this.cmb_DutiesPayment.TabIndex = 35;
            this.cmb_DutiesPayment.SelectedIndexChanged += new System.EventHandler(this.cmb_DutiesPayment_SelectedIndexChanged);

            this.enterNextControlExtender1.SetEnterNext(this.cmb_PaymentType, true);
            regexContext78.EmptyMsg = null;
            regexContext78.ErrMsg = null;
            regexContext78.RegexExpression = null;
            regexContext78.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_PaymentType, regexContext78);
            this.cmb_PaymentType.Location = new System.Drawing.Point(109, 601);
            this.cmb_PaymentType.Name = "cmb_PaymentType";
            this.ocrPasteControl1.SetPasteText(this.cmb_PaymentType, true);
            this.cmb_PaymentType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PaymentType.Properties.Items.AddRange(new object[] {
            "发件人",
            "收件人",
            "第三方"});
            this.cmb_PaymentType.Size = new System.Drawing.Size(297, 20);
            this.cmb_PaymentType.StyleController = this.layoutControl1;
            this.cmb_PaymentType.TabIndex = 33;
            this.cmb_PaymentType.SelectedIndexChanged += new System.EventHandler(this.cmb_PaymentType_SelectedIndexChanged);

            this.enterNextControlExtender1.SetEnterNext(this.txt_rPostalCode, true);
            regexContext79.EmptyMsg = null;
            regexContext79.ErrMsg = null;
            regexContext79.RegexExpression = null;
            regexContext79.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_rPostalCode, regexContext79);
            this.txt_rPostalCode.Location = new System.Drawing.Point(450, 314);
            this.txt_rPostalCode.Name = "txt_rPostalCode";
            this.ocrPasteControl1.SetPasteText(this.txt_rPostalCode, true);
            this.txt_rPostalCode.Size = new System.Drawing.Size(338, 20);
            this.txt_rPostalCode.StyleController = this.layoutControl1;
            this.txt_rPostalCode.TabIndex = 22;

            this.enterNextControlExtender1.SetEnterNext(this.txt_rPersonName, true);
            regexContext80.AllowEmpty = false;
            regexContext80.EmptyMsg = "必填";
            regexContext80.ErrMsg = null;
            regexContext80.RegexExpression = null;
            regexContext80.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_rPersonName, regexContext80);
            this.txt_rPersonName.Location = new System.Drawing.Point(450, 108);
            this.txt_rPersonName.Name = "txt_rPersonName";
            this.ocrPasteControl1.SetPasteText(this.txt_rPersonName, true);
            this.txt_rPersonName.Properties.MaxLength = 35;
            this.txt_rPersonName.Size = new System.Drawing.Size(338, 20);
            this.txt_rPersonName.StyleController = this.layoutControl1;
            this.txt_rPersonName.TabIndex = 13;

            this.enterNextControlExtender1.SetEnterNext(this.txt_rCity, true);
            regexContext81.AllowEmpty = false;
            regexContext81.EmptyMsg = "必填";
            regexContext81.ErrMsg = null;
            regexContext81.RegexExpression = null;
            regexContext81.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_rCity, regexContext81);
            this.txt_rCity.Location = new System.Drawing.Point(450, 290);
            this.txt_rCity.Name = "txt_rCity";
            this.ocrPasteControl1.SetPasteText(this.txt_rCity, true);
            this.txt_rCity.Size = new System.Drawing.Size(338, 20);
            this.txt_rCity.StyleController = this.layoutControl1;
            this.txt_rCity.TabIndex = 21;

            this.enterNextControlExtender1.SetEnterNext(this.txt_sPostalCode, true);
            regexContext82.EmptyMsg = null;
            regexContext82.ErrMsg = null;
            regexContext82.RegexExpression = null;
            regexContext82.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_sPostalCode, regexContext82);
            this.txt_sPostalCode.Location = new System.Drawing.Point(83, 304);
            this.txt_sPostalCode.Name = "txt_sPostalCode";
            this.ocrPasteControl1.SetPasteText(this.txt_sPostalCode, true);
            this.txt_sPostalCode.Size = new System.Drawing.Size(288, 20);
            this.txt_sPostalCode.StyleController = this.layoutControl1;
            this.txt_sPostalCode.TabIndex = 10;

            this.enterNextControlExtender1.SetEnterNext(this.txt_rStateOrProvinceCode, true);
            regexContext83.EmptyMsg = null;
            regexContext83.ErrMsg = null;
            regexContext83.RegexExpression = null;
            regexContext83.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_rStateOrProvinceCode, regexContext83);
            this.txt_rStateOrProvinceCode.Location = new System.Drawing.Point(450, 264);
            this.txt_rStateOrProvinceCode.Name = "txt_rStateOrProvinceCode";
            this.ocrPasteControl1.SetPasteText(this.txt_rStateOrProvinceCode, true);
            this.txt_rStateOrProvinceCode.Properties.Mask.EditMask = "([A-Za-z]+\\s?)*[A-Za-z]";
            this.txt_rStateOrProvinceCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_rStateOrProvinceCode.Size = new System.Drawing.Size(203, 20);
            this.txt_rStateOrProvinceCode.StyleController = this.layoutControl1;
            this.txt_rStateOrProvinceCode.TabIndex = 20;

            this.enterNextControlExtender1.SetEnterNext(this.txt_sCity, true);
            regexContext84.AllowEmpty = false;
            regexContext84.EmptyMsg = "必填";
            regexContext84.ErrMsg = null;
            regexContext84.RegexExpression = null;
            regexContext84.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_sCity, regexContext84);
            this.txt_sCity.Location = new System.Drawing.Point(83, 280);
            this.txt_sCity.Name = "txt_sCity";
            this.ocrPasteControl1.SetPasteText(this.txt_sCity, true);
            this.txt_sCity.Size = new System.Drawing.Size(288, 20);
            this.txt_sCity.StyleController = this.layoutControl1;
            this.txt_sCity.TabIndex = 9;

            this.enterNextControlExtender1.SetEnterNext(this.btn_SearchR, false);
            regexContext85.EmptyMsg = null;
            regexContext85.ErrMsg = null;
            regexContext85.RegexExpression = null;
            regexContext85.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_SearchR, regexContext85);
            this.btn_SearchR.Location = new System.Drawing.Point(668, 238);
            this.btn_SearchR.Name = "btn_SearchR";
            this.ocrPasteControl1.SetPasteText(this.btn_SearchR, true);
            this.btn_SearchR.Size = new System.Drawing.Size(120, 22);
            this.btn_SearchR.StyleController = this.layoutControl1;
            this.btn_SearchR.TabIndex = 19;
            this.btn_SearchR.TabStop = false;
            this.btn_SearchR.Text = "(&R)";
            this.btn_SearchR.Click += new System.EventHandler(this.btn_SearchR_Click);

            this.enterNextControlExtender1.SetEnterNext(this.txt_sStateOrProvinceCode, true);
            regexContext86.EmptyMsg = null;
            regexContext86.ErrMsg = null;
            regexContext86.RegexExpression = null;
            regexContext86.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_sStateOrProvinceCode, regexContext86);
            this.txt_sStateOrProvinceCode.Location = new System.Drawing.Point(83, 256);
            this.txt_sStateOrProvinceCode.Name = "txt_sStateOrProvinceCode";
            this.ocrPasteControl1.SetPasteText(this.txt_sStateOrProvinceCode, true);
            this.txt_sStateOrProvinceCode.Size = new System.Drawing.Size(288, 20);
            this.txt_sStateOrProvinceCode.StyleController = this.layoutControl1;
            this.txt_sStateOrProvinceCode.TabIndex = 8;

            this.enterNextControlExtender1.SetEnterNext(this.btn_SearchS, false);
            regexContext87.EmptyMsg = null;
            regexContext87.ErrMsg = null;
            regexContext87.RegexExpression = null;
            regexContext87.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_SearchS, regexContext87);
            this.btn_SearchS.Location = new System.Drawing.Point(271, 230);
            this.btn_SearchS.Name = "btn_SearchS";
            this.ocrPasteControl1.SetPasteText(this.btn_SearchS, true);
            this.btn_SearchS.Size = new System.Drawing.Size(100, 22);
            this.btn_SearchS.StyleController = this.layoutControl1;
            this.btn_SearchS.TabIndex = 7;
            this.btn_SearchS.TabStop = false;
            this.btn_SearchS.Text = "(&S)";
            this.btn_SearchS.Click += new System.EventHandler(this.btn_SearchS_Click);

            this.enterNextControlExtender1.SetEnterNext(this.txt_rCompanyName, true);
            regexContext88.AllowEmpty = false;
            regexContext88.EmptyMsg = "必填";
            regexContext88.ErrMsg = null;
            regexContext88.RegexExpression = null;
            regexContext88.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_rCompanyName, regexContext88);
            this.txt_rCompanyName.Location = new System.Drawing.Point(450, 82);
            this.txt_rCompanyName.Name = "txt_rCompanyName";
            this.ocrPasteControl1.SetPasteText(this.txt_rCompanyName, true);
            this.txt_rCompanyName.Properties.MaxLength = 35;
            this.txt_rCompanyName.Size = new System.Drawing.Size(288, 20);
            this.txt_rCompanyName.StyleController = this.layoutControl1;
            this.txt_rCompanyName.TabIndex = 11;

            this.enterNextControlExtender1.SetEnterNext(this.txt_sCompanyName, true);
            regexContext89.AllowEmpty = false;
            regexContext89.EmptyMsg = "公司不能为空";
            regexContext89.ErrMsg = null;
            regexContext89.RegexExpression = null;
            regexContext89.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_sCompanyName, regexContext89);
            this.txt_sCompanyName.Location = new System.Drawing.Point(83, 74);
            this.txt_sCompanyName.Name = "txt_sCompanyName";
            this.ocrPasteControl1.SetPasteText(this.txt_sCompanyName, true);
            this.txt_sCompanyName.Properties.MaxLength = 35;
            this.txt_sCompanyName.Size = new System.Drawing.Size(179, 20);
            this.txt_sCompanyName.StyleController = this.layoutControl1;
            this.txt_sCompanyName.TabIndex = 0;

            this.enterNextControlExtender1.SetEnterNext(this.txt_rPhoneNumber, true);
            regexContext90.AllowEmpty = false;
            regexContext90.EmptyMsg = "必填";
            regexContext90.ErrMsg = null;
            regexContext90.RegexExpression = null;
            regexContext90.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_rPhoneNumber, regexContext90);
            this.txt_rPhoneNumber.Location = new System.Drawing.Point(450, 132);
            this.txt_rPhoneNumber.Name = "txt_rPhoneNumber";
            this.ocrPasteControl1.SetPasteText(this.txt_rPhoneNumber, true);
            this.txt_rPhoneNumber.Properties.MaxLength = 35;
            this.txt_rPhoneNumber.Size = new System.Drawing.Size(338, 20);
            this.txt_rPhoneNumber.StyleController = this.layoutControl1;
            this.txt_rPhoneNumber.TabIndex = 14;

            this.enterNextControlExtender1.SetEnterNext(this.txt_sPhoneNumber, true);
            regexContext91.AllowEmpty = false;
            regexContext91.EmptyMsg = "必填";
            regexContext91.ErrMsg = null;
            regexContext91.RegexExpression = null;
            regexContext91.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_sPhoneNumber, regexContext91);
            this.txt_sPhoneNumber.Location = new System.Drawing.Point(83, 124);
            this.txt_sPhoneNumber.Name = "txt_sPhoneNumber";
            this.ocrPasteControl1.SetPasteText(this.txt_sPhoneNumber, true);
            this.txt_sPhoneNumber.Properties.MaxLength = 35;
            this.txt_sPhoneNumber.Size = new System.Drawing.Size(288, 20);
            this.txt_sPhoneNumber.StyleController = this.layoutControl1;
            this.txt_sPhoneNumber.TabIndex = 3;

            this.enterNextControlExtender1.SetEnterNext(this.btn_submit, true);
            regexContext92.EmptyMsg = null;
            regexContext92.ErrMsg = null;
            regexContext92.RegexExpression = null;
            regexContext92.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_submit, regexContext92);
            this.btn_submit.Location = new System.Drawing.Point(826, 288);
            this.btn_submit.MinimumSize = new System.Drawing.Size(0, 47);
            this.btn_submit.Name = "btn_submit";
            this.ocrPasteControl1.SetPasteText(this.btn_submit, true);
            this.btn_submit.Size = new System.Drawing.Size(136, 47);
            this.btn_submit.StyleController = this.layoutControl1;
            this.btn_submit.TabIndex = 53;
            this.btn_submit.TabStop = false;
            this.btn_submit.Text = "提交(F10)";
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);

            this.enterNextControlExtender1.SetEnterNext(this.txt_sPersonName, true);
            regexContext93.AllowEmpty = false;
            regexContext93.EmptyMsg = "必填";
            regexContext93.ErrMsg = null;
            regexContext93.RegexExpression = null;
            regexContext93.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_sPersonName, regexContext93);
            this.txt_sPersonName.Location = new System.Drawing.Point(83, 100);
            this.txt_sPersonName.Name = "txt_sPersonName";
            this.ocrPasteControl1.SetPasteText(this.txt_sPersonName, true);
            this.txt_sPersonName.Properties.MaxLength = 35;
            this.txt_sPersonName.Size = new System.Drawing.Size(288, 20);
            this.txt_sPersonName.StyleController = this.layoutControl1;
            this.txt_sPersonName.TabIndex = 2;

            this.enterNextControlExtender1.SetEnterNext(this.cmb_AccountNumber, true);
            regexContext94.AllowEmpty = false;
            regexContext94.EmptyMsg = "必填";
            regexContext94.ErrMsg = "必填";
            regexContext94.RegexExpression = "^(?!请选择账号).*$";
            regexContext94.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_AccountNumber, regexContext94);
            this.cmb_AccountNumber.Location = new System.Drawing.Point(83, 455);
            this.cmb_AccountNumber.Name = "cmb_AccountNumber";
            this.ocrPasteControl1.SetPasteText(this.cmb_AccountNumber, true);
            this.cmb_AccountNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_AccountNumber.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("AccountNumber", "账号")});
            this.cmb_AccountNumber.Properties.DisplayMember = "AccountNumber";
            this.cmb_AccountNumber.Properties.DropDownRows = 10;
            this.cmb_AccountNumber.Properties.NullText = "请选择账号";
            this.cmb_AccountNumber.Properties.ValueMember = "Id";
            this.cmb_AccountNumber.Size = new System.Drawing.Size(295, 20);
            this.cmb_AccountNumber.StyleController = this.layoutControl1;
            this.cmb_AccountNumber.TabIndex = 25;
            this.cmb_AccountNumber.EditValueChanged += new System.EventHandler(this.cmb_AccountNumber_EditValueChanged);

            this.cmb_sCountryCode.EditValue = "HK";
            this.enterNextControlExtender1.SetEnterNext(this.cmb_sCountryCode, true);
            regexContext95.EmptyMsg = null;
            regexContext95.ErrMsg = null;
            regexContext95.RegexExpression = null;
            regexContext95.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_sCountryCode, regexContext95);
            this.cmb_sCountryCode.Location = new System.Drawing.Point(83, 230);
            this.cmb_sCountryCode.Name = "cmb_sCountryCode";
            this.ocrPasteControl1.SetPasteText(this.cmb_sCountryCode, true);
            this.cmb_sCountryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_sCountryCode.Properties.DisplayMember = "CountryCode";
            this.cmb_sCountryCode.Properties.NullText = "";
            this.cmb_sCountryCode.Properties.PopupView = this.gridLookUpEdit1View;
            this.cmb_sCountryCode.Properties.ValueMember = "CountryCode";
            this.cmb_sCountryCode.Size = new System.Drawing.Size(174, 20);
            this.cmb_sCountryCode.StyleController = this.layoutControl1;
            this.cmb_sCountryCode.TabIndex = 6;

            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn12});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridColumn7.Caption = "代码";
            this.gridColumn7.FieldName = "CountryCode";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn8.Caption = "名称";
            this.gridColumn8.FieldName = "CountryName";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn12.Caption = "中文名称";
            this.gridColumn12.FieldName = "CountryNameCn";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 2;

            this.enterNextControlExtender1.SetEnterNext(this.cmb_rCountryCode, true);
            regexContext96.EmptyMsg = null;
            regexContext96.ErrMsg = null;
            regexContext96.RegexExpression = null;
            regexContext96.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_rCountryCode, regexContext96);
            this.cmb_rCountryCode.Location = new System.Drawing.Point(450, 238);
            this.cmb_rCountryCode.Name = "cmb_rCountryCode";
            this.ocrPasteControl1.SetPasteText(this.cmb_rCountryCode, true);
            this.cmb_rCountryCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_rCountryCode.Properties.DisplayMember = "CountryCode";
            this.cmb_rCountryCode.Properties.NullText = "";
            this.cmb_rCountryCode.Properties.PopupView = this.gridView3;
            this.cmb_rCountryCode.Properties.ValueMember = "CountryCode";
            this.cmb_rCountryCode.Size = new System.Drawing.Size(204, 20);
            this.cmb_rCountryCode.StyleController = this.layoutControl1;
            this.cmb_rCountryCode.TabIndex = 18;

            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.Caption = "代码";
            this.gridColumn1.FieldName = "CountryCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn2.Caption = "名称";
            this.gridColumn2.FieldName = "CountryName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn3.Caption = "中文名称";
            this.gridColumn3.FieldName = "CountryNameCn";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;

            this.enterNextControlExtender1.SetEnterNext(this.cmb_PackagingType, true);
            regexContext97.EmptyMsg = null;
            regexContext97.ErrMsg = null;
            regexContext97.RegexExpression = null;
            regexContext97.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_PackagingType, regexContext97);
            this.cmb_PackagingType.Location = new System.Drawing.Point(83, 431);
            this.cmb_PackagingType.Name = "cmb_PackagingType";
            this.ocrPasteControl1.SetPasteText(this.cmb_PackagingType, true);
            this.cmb_PackagingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_PackagingType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ccode", "代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cname", "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ccnname", "中文名称")});
            this.cmb_PackagingType.Properties.DisplayMember = "Cname";
            this.cmb_PackagingType.Properties.DropDownRows = 10;
            this.cmb_PackagingType.Properties.NullText = "请选择包装";
            this.cmb_PackagingType.Properties.ValueMember = "Id";
            this.cmb_PackagingType.Size = new System.Drawing.Size(323, 20);
            this.cmb_PackagingType.StyleController = this.layoutControl1;
            this.cmb_PackagingType.TabIndex = 24;
            this.cmb_PackagingType.EditValueChanged += new System.EventHandler(this.cmb_PackagingType_EditValueChanged);

            this.enterNextControlExtender1.SetEnterNext(this.cmb_ServiceType, true);
            regexContext98.EmptyMsg = null;
            regexContext98.ErrMsg = null;
            regexContext98.RegexExpression = null;
            regexContext98.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_ServiceType, regexContext98);
            this.cmb_ServiceType.Location = new System.Drawing.Point(83, 407);
            this.cmb_ServiceType.Name = "cmb_ServiceType";
            this.ocrPasteControl1.SetPasteText(this.cmb_ServiceType, true);
            this.cmb_ServiceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ServiceType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ccode", "代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cname", "名称"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ccnname", "中文名称")});
            this.cmb_ServiceType.Properties.DisplayMember = "Cname";
            this.cmb_ServiceType.Properties.DropDownRows = 10;
            this.cmb_ServiceType.Properties.NullText = "请选择服务";
            this.cmb_ServiceType.Properties.ValueMember = "Id";
            this.cmb_ServiceType.Size = new System.Drawing.Size(323, 20);
            this.cmb_ServiceType.StyleController = this.layoutControl1;
            this.cmb_ServiceType.TabIndex = 23;
            this.cmb_ServiceType.EditValueChanged += new System.EventHandler(this.cmb_ServiceType_EditValueChanged);

            this.enterNextControlExtender1.SetEnterNext(this.txt_SpecialInstructions, true);
            regexContext99.EmptyMsg = null;
            regexContext99.ErrMsg = null;
            regexContext99.RegexExpression = null;
            regexContext99.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_SpecialInstructions, regexContext99);
            this.txt_SpecialInstructions.Location = new System.Drawing.Point(473, 426);
            this.txt_SpecialInstructions.Name = "txt_SpecialInstructions";
            this.ocrPasteControl1.SetPasteText(this.txt_SpecialInstructions, true);
            this.txt_SpecialInstructions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_SpecialInstructions.Properties.PopupFormMinSize = new System.Drawing.Size(600, 400);
            this.txt_SpecialInstructions.Size = new System.Drawing.Size(117, 20);
            this.txt_SpecialInstructions.StyleController = this.layoutControl1;
            this.txt_SpecialInstructions.TabIndex = 41;

            this.enterNextControlExtender1.SetEnterNext(this.txt_DeclarationStatement, true);
            regexContext100.EmptyMsg = null;
            regexContext100.ErrMsg = null;
            regexContext100.RegexExpression = null;
            regexContext100.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_DeclarationStatement, regexContext100);
            this.txt_DeclarationStatement.Location = new System.Drawing.Point(645, 426);
            this.txt_DeclarationStatement.Name = "txt_DeclarationStatement";
            this.ocrPasteControl1.SetPasteText(this.txt_DeclarationStatement, true);
            this.txt_DeclarationStatement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txt_DeclarationStatement.Properties.PopupFormMinSize = new System.Drawing.Size(600, 400);
            this.txt_DeclarationStatement.Size = new System.Drawing.Size(155, 20);
            this.txt_DeclarationStatement.StyleController = this.layoutControl1;
            this.txt_DeclarationStatement.TabIndex = 42;

            this.enterNextControlExtender1.SetEnterNext(this.txt_sStreetLines1, false);
            regexContext101.EmptyMsg = null;
            regexContext101.ErrMsg = null;
            regexContext101.RegexExpression = null;
            regexContext101.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_sStreetLines1, regexContext101);
            this.txt_sStreetLines1.Location = new System.Drawing.Point(83, 148);
            this.txt_sStreetLines1.Name = "txt_sStreetLines1";
            this.ocrPasteControl1.SetPasteText(this.txt_sStreetLines1, true);
            this.txt_sStreetLines1.Properties.MaxLength = 120;
            this.txt_sStreetLines1.Size = new System.Drawing.Size(288, 78);
        }
        #endregion
    }
}
