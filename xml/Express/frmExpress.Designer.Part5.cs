/*
 * Sets up the customs invoice fields, the item grid's columns and the layout, and hooks up their
 * events.
 */
namespace xml.Express
{
	partial class frmExpress
	{
		private void InitializeComponentPart5()
		{
			GlobalControl.ValidateExtender.RegexContext regexContext91 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext92 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext93 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext94 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext95 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext96 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext97 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext98 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext99 = new GlobalControl.ValidateExtender.RegexContext();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
			GlobalControl.ValidateExtender.RegexContext regexContext100 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext101 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext102 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext103 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext104 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext105 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext106 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext107 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext108 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext109 = new GlobalControl.ValidateExtender.RegexContext();
			GlobalControl.ValidateExtender.RegexContext regexContext110 = new GlobalControl.ValidateExtender.RegexContext();
			this.chkenable_paperless.StyleController = this.layoutControl3;
			this.chkenable_paperless.TabIndex = 57;
			this.enterNextControlExtender1.SetEnterNext(this.btnShowSoldTo, true);
			regexContext91.EmptyMsg = null;
			regexContext91.ErrMsg = null;
			regexContext91.RegexExpression = null;
			regexContext91.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender2.SetError(this.btnShowSoldTo, regexContext91);
			regexContext92.EmptyMsg = null;
			regexContext92.ErrMsg = null;
			regexContext92.RegexExpression = null;
			regexContext92.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender1.SetError(this.btnShowSoldTo, regexContext92);
			this.btnShowSoldTo.Location = new System.Drawing.Point(453, 12);
			this.btnShowSoldTo.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.btnShowSoldTo.Name = "btnShowSoldTo";
			this.ocrPasteControl1.SetPasteText(this.btnShowSoldTo, true);
			this.ocrPasteExtender1.SetPasteText(this.btnShowSoldTo, true);
			this.btnShowSoldTo.Size = new System.Drawing.Size(31, 22);
			this.btnShowSoldTo.StyleController = this.layoutControl3;
			this.btnShowSoldTo.TabIndex = 56;
			this.btnShowSoldTo.TabStop = false;
			this.btnShowSoldTo.Text = "(M)";
			this.btnShowSoldTo.Click += new System.EventHandler(this.btnShowSoldTo_Click);
			this.chksold_to_is_receiver.EditValue = true;
			this.enterNextControlExtender1.SetEnterNext(this.chksold_to_is_receiver, true);
			regexContext93.EmptyMsg = null;
			regexContext93.ErrMsg = null;
			regexContext93.RegexExpression = null;
			regexContext93.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender1.SetError(this.chksold_to_is_receiver, regexContext93);
			regexContext94.EmptyMsg = null;
			regexContext94.ErrMsg = null;
			regexContext94.RegexExpression = null;
			regexContext94.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender2.SetError(this.chksold_to_is_receiver, regexContext94);
			this.chksold_to_is_receiver.Location = new System.Drawing.Point(233, 12);
			this.chksold_to_is_receiver.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.chksold_to_is_receiver.Name = "chksold_to_is_receiver";
			this.ocrPasteControl1.SetPasteText(this.chksold_to_is_receiver, true);
			this.ocrPasteExtender1.SetPasteText(this.chksold_to_is_receiver, true);
			this.chksold_to_is_receiver.Properties.Caption = "进口商（买方）与”收件人“相同";
			this.chksold_to_is_receiver.Size = new System.Drawing.Size(216, 21);
			this.chksold_to_is_receiver.StyleController = this.layoutControl3;
			this.chksold_to_is_receiver.TabIndex = 53;
			this.chksold_to_is_receiver.CheckedChanged += new System.EventHandler(this.chksold_to_is_receiver_CheckedChanged);
			this.enterNextControlExtender1.SetEnterNext(this.txtspecial_instructions, true);
			regexContext95.EmptyMsg = null;
			regexContext95.ErrMsg = null;
			regexContext95.RegexExpression = null;
			regexContext95.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender2.SetError(this.txtspecial_instructions, regexContext95);
			regexContext96.EmptyMsg = null;
			regexContext96.ErrMsg = null;
			regexContext96.RegexExpression = null;
			regexContext96.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender1.SetError(this.txtspecial_instructions, regexContext96);
			this.txtspecial_instructions.Location = new System.Drawing.Point(86, 71);
			this.txtspecial_instructions.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.txtspecial_instructions.Name = "txtspecial_instructions";
			this.ocrPasteExtender1.SetPasteText(this.txtspecial_instructions, true);
			this.ocrPasteControl1.SetPasteText(this.txtspecial_instructions, true);
			this.txtspecial_instructions.Size = new System.Drawing.Size(200, 54);
			this.txtspecial_instructions.StyleController = this.layoutControl3;
			this.txtspecial_instructions.TabIndex = 59;
			this.enterNextControlExtender1.SetEnterNext(this.txtinvoice_number, true);
			regexContext97.EmptyMsg = null;
			regexContext97.ErrMsg = null;
			regexContext97.RegexExpression = null;
			regexContext97.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender2.SetError(this.txtinvoice_number, regexContext97);
			regexContext98.EmptyMsg = null;
			regexContext98.ErrMsg = null;
			regexContext98.RegexExpression = null;
			regexContext98.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender1.SetError(this.txtinvoice_number, regexContext98);
			this.txtinvoice_number.Location = new System.Drawing.Point(86, 12);
			this.txtinvoice_number.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.txtinvoice_number.Name = "txtinvoice_number";
			this.ocrPasteControl1.SetPasteText(this.txtinvoice_number, true);
			this.ocrPasteExtender1.SetPasteText(this.txtinvoice_number, true);
			this.txtinvoice_number.Size = new System.Drawing.Size(143, 24);
			this.txtinvoice_number.StyleController = this.layoutControl3;
			this.txtinvoice_number.TabIndex = 52;
			this.dgvCustomsItems.Cursor = System.Windows.Forms.Cursors.Default;
			this.dgvCustomsItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.enterNextControlExtender1.SetEnterNext(this.dgvCustomsItems, true);
			this.dgvCustomsItems.Location = new System.Drawing.Point(12, 136);
			this.dgvCustomsItems.MainView = this.gridView6;
			this.dgvCustomsItems.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.dgvCustomsItems.Name = "dgvCustomsItems";
			this.ocrPasteControl1.SetPasteText(this.dgvCustomsItems, true);
			this.ocrPasteExtender1.SetPasteText(this.dgvCustomsItems, true);
			this.dgvCustomsItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.glquantity_unit,
            this.glcurrency,
            this.glorigin_countrycode,
            this.repositoryItemSpinEdit1,
            this.repositoryItemUserSpinEdit1,
            this.repositoryItemUserSpinEdit2,
            this.repositoryItemUserSpinEdit3,
            this.repositoryItemUserSpinEdit4,
            this.rpiImportHSCode,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemHyperLinkEdit1});
			this.dgvCustomsItems.Size = new System.Drawing.Size(1183, 45);
			this.dgvCustomsItems.TabIndex = 67;
			this.dgvCustomsItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
			this.dgvCustomsItems.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl_ProcessGridKey);
			this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn28,
            this.gridColumn2,
            this.gridColumn9,
            this.gridColumn3,
            this.colcurrency,
            this.gridColumn4,
            this.gridColumn5,
            this.custom_import_hscode,
            this.gridColumn11,
            this.gridColumn24,
            this.gridColumn7,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn8});
			this.gridView6.GridControl = this.dgvCustomsItems;
			this.gridView6.IndicatorWidth = 30;
			this.gridView6.Name = "gridView6";
			this.gridView6.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView6.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView6.OptionsBehavior.FocusLeaveOnTab = true;
			this.gridView6.OptionsNavigation.AutoFocusNewRow = true;
			this.gridView6.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
			this.gridView6.OptionsView.ColumnAutoWidth = false;
			this.gridView6.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gridView6.OptionsView.ShowGroupPanel = false;
			this.gridView6.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
			this.gridView6.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView6_CustomDrawRowIndicator);
			this.gridView6.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView6_InitNewRow);
			this.gridView6.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView6_CellValueChanged);
			this.gridView6.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView6_InvalidRowException);
			this.gridView6.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView6_ValidatingEditor);
			this.gridColumn1.Caption = "英文品名";
			this.gridColumn1.FieldName = "description";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 99;
			this.gridColumn28.Caption = "中文品名";
			this.gridColumn28.ColumnEdit = this.repositoryItemHyperLinkEdit1;
			this.gridColumn28.FieldName = "cn_description";
			this.gridColumn28.Name = "gridColumn28";
			this.gridColumn28.Visible = true;
			this.gridColumn28.VisibleIndex = 1;
			this.gridColumn28.Width = 88;
			this.repositoryItemHyperLinkEdit1.AutoHeight = false;
			this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
			this.repositoryItemHyperLinkEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.repositoryItemHyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repositoryItemHyperLinkEdit1_OpenLink);
			this.gridColumn2.Caption = "数量";
			this.gridColumn2.ColumnEdit = this.repositoryItemUserSpinEdit4;
			this.gridColumn2.FieldName = "quantity";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			this.gridColumn2.Width = 99;
			this.repositoryItemUserSpinEdit4.AutoHeight = false;
			this.repositoryItemUserSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemUserSpinEdit4.DisplayFormat.FormatString = "d";
			this.repositoryItemUserSpinEdit4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemUserSpinEdit4.Mask.EditMask = "d";
			this.repositoryItemUserSpinEdit4.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
			this.repositoryItemUserSpinEdit4.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.repositoryItemUserSpinEdit4.Name = "repositoryItemUserSpinEdit4";
			this.gridColumn9.Caption = "数量单位";
			this.gridColumn9.ColumnEdit = this.glquantity_unit;
			this.gridColumn9.FieldName = "quantity_unit";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 3;
			this.gridColumn9.Width = 143;
			this.glquantity_unit.AutoHeight = false;
			this.glquantity_unit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.glquantity_unit.ImmediatePopup = true;
			this.glquantity_unit.Name = "glquantity_unit";
			this.glquantity_unit.NullText = "";
			this.glquantity_unit.PopupView = this.repositoryItemGridLookUpEdit1View;
			this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20});
			this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
			this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.gridColumn20.Caption = "数量单位";
			this.gridColumn20.FieldName = "Display";
			this.gridColumn20.Name = "gridColumn20";
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 0;
			this.gridColumn3.Caption = "单价";
			this.gridColumn3.ColumnEdit = this.repositoryItemUserSpinEdit1;
			this.gridColumn3.DisplayFormat.FormatString = "0.000";
			this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.gridColumn3.FieldName = "value";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 4;
			this.gridColumn3.Width = 91;
			this.repositoryItemUserSpinEdit1.AutoHeight = false;
			this.repositoryItemUserSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemUserSpinEdit1.Mask.EditMask = "n3";
			this.repositoryItemUserSpinEdit1.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
			this.repositoryItemUserSpinEdit1.Name = "repositoryItemUserSpinEdit1";
			this.colcurrency.Caption = "币种";
			this.colcurrency.ColumnEdit = this.glcurrency;
			this.colcurrency.FieldName = "currency";
			this.colcurrency.Name = "colcurrency";
			this.colcurrency.Visible = true;
			this.colcurrency.VisibleIndex = 5;
			this.colcurrency.Width = 91;
			this.glcurrency.AutoHeight = false;
			this.glcurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.glcurrency.Name = "glcurrency";
			this.glcurrency.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.gridColumn4.Caption = "总重量";
			this.gridColumn4.ColumnEdit = this.repositoryItemUserSpinEdit3;
			this.gridColumn4.FieldName = "weight";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 6;
			this.gridColumn4.Width = 91;
			this.repositoryItemUserSpinEdit3.AutoHeight = false;
			this.repositoryItemUserSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemUserSpinEdit3.DisplayFormat.FormatString = "n3";
			this.repositoryItemUserSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.repositoryItemUserSpinEdit3.Mask.EditMask = "n3";
			this.repositoryItemUserSpinEdit3.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
			this.repositoryItemUserSpinEdit3.Name = "repositoryItemUserSpinEdit3";
			this.gridColumn5.Caption = "海关编码";
			this.gridColumn5.FieldName = "hscode";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 7;
			this.gridColumn5.Width = 91;
			this.custom_import_hscode.Caption = "进口海关编码";
			this.custom_import_hscode.ColumnEdit = this.rpiImportHSCode;
			this.custom_import_hscode.FieldName = "import_hscode";
			this.custom_import_hscode.Name = "custom_import_hscode";
			this.custom_import_hscode.Visible = true;
			this.custom_import_hscode.VisibleIndex = 8;
			this.custom_import_hscode.Width = 115;
			this.rpiImportHSCode.AutoHeight = false;
			this.rpiImportHSCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "find", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, serializableAppearanceObject17, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.rpiImportHSCode.Name = "rpiImportHSCode";
			this.rpiImportHSCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpiImportHSCode_ButtonClick);
			this.gridColumn11.Caption = "材质";
			this.gridColumn11.FieldName = "material";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.OptionsEditForm.Caption = "请输入";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 9;
			this.gridColumn24.Caption = "用途";
			this.gridColumn24.FieldName = "purpose";
			this.gridColumn24.Name = "gridColumn24";
			this.gridColumn24.OptionsEditForm.Caption = "请输入";
			this.gridColumn24.Visible = true;
			this.gridColumn24.VisibleIndex = 10;
			this.gridColumn7.Caption = "商家产品ID";
			this.gridColumn7.ColumnEdit = this.repositoryItemTextEdit1;
			this.gridColumn7.FieldName = "merchant_product_id";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.ToolTip = "自 2026 年 11 月 1 日起，欧盟强制要求商品明细提供该产品标识符以完成进口清关";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 11;
			this.gridColumn7.Width = 100;
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			this.repositoryItemTextEdit1.NullText = "SKU";
			this.gridColumn30.Caption = "制造商产品ID";
			this.gridColumn30.ColumnEdit = this.repositoryItemTextEdit2;
			this.gridColumn30.FieldName = "manufacturer_product_id";
			this.gridColumn30.Name = "gridColumn30";
			this.gridColumn30.ToolTip = "自 2026 年 11 月 1 日起，欧盟强制要求商品明细提供该产品标识符以完成进口清关";
			this.gridColumn30.Visible = true;
			this.gridColumn30.VisibleIndex = 12;
			this.gridColumn30.Width = 100;
			this.repositoryItemTextEdit2.AutoHeight = false;
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			this.repositoryItemTextEdit2.NullText = "序列号/型号/料号";
			this.gridColumn31.Caption = "标准化产品ID";
			this.gridColumn31.ColumnEdit = this.repositoryItemTextEdit3;
			this.gridColumn31.FieldName = "standard_product_id";
			this.gridColumn31.Name = "gridColumn31";
			this.gridColumn31.ToolTip = "自 2026 年 11 月 1 日起，欧盟强制要求商品明细提供该产品标识符以完成进口清关";
			this.gridColumn31.Visible = true;
			this.gridColumn31.VisibleIndex = 13;
			this.gridColumn31.Width = 100;
			this.repositoryItemTextEdit3.AutoHeight = false;
			this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
			this.repositoryItemTextEdit3.NullText = "EAN/UPC/GTIN/ISBN";
			this.gridColumn8.Caption = "生产地";
			this.gridColumn8.ColumnEdit = this.glorigin_countrycode;
			this.gridColumn8.FieldName = "origin_countrycode";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 14;
			this.gridColumn8.Width = 99;
			this.glorigin_countrycode.AutoHeight = false;
			this.glorigin_countrycode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.glorigin_countrycode.Name = "glorigin_countrycode";
			this.glorigin_countrycode.NullText = "";
			this.glorigin_countrycode.PopupView = this.gridView1;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22,
            this.gridColumn23});
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridColumn22.Caption = "二字码";
			this.gridColumn22.FieldName = "Col001";
			this.gridColumn22.Name = "gridColumn22";
			this.gridColumn22.Visible = true;
			this.gridColumn22.VisibleIndex = 0;
			this.gridColumn23.Caption = "国家名";
			this.gridColumn23.FieldName = "Col002";
			this.gridColumn23.Name = "gridColumn23";
			this.gridColumn23.Visible = true;
			this.gridColumn23.VisibleIndex = 1;
			this.repositoryItemSpinEdit1.AutoHeight = false;
			this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
			this.repositoryItemUserSpinEdit2.AutoHeight = false;
			this.repositoryItemUserSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemUserSpinEdit2.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
			this.repositoryItemUserSpinEdit2.Name = "repositoryItemUserSpinEdit2";
			this.txtreason_for_export.EditValue = "";
			this.enterNextControlExtender1.SetEnterNext(this.txtreason_for_export, true);
			regexContext99.EmptyMsg = null;
			regexContext99.ErrMsg = null;
			regexContext99.RegexExpression = null;
			regexContext99.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender1.SetError(this.txtreason_for_export, regexContext99);
			regexContext100.EmptyMsg = null;
			regexContext100.ErrMsg = null;
			regexContext100.RegexExpression = null;
			regexContext100.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender2.SetError(this.txtreason_for_export, regexContext100);
			this.txtreason_for_export.Location = new System.Drawing.Point(86, 41);
			this.txtreason_for_export.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.txtreason_for_export.Name = "txtreason_for_export";
			this.ocrPasteControl1.SetPasteText(this.txtreason_for_export, true);
			this.ocrPasteExtender1.SetPasteText(this.txtreason_for_export, true);
			this.txtreason_for_export.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtreason_for_export.Properties.Items.AddRange(new object[] {
            "Gift",
            "Intercompany Data",
            "Sale",
            "Sample",
            "Other"});
			this.txtreason_for_export.Properties.PopupSizeable = true;
			this.txtreason_for_export.Size = new System.Drawing.Size(143, 24);
			this.txtreason_for_export.StyleController = this.layoutControl3;
			this.txtreason_for_export.TabIndex = 55;
			this.txtterms_of_shipment.EditValue = "";
			this.enterNextControlExtender1.SetEnterNext(this.txtterms_of_shipment, true);
			regexContext101.EmptyMsg = null;
			regexContext101.ErrMsg = null;
			regexContext101.RegexExpression = null;
			regexContext101.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender2.SetError(this.txtterms_of_shipment, regexContext101);
			regexContext102.EmptyMsg = null;
			regexContext102.ErrMsg = null;
			regexContext102.RegexExpression = null;
			regexContext102.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender1.SetError(this.txtterms_of_shipment, regexContext102);
			this.txtterms_of_shipment.Location = new System.Drawing.Point(307, 40);
			this.txtterms_of_shipment.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.txtterms_of_shipment.Name = "txtterms_of_shipment";
			this.ocrPasteExtender1.SetPasteText(this.txtterms_of_shipment, true);
			this.ocrPasteControl1.SetPasteText(this.txtterms_of_shipment, true);
			this.txtterms_of_shipment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtterms_of_shipment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "贸易条款")});
			this.txtterms_of_shipment.Properties.NullText = "";
			this.txtterms_of_shipment.Size = new System.Drawing.Size(177, 24);
			this.txtterms_of_shipment.StyleController = this.layoutControl3;
			this.txtterms_of_shipment.TabIndex = 56;
			this.txtdeclaration_statement.EditValue = "";
			this.enterNextControlExtender1.SetEnterNext(this.txtdeclaration_statement, true);
			regexContext103.EmptyMsg = null;
			regexContext103.ErrMsg = null;
			regexContext103.RegexExpression = null;
			regexContext103.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender2.SetError(this.txtdeclaration_statement, regexContext103);
			regexContext104.EmptyMsg = null;
			regexContext104.ErrMsg = null;
			regexContext104.RegexExpression = null;
			regexContext104.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender1.SetError(this.txtdeclaration_statement, regexContext104);
			this.txtdeclaration_statement.Location = new System.Drawing.Point(364, 71);
			this.txtdeclaration_statement.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.txtdeclaration_statement.Name = "txtdeclaration_statement";
			this.ocrPasteExtender1.SetPasteText(this.txtdeclaration_statement, true);
			this.ocrPasteControl1.SetPasteText(this.txtdeclaration_statement, true);
			this.txtdeclaration_statement.Properties.NullText = "I hereby certify that the information on this invoice is true and correct and the contents and value of this shipment is as stated above.";
			this.txtdeclaration_statement.Size = new System.Drawing.Size(202, 54);
			this.txtdeclaration_statement.StyleController = this.layoutControl3;
			this.txtdeclaration_statement.TabIndex = 60;
			this.enterNextControlExtender1.SetEnterNext(this.txttariff, true);
			regexContext105.EmptyMsg = null;
			regexContext105.ErrMsg = null;
			regexContext105.RegexExpression = null;
			regexContext105.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender2.SetError(this.txttariff, regexContext105);
			regexContext106.EmptyMsg = null;
			regexContext106.ErrMsg = null;
			regexContext106.RegexExpression = null;
			regexContext106.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender1.SetError(this.txttariff, regexContext106);
			this.txttariff.Location = new System.Drawing.Point(919, 84);
			this.txttariff.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.txttariff.MaximumSize = new System.Drawing.Size(96, 0);
			this.txttariff.Name = "txttariff";
			this.ocrPasteControl1.SetPasteText(this.txttariff, true);
			this.ocrPasteExtender1.SetPasteText(this.txttariff, true);
			this.txttariff.Properties.Appearance.Options.UseTextOptions = true;
			this.txttariff.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txttariff.Properties.DisplayFormat.FormatString = "0.000";
			this.txttariff.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txttariff.Properties.MaskSettings.Set("mask", "n3");
			this.txttariff.Properties.ReadOnly = true;
			this.txttariff.Size = new System.Drawing.Size(89, 24);
			this.txttariff.StyleController = this.layoutControl3;
			this.txttariff.TabIndex = 66;
			this.enterNextControlExtender1.SetEnterNext(this.txtother_fee_instructions, true);
			regexContext107.EmptyMsg = null;
			regexContext107.ErrMsg = null;
			regexContext107.RegexExpression = null;
			regexContext107.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender2.SetError(this.txtother_fee_instructions, regexContext107);
			regexContext108.EmptyMsg = null;
			regexContext108.ErrMsg = null;
			regexContext108.RegexExpression = null;
			regexContext108.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender1.SetError(this.txtother_fee_instructions, regexContext108);
			this.txtother_fee_instructions.Location = new System.Drawing.Point(644, 71);
			this.txtother_fee_instructions.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.txtother_fee_instructions.Name = "txtother_fee_instructions";
			this.ocrPasteExtender1.SetPasteText(this.txtother_fee_instructions, true);
			this.ocrPasteControl1.SetPasteText(this.txtother_fee_instructions, true);
			this.txtother_fee_instructions.Size = new System.Drawing.Size(197, 54);
			this.txtother_fee_instructions.StyleController = this.layoutControl3;
			this.txtother_fee_instructions.TabIndex = 61;
			this.txtdiscount_charges.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.enterNextControlExtender1.SetEnterNext(this.txtdiscount_charges, true);
			regexContext109.EmptyMsg = null;
			regexContext109.ErrMsg = null;
			regexContext109.RegexExpression = null;
			regexContext109.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender1.SetError(this.txtdiscount_charges, regexContext109);
			regexContext110.EmptyMsg = null;
			regexContext110.ErrMsg = null;
			regexContext110.RegexExpression = null;
			regexContext110.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
			this.userDXValidateExtender2.SetError(this.txtdiscount_charges, regexContext110);
			this.txtdiscount_charges.Location = new System.Drawing.Point(1096, 12);
			this.txtdiscount_charges.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.txtdiscount_charges.Name = "txtdiscount_charges";
			this.ocrPasteControl1.SetPasteText(this.txtdiscount_charges, true);
			this.ocrPasteExtender1.SetPasteText(this.txtdiscount_charges, true);
			this.txtdiscount_charges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtdiscount_charges.Properties.DisplayFormat.FormatString = "0.000";
			this.txtdiscount_charges.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtdiscount_charges.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.txtdiscount_charges.Properties.Mask.EditMask = "n3";
			this.txtdiscount_charges.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
			this.txtdiscount_charges.Size = new System.Drawing.Size(99, 24);
			this.txtdiscount_charges.StyleController = this.layoutControl3;
			this.txtdiscount_charges.TabIndex = 63;
			this.txtdiscount_charges.EditValueChanged += new System.EventHandler(this.txtdiscount_charges_EditValueChanged);
			this.btnOptimizeInvoice.Location = new System.Drawing.Point(1092, 108);
			this.btnOptimizeInvoice.MaximumSize = new System.Drawing.Size(93, 0);
			this.btnOptimizeInvoice.Name = "btnOptimizeInvoice";
			this.btnOptimizeInvoice.Size = new System.Drawing.Size(93, 24);
			this.btnOptimizeInvoice.StyleController = this.layoutControl3;
			this.btnOptimizeInvoice.TabIndex = 69;
			this.btnOptimizeInvoice.Text = "发票明细优化";
			this.btnOptimizeInvoice.Click += new System.EventHandler(this.btnOptimizeInvoice_Click);
			this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
			this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup4.GroupBordersVisible = false;
			this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem40,
            this.layoutControlItem38,
            this.layoutControlItem42,
            this.lytSoldToDetail,
            this.layoutControlItem36,
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem69,
            this.layoutControlItem53,
            this.layoutControlGroup2,
            this.layoutControlItem47,
            this.emptySpaceItem10,
            this.layoutControlItem75,
            this.emptySpaceItem11,
            this.layoutControlItem82,
            this.layoutControlItem62,
            this.layoutControlItem55,
            this.layoutControlItem87,
            this.emptySpaceItem8,
            this.emptySpaceItem13,
            this.layoutControlItem92,
            this.layoutControlItem94,
            this.emptySpaceItem15,
            this.emptySpaceItem16});
			this.layoutControlGroup4.Name = "Root";
			this.layoutControlGroup4.Size = new System.Drawing.Size(1207, 193);
			this.layoutControlGroup4.TextVisible = false;
			this.layoutControlItem40.Control = this.dgvCustomsItems;
			this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
			this.layoutControlItem40.Location = new System.Drawing.Point(0, 124);
			this.layoutControlItem40.Name = "layoutControlItem40";
			this.layoutControlItem40.Size = new System.Drawing.Size(1187, 49);
			this.layoutControlItem40.TextVisible = false;
			this.layoutControlItem38.Control = this.txtreason_for_export;
			this.layoutControlItem38.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem38.CustomizationFormText = "出口原因";
			this.layoutControlItem38.Location = new System.Drawing.Point(0, 28);
			this.layoutControlItem38.Name = "layoutControlItem38";
			this.layoutControlItem38.Size = new System.Drawing.Size(221, 31);
			this.layoutControlItem38.Text = "出口原因";
			this.layoutControlItem38.TextSize = new System.Drawing.Size(70, 17);
			this.layoutControlItem38.TrimClientAreaToControl = false;
			this.layoutControlItem42.Control = this.txtterms_of_shipment;
			this.layoutControlItem42.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem42.CustomizationFormText = "条款";
			this.layoutControlItem42.Location = new System.Drawing.Point(221, 26);
			this.layoutControlItem42.Name = "layoutControlItem42";
			this.layoutControlItem42.Size = new System.Drawing.Size(255, 33);
			this.layoutControlItem42.Text = "贸易条款";
			this.layoutControlItem42.TextSize = new System.Drawing.Size(70, 17);
			this.layoutControlItem42.TrimClientAreaToControl = false;
			this.lytSoldToDetail.Control = this.btnShowSoldTo;
			this.lytSoldToDetail.CustomizationFormText = "lytSoldToDetail";
			this.lytSoldToDetail.Location = new System.Drawing.Point(441, 0);
			this.lytSoldToDetail.MaxSize = new System.Drawing.Size(35, 0);
			this.lytSoldToDetail.MinSize = new System.Drawing.Size(35, 26);
			this.lytSoldToDetail.Name = "lytSoldToDetail";
			this.lytSoldToDetail.Size = new System.Drawing.Size(35, 26);
			this.lytSoldToDetail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lytSoldToDetail.TextVisible = false;
			this.lytSoldToDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.layoutControlItem36.Control = this.txtinvoice_number;
			this.layoutControlItem36.CustomizationFormText = "发票号码";
			this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem36.Name = "layoutControlItem36";
			this.layoutControlItem36.Size = new System.Drawing.Size(221, 28);
			this.layoutControlItem36.Text = "发票号码";
			this.layoutControlItem36.TextSize = new System.Drawing.Size(70, 17);
			this.layoutControlItem66.Control = this.chksold_to_is_receiver;
			this.layoutControlItem66.CustomizationFormText = "layoutControlItem66";
			this.layoutControlItem66.Location = new System.Drawing.Point(221, 0);
			this.layoutControlItem66.Name = "layoutControlItem66";
			this.layoutControlItem66.Size = new System.Drawing.Size(220, 26);
			this.layoutControlItem66.TextVisible = false;
			this.layoutControlItem67.Control = this.chkenable_paperless;
			this.layoutControlItem67.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
			this.layoutControlItem67.Location = new System.Drawing.Point(476, 28);
			this.layoutControlItem67.Name = "layoutControlItem67";
			this.layoutControlItem67.Size = new System.Drawing.Size(180, 31);
			this.layoutControlItem67.TextVisible = false;
			this.layoutControlItem67.TrimClientAreaToControl = false;
			this.layoutControlItem69.Control = this.radcustom_form_type;
			this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
			this.layoutControlItem69.Location = new System.Drawing.Point(656, 28);
			this.layoutControlItem69.Name = "layoutControlItem69";
			this.layoutControlItem69.Size = new System.Drawing.Size(177, 31);
			this.layoutControlItem69.TextVisible = false;
			this.layoutControlItem53.Control = this.btnInvoiceFile;
			this.layoutControlItem53.Location = new System.Drawing.Point(476, 0);
			this.layoutControlItem53.Name = "layoutControlItem53";
			this.layoutControlItem53.Size = new System.Drawing.Size(357, 28);
			this.layoutControlItem53.Text = "无纸化发票上传";
			this.layoutControlItem53.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem53.TextSize = new System.Drawing.Size(98, 17);
			this.layoutControlItem53.TextToControlDistance = 5;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem63,
            this.layoutControlItem43,
            this.layoutControlItem86});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 59);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(833, 65);
			this.layoutControlItem63.Control = this.txtspecial_instructions;
			this.layoutControlItem63.CustomizationFormText = "特别说明";
			this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem63.MaxSize = new System.Drawing.Size(278, 58);
			this.layoutControlItem63.MinSize = new System.Drawing.Size(278, 58);
			this.layoutControlItem63.Name = "layoutControlItem63";
			this.layoutControlItem63.Size = new System.Drawing.Size(278, 65);
			this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem63.Text = "特别说明";
			this.layoutControlItem63.TextSize = new System.Drawing.Size(70, 17);
			this.layoutControlItem43.Control = this.txtdeclaration_statement;
			this.layoutControlItem43.CustomizationFormText = "申报声明";
			this.layoutControlItem43.Location = new System.Drawing.Point(278, 0);
			this.layoutControlItem43.MaxSize = new System.Drawing.Size(280, 58);
			this.layoutControlItem43.MinSize = new System.Drawing.Size(280, 58);
			this.layoutControlItem43.Name = "layoutControlItem43";
			this.layoutControlItem43.OptionsTableLayoutItem.ColumnIndex = 1;
			this.layoutControlItem43.Size = new System.Drawing.Size(280, 65);
			this.layoutControlItem43.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem43.Text = "申报声明";
			this.layoutControlItem43.TextSize = new System.Drawing.Size(70, 17);
			this.layoutControlItem86.Control = this.txtother_fee_instructions;
			this.layoutControlItem86.Location = new System.Drawing.Point(558, 0);
			this.layoutControlItem86.MaxSize = new System.Drawing.Size(275, 58);
			this.layoutControlItem86.MinSize = new System.Drawing.Size(275, 58);
			this.layoutControlItem86.Name = "layoutControlItem86";
			this.layoutControlItem86.Size = new System.Drawing.Size(275, 65);
			this.layoutControlItem86.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem86.Text = "其他费说明";
			this.layoutControlItem86.TextSize = new System.Drawing.Size(70, 17);
			this.layoutControlItem47.Control = this.lbAmount;
			this.layoutControlItem47.Location = new System.Drawing.Point(833, 96);
			this.layoutControlItem47.Name = "layoutControlItem47";
			this.layoutControlItem47.Size = new System.Drawing.Size(119, 28);
			this.layoutControlItem47.TextVisible = false;
			this.emptySpaceItem10.Location = new System.Drawing.Point(1177, 96);
			this.emptySpaceItem10.Name = "emptySpaceItem10";
			this.emptySpaceItem10.Size = new System.Drawing.Size(10, 28);
			this.layoutControlItem75.Control = this.txtinsurance_charges;
			this.layoutControlItem75.Location = new System.Drawing.Point(833, 24);
			this.layoutControlItem75.MaxSize = new System.Drawing.Size(177, 0);
			this.layoutControlItem75.MinSize = new System.Drawing.Size(177, 24);
			this.layoutControlItem75.Name = "layoutControlItem75";
			this.layoutControlItem75.Size = new System.Drawing.Size(177, 24);
			this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem75.Text = "保险费(I)";
			this.layoutControlItem75.TextSize = new System.Drawing.Size(70, 17);
			this.emptySpaceItem11.Location = new System.Drawing.Point(1010, 24);
			this.emptySpaceItem11.Name = "emptySpaceItem11";
			this.emptySpaceItem11.Size = new System.Drawing.Size(177, 24);
			this.layoutControlItem82.Control = this.txttariff;
			this.layoutControlItem82.CustomizationFormText = "预估总关税";
			this.layoutControlItem82.Location = new System.Drawing.Point(833, 72);
			this.layoutControlItem82.MaxSize = new System.Drawing.Size(177, 24);
			this.layoutControlItem82.MinSize = new System.Drawing.Size(117, 24);
			this.layoutControlItem82.Name = "layoutControlItem82";
			this.layoutControlItem82.Size = new System.Drawing.Size(167, 24);
			this.layoutControlItem82.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem82.Text = "预估总关税";
			this.layoutControlItem82.TextSize = new System.Drawing.Size(70, 17);
			this.layoutControlItem62.Control = this.txtfreight_charges;
			this.layoutControlItem62.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem62.Location = new System.Drawing.Point(833, 0);
			this.layoutControlItem62.MaxSize = new System.Drawing.Size(177, 24);
			this.layoutControlItem62.MinSize = new System.Drawing.Size(117, 24);
			this.layoutControlItem62.Name = "layoutControlItem62";
			this.layoutControlItem62.Size = new System.Drawing.Size(177, 24);
			this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem62.Text = "运费(G)";
			this.layoutControlItem62.TextSize = new System.Drawing.Size(70, 17);
		}
	}
}
