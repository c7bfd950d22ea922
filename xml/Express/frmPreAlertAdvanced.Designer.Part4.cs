using GlobalControl.ValidateExtender;
namespace xml.Express
{
    partial class frmPreAlertAdvanced
    {
        private void InitializeComponentPart4()
        {
            this.gridColumn26.VisibleIndex = 0;
            this.txtbill_duty_account.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_duty_account, true);
            RegexContext regexContext37 = new RegexContext();
            regexContext37.EmptyMsg = null;
            regexContext37.ErrMsg = null;
            regexContext37.RegexExpression = null;
            regexContext37.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender5.SetError(this.txtbill_duty_account, regexContext37);
            RegexContext regexContext38 = new RegexContext();
            regexContext38.EmptyMsg = null;
            regexContext38.ErrMsg = null;
            regexContext38.RegexExpression = null;
            regexContext38.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender3.SetError(this.txtbill_duty_account, regexContext38);
            RegexContext regexContext39 = new RegexContext();
            regexContext39.EmptyMsg = null;
            regexContext39.ErrMsg = null;
            regexContext39.RegexExpression = null;
            regexContext39.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender4.SetError(this.txtbill_duty_account, regexContext39);
            RegexContext regexContext40 = new RegexContext();
            regexContext40.EmptyMsg = null;
            regexContext40.ErrMsg = null;
            regexContext40.RegexExpression = null;
            regexContext40.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender1.SetError(this.txtbill_duty_account, regexContext40);
            RegexContext regexContext41 = new RegexContext();
            regexContext41.EmptyMsg = null;
            regexContext41.ErrMsg = null;
            regexContext41.RegexExpression = null;
            regexContext41.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender2.SetError(this.txtbill_duty_account, regexContext41);
            this.txtbill_duty_account.Location = new global::System.Drawing.Point(811, 108);
            this.txtbill_duty_account.Name = "txtbill_duty_account";
            this.ocrPasteControl3.SetPasteText(this.txtbill_duty_account, true);
            this.ocrPasteControl1.SetPasteText(this.txtbill_duty_account, true);
            this.ocrPasteControl2.SetPasteText(this.txtbill_duty_account, true);
            this.txtbill_duty_account.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbill_duty_account.Properties.NullText = "";
            this.txtbill_duty_account.Properties.PopupView = this.customGridView14;
            this.txtbill_duty_account.Properties.ShowFooter = false;
            this.txtbill_duty_account.Properties.TextEditStyle = global::DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtbill_duty_account.Size = new global::System.Drawing.Size(441, 20);
            this.txtbill_duty_account.StyleController = this.layoutControl2;
            this.txtbill_duty_account.TabIndex = 40;
            this.txtbill_duty_account.Enter += new global::System.EventHandler(this.txtbill_duty_account_Enter);
            // 
            // customGridView14
            // 
            this.customGridView14.Columns.AddRange(new global::DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27});
            this.customGridView14.FocusRectStyle = global::DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView14.Name = "customGridView14";
            this.customGridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView14.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "账号";
            this.gridColumn27.FieldName = "account";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            // 
            // chkspecial_exception
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chkspecial_exception, true);
            RegexContext regexContext42 = new RegexContext();
            regexContext42.EmptyMsg = null;
            regexContext42.ErrMsg = null;
            regexContext42.RegexExpression = null;
            regexContext42.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender4.SetError(this.chkspecial_exception, regexContext42);
            RegexContext regexContext43 = new RegexContext();
            regexContext43.EmptyMsg = null;
            regexContext43.ErrMsg = null;
            regexContext43.RegexExpression = null;
            regexContext43.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender1.SetError(this.chkspecial_exception, regexContext43);
            RegexContext regexContext44 = new RegexContext();
            regexContext44.EmptyMsg = null;
            regexContext44.ErrMsg = null;
            regexContext44.RegexExpression = null;
            regexContext44.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender2.SetError(this.chkspecial_exception, regexContext44);
            RegexContext regexContext45 = new RegexContext();
            regexContext45.EmptyMsg = null;
            regexContext45.ErrMsg = null;
            regexContext45.RegexExpression = null;
            regexContext45.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender5.SetError(this.chkspecial_exception, regexContext45);
            RegexContext regexContext46 = new RegexContext();
            regexContext46.EmptyMsg = null;
            regexContext46.ErrMsg = null;
            regexContext46.RegexExpression = null;
            regexContext46.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender3.SetError(this.chkspecial_exception, regexContext46);
            this.chkspecial_exception.Location = new global::System.Drawing.Point(584, 183);
            this.chkspecial_exception.Name = "chkspecial_exception";
            this.ocrPasteControl2.SetPasteText(this.chkspecial_exception, true);
            this.ocrPasteControl3.SetPasteText(this.chkspecial_exception, true);
            this.ocrPasteControl1.SetPasteText(this.chkspecial_exception, true);
            this.chkspecial_exception.Properties.Caption = "国际特殊商品:特殊例外";
            this.chkspecial_exception.Size = new global::System.Drawing.Size(211, 19);
            this.chkspecial_exception.StyleController = this.layoutControl2;
            this.chkspecial_exception.TabIndex = 44;
            // 
            // rdgdelivery_confirm
            // 
            this.rdgdelivery_confirm.EditValue = "<Null>";
            this.enterNextControlExtender1.SetEnterNext(this.rdgdelivery_confirm, true);
            RegexContext regexContext47 = new RegexContext();
            regexContext47.EmptyMsg = null;
            regexContext47.ErrMsg = null;
            regexContext47.RegexExpression = null;
            regexContext47.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender1.SetError(this.rdgdelivery_confirm, regexContext47);
            RegexContext regexContext48 = new RegexContext();
            regexContext48.EmptyMsg = null;
            regexContext48.ErrMsg = null;
            regexContext48.RegexExpression = null;
            regexContext48.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender2.SetError(this.rdgdelivery_confirm, regexContext48);
            RegexContext regexContext49 = new RegexContext();
            regexContext49.EmptyMsg = null;
            regexContext49.ErrMsg = null;
            regexContext49.RegexExpression = null;
            regexContext49.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender4.SetError(this.rdgdelivery_confirm, regexContext49);
            RegexContext regexContext50 = new RegexContext();
            regexContext50.EmptyMsg = null;
            regexContext50.ErrMsg = null;
            regexContext50.RegexExpression = null;
            regexContext50.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender3.SetError(this.rdgdelivery_confirm, regexContext50);
            RegexContext regexContext51 = new RegexContext();
            regexContext51.EmptyMsg = null;
            regexContext51.ErrMsg = null;
            regexContext51.RegexExpression = null;
            regexContext51.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender5.SetError(this.rdgdelivery_confirm, regexContext51);
            this.rdgdelivery_confirm.Location = new global::System.Drawing.Point(850, 180);
            this.rdgdelivery_confirm.Name = "rdgdelivery_confirm";
            this.ocrPasteControl2.SetPasteText(this.rdgdelivery_confirm, true);
            this.ocrPasteControl3.SetPasteText(this.rdgdelivery_confirm, true);
            this.ocrPasteControl1.SetPasteText(this.rdgdelivery_confirm, true);
            this.rdgdelivery_confirm.Properties.GlyphAlignment = global::DevExpress.Utils.HorzAlignment.Default;
            this.rdgdelivery_confirm.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem("", "无"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem("1", "要求签名"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem("2", "要求成人签名")});
            this.rdgdelivery_confirm.Size = new global::System.Drawing.Size(402, 25);
            this.rdgdelivery_confirm.StyleController = this.layoutControl2;
            this.rdgdelivery_confirm.TabIndex = 45;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem14,
            this.layoutControlItem19,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.emptySpaceItem2,
            this.layoutControlItem49,
            this.layoutControlItem50,
            this.layoutControlItem23,
            this.layoutControlItem37,
            this.layoutControlItem3,
            this.layoutControlItem26,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem68,
            this.layoutControlItem54,
            this.lyDeliveryConfirm,
            this.layoutControlItem46,
            this.layoutControlItem51,
            this.layoutControlItem61});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new global::System.Drawing.Size(1264, 289);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new global::System.Drawing.Point(572, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new global::System.Drawing.Size(672, 48);
            this.emptySpaceItem1.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtdeclared_currency;
            this.layoutControlItem25.CustomizationFormText = "币种";
            this.layoutControlItem25.Location = new global::System.Drawing.Point(285, 72);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new global::System.Drawing.Size(287, 24);
            this.layoutControlItem25.Text = "币种";
            this.layoutControlItem25.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtbill_paymenttype;
            this.layoutControlItem27.CustomizationFormText = "运费支付方式";
            this.layoutControlItem27.Location = new global::System.Drawing.Point(572, 72);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new global::System.Drawing.Size(198, 24);
            this.layoutControlItem27.Text = "运费支付方式";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new global::System.Drawing.Size(72, 14);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtbill_account;
            this.layoutControlItem28.CustomizationFormText = "账号";
            this.layoutControlItem28.Location = new global::System.Drawing.Point(770, 72);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new global::System.Drawing.Size(474, 24);
            this.layoutControlItem28.Text = "账号";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new global::System.Drawing.Size(24, 14);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtbill_duty_paymenttype;
            this.layoutControlItem29.ControlAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem29.CustomizationFormText = "关税支付方式";
            this.layoutControlItem29.Location = new global::System.Drawing.Point(572, 96);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new global::System.Drawing.Size(198, 24);
            this.layoutControlItem29.Text = "关税支付方式";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new global::System.Drawing.Size(72, 14);
            this.layoutControlItem29.TextToControlDistance = 5;
            this.layoutControlItem29.TrimClientAreaToControl = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtbill_duty_account;
            this.layoutControlItem30.ControlAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem30.CustomizationFormText = "账号";
            this.layoutControlItem30.Location = new global::System.Drawing.Point(770, 96);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new global::System.Drawing.Size(474, 24);
            this.layoutControlItem30.Text = "账号";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem30.TextSize = new global::System.Drawing.Size(24, 14);
            this.layoutControlItem30.TextToControlDistance = 5;
            this.layoutControlItem30.TrimClientAreaToControl = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtproduct_code;
            this.layoutControlItem14.CustomizationFormText = "运输方式";
            this.layoutControlItem14.Location = new global::System.Drawing.Point(572, 48);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new global::System.Drawing.Size(672, 24);
            this.layoutControlItem14.Text = "收货产品";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new global::System.Drawing.Size(48, 14);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtdg_content_id;
            this.layoutControlItem19.ControlAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem19.CustomizationFormText = "带电";
            this.layoutControlItem19.Location = new global::System.Drawing.Point(285, 96);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new global::System.Drawing.Size(287, 29);
            this.layoutControlItem19.Text = "电池类型";
            this.layoutControlItem19.TextSize = new global::System.Drawing.Size(48, 14);
            this.layoutControlItem19.TrimClientAreaToControl = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtdeclared_value;
            this.layoutControlItem22.CustomizationFormText = "申报价值";
            this.layoutControlItem22.Location = new global::System.Drawing.Point(0, 72);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new global::System.Drawing.Size(285, 24);
            this.layoutControlItem22.Text = "申报价值";
            this.layoutControlItem22.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtcargo_type;
            this.layoutControlItem24.CustomizationFormText = "货物类型";
            this.layoutControlItem24.Location = new global::System.Drawing.Point(0, 96);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new global::System.Drawing.Size(285, 29);
            this.layoutControlItem24.Text = "包裹类型";
            this.layoutControlItem24.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new global::System.Drawing.Point(0, 224);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new global::System.Drawing.Size(1244, 45);
            this.emptySpaceItem2.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.cmb_FreightClass;
            this.layoutControlItem49.CustomizationFormText = "Freight Class";
            this.layoutControlItem49.Location = new global::System.Drawing.Point(572, 144);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new global::System.Drawing.Size(312, 24);
            this.layoutControlItem49.Text = "Freight Class";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem49.TextSize = new global::System.Drawing.Size(67, 14);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.spin_DimWeight;
            this.layoutControlItem50.CustomizationFormText = "体积重(KG)";
            this.layoutControlItem50.Location = new global::System.Drawing.Point(884, 144);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new global::System.Drawing.Size(360, 24);
            this.layoutControlItem50.Text = "体积重";
            this.layoutControlItem50.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtrefno;
            this.layoutControlItem23.CustomizationFormText = "参考号";
            this.layoutControlItem23.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new global::System.Drawing.Size(572, 24);
            this.layoutControlItem23.Text = "参考号";
            this.layoutControlItem23.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtrefno1;
            this.layoutControlItem37.Location = new global::System.Drawing.Point(0, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new global::System.Drawing.Size(572, 24);
            this.layoutControlItem37.Text = "参考号1";
            this.layoutControlItem37.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtweight;
            this.layoutControlItem3.CustomizationFormText = "重量";
            this.layoutControlItem3.Location = new global::System.Drawing.Point(309, 48);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new global::System.Drawing.Size(263, 24);
            this.layoutControlItem3.Text = "重量";
            this.layoutControlItem3.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtcontents;
            this.layoutControlItem26.CustomizationFormText = "品名";
            this.layoutControlItem26.Location = new global::System.Drawing.Point(0, 125);
            this.layoutControlItem26.MaxSize = new global::System.Drawing.Size(0, 81);
            this.layoutControlItem26.MinSize = new global::System.Drawing.Size(65, 81);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new global::System.Drawing.Size(572, 81);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "品名";
            this.layoutControlItem26.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new global::System.Drawing.Point(572, 197);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new global::System.Drawing.Size(672, 27);
            this.emptySpaceItem3.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new global::System.Drawing.Point(278, 206);
            this.emptySpaceItem4.MaxSize = new global::System.Drawing.Size(0, 18);
            this.emptySpaceItem4.MinSize = new global::System.Drawing.Size(10, 18);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new global::System.Drawing.Size(294, 18);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new global::System.Drawing.Size(0, 0);
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.lbFillInvoice;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new global::System.Drawing.Point(0, 206);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new global::System.Drawing.Size(278, 18);
            this.layoutControlItem68.Text = " ";
            this.layoutControlItem68.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.chkspecial_exception;
            this.layoutControlItem54.ControlAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new global::System.Drawing.Point(572, 168);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new global::System.Drawing.Size(215, 29);
            this.layoutControlItem54.TextSize = new global::System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            this.layoutControlItem54.TrimClientAreaToControl = false;
            // 
            // lyDeliveryConfirm
            // 
            this.lyDeliveryConfirm.Control = this.rdgdelivery_confirm;
            this.lyDeliveryConfirm.CustomizationFormText = "交付确认";
            this.lyDeliveryConfirm.Location = new global::System.Drawing.Point(787, 168);
            this.lyDeliveryConfirm.Name = "lyDeliveryConfirm";
            this.lyDeliveryConfirm.Size = new global::System.Drawing.Size(457, 29);
            this.lyDeliveryConfirm.Text = "交付确认";
            this.lyDeliveryConfirm.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txtquantity;
            this.layoutControlItem46.CustomizationFormText = "件数";
            this.layoutControlItem46.Location = new global::System.Drawing.Point(169, 48);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new global::System.Drawing.Size(140, 24);
            this.layoutControlItem46.Text = "件数";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextSize = new global::System.Drawing.Size(24, 14);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.cmb_weightUnit;
            this.layoutControlItem51.CustomizationFormText = "重量";
            this.layoutControlItem51.Location = new global::System.Drawing.Point(0, 48);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new global::System.Drawing.Size(169, 24);
            this.layoutControlItem51.Text = "重量单位";
            this.layoutControlItem51.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.txtchannel_code;
            this.layoutControlItem61.Location = new global::System.Drawing.Point(572, 120);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new global::System.Drawing.Size(672, 24);
            this.layoutControlItem61.Text = "出货渠道";
            this.layoutControlItem61.TextSize = new global::System.Drawing.Size(48, 14);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl3);
            this.enterNextControlExtender1.SetEnterNext(this.xtraTabPage2, true);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.ocrPasteControl1.SetPasteText(this.xtraTabPage2, true);
            this.ocrPasteControl2.SetPasteText(this.xtraTabPage2, true);
            this.ocrPasteControl3.SetPasteText(this.xtraTabPage2, true);
            this.xtraTabPage2.Size = new global::System.Drawing.Size(1264, 289);
            this.xtraTabPage2.Text = "发票信息(F2)";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.txtinsurance_charges);
            this.layoutControl3.Controls.Add(this.lbAmount);
            this.layoutControl3.Controls.Add(this.txtfreight_charges);
            this.layoutControl3.Controls.Add(this.txtother_charges);
            this.layoutControl3.Controls.Add(this.btnInvoiceFile);
            this.layoutControl3.Controls.Add(this.radcustom_form_type);
            this.layoutControl3.Controls.Add(this.chkenable_paperless);
            this.layoutControl3.Controls.Add(this.btnShowSoldTo);
            this.layoutControl3.Controls.Add(this.chksold_to_is_receiver);
            this.layoutControl3.Controls.Add(this.txtspecial_instructions);
            this.layoutControl3.Controls.Add(this.txtinvoice_number);
            this.layoutControl3.Controls.Add(this.dgvCustomsItems);
            this.layoutControl3.Controls.Add(this.txtreason_for_export);
            this.layoutControl3.Controls.Add(this.txtterms_of_shipment);
            this.layoutControl3.Controls.Add(this.txtdeclaration_statement);
            this.layoutControl3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl3, true);
            this.layoutControl3.Location = new global::System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.ocrPasteControl3.SetPasteText(this.layoutControl3, true);
            this.ocrPasteControl1.SetPasteText(this.layoutControl3, true);
            this.ocrPasteControl2.SetPasteText(this.layoutControl3, true);
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new global::System.Drawing.Size(1264, 289);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // txtinsurance_charges
            // 
            this.txtinsurance_charges.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtinsurance_charges, true);
            RegexContext regexContext52 = new RegexContext();
            regexContext52.EmptyMsg = null;
            regexContext52.ErrMsg = null;
            regexContext52.RegexExpression = null;
            regexContext52.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender1.SetError(this.txtinsurance_charges, regexContext52);
            RegexContext regexContext53 = new RegexContext();
            regexContext53.EmptyMsg = null;
            regexContext53.ErrMsg = null;
            regexContext53.RegexExpression = null;
            regexContext53.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender4.SetError(this.txtinsurance_charges, regexContext53);
            RegexContext regexContext54 = new RegexContext();
            regexContext54.EmptyMsg = null;
            regexContext54.ErrMsg = null;
            regexContext54.RegexExpression = null;
            regexContext54.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender2.SetError(this.txtinsurance_charges, regexContext54);
            RegexContext regexContext55 = new RegexContext();
            regexContext55.EmptyMsg = null;
            regexContext55.ErrMsg = null;
            regexContext55.RegexExpression = null;
            regexContext55.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender5.SetError(this.txtinsurance_charges, regexContext55);
            RegexContext regexContext56 = new RegexContext();
            regexContext56.EmptyMsg = null;
            regexContext56.ErrMsg = null;
            regexContext56.RegexExpression = null;
            regexContext56.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender3.SetError(this.txtinsurance_charges, regexContext56);
            this.txtinsurance_charges.Location = new global::System.Drawing.Point(907, 79);
            this.txtinsurance_charges.Name = "txtinsurance_charges";
            this.ocrPasteControl1.SetPasteText(this.txtinsurance_charges, true);
            this.ocrPasteControl2.SetPasteText(this.txtinsurance_charges, true);
            this.ocrPasteControl3.SetPasteText(this.txtinsurance_charges, true);
            this.txtinsurance_charges.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtinsurance_charges.Properties.DisplayFormat.FormatString = "0.000";
            this.txtinsurance_charges.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txtinsurance_charges.Properties.Mask.EditMask = "n3";
            this.txtinsurance_charges.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtinsurance_charges.Size = new global::System.Drawing.Size(127, 20);
            this.txtinsurance_charges.StyleController = this.layoutControl3;
            this.txtinsurance_charges.TabIndex = 49;
            this.txtinsurance_charges.EditValueChanged += new global::System.EventHandler(this.invoice_charges_EditValueChanged);
            // 
            // lbAmount
            // 
            this.lbAmount.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10.5F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAmount.Appearance.Options.UseFont = true;
            this.enterNextControlExtender1.SetEnterNext(this.lbAmount, true);
            RegexContext regexContext57 = new RegexContext();
            regexContext57.EmptyMsg = null;
            regexContext57.ErrMsg = null;
            regexContext57.RegexExpression = null;
            regexContext57.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender4.SetError(this.lbAmount, regexContext57);
            RegexContext regexContext58 = new RegexContext();
            regexContext58.EmptyMsg = null;
            regexContext58.ErrMsg = null;
            regexContext58.RegexExpression = null;
            regexContext58.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender1.SetError(this.lbAmount, regexContext58);
            RegexContext regexContext59 = new RegexContext();
            regexContext59.EmptyMsg = null;
            regexContext59.ErrMsg = null;
            regexContext59.RegexExpression = null;
            regexContext59.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender2.SetError(this.lbAmount, regexContext59);
            RegexContext regexContext60 = new RegexContext();
            regexContext60.EmptyMsg = null;
            regexContext60.ErrMsg = null;
            regexContext60.RegexExpression = null;
            regexContext60.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender3.SetError(this.lbAmount, regexContext60);
            RegexContext regexContext61 = new RegexContext();
            regexContext61.EmptyMsg = null;
            regexContext61.ErrMsg = null;
            regexContext61.RegexExpression = null;
            regexContext61.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender5.SetError(this.lbAmount, regexContext61);
            this.lbAmount.Location = new global::System.Drawing.Point(844, 103);
            this.lbAmount.Name = "lbAmount";
            this.ocrPasteControl2.SetPasteText(this.lbAmount, true);
            this.ocrPasteControl3.SetPasteText(this.lbAmount, true);
            this.ocrPasteControl1.SetPasteText(this.lbAmount, true);
            this.lbAmount.Size = new global::System.Drawing.Size(115, 17);
            this.lbAmount.StyleController = this.layoutControl3;
            this.lbAmount.TabIndex = 59;
            this.lbAmount.Text = "发票总额：0.000";
            // 
            // txtfreight_charges
            // 
            this.txtfreight_charges.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtfreight_charges, true);
            RegexContext regexContext62 = new RegexContext();
            regexContext62.EmptyMsg = null;
            regexContext62.ErrMsg = null;
            regexContext62.RegexExpression = null;
            regexContext62.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender1.SetError(this.txtfreight_charges, regexContext62);
            RegexContext regexContext63 = new RegexContext();
            regexContext63.EmptyMsg = null;
            regexContext63.ErrMsg = null;
            regexContext63.RegexExpression = null;
            regexContext63.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender4.SetError(this.txtfreight_charges, regexContext63);
            RegexContext regexContext64 = new RegexContext();
            regexContext64.EmptyMsg = null;
            regexContext64.ErrMsg = null;
            regexContext64.RegexExpression = null;
            regexContext64.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender2.SetError(this.txtfreight_charges, regexContext64);
            RegexContext regexContext65 = new RegexContext();
            regexContext65.EmptyMsg = null;
            regexContext65.ErrMsg = null;
            regexContext65.RegexExpression = null;
            regexContext65.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender5.SetError(this.txtfreight_charges, regexContext65);
            RegexContext regexContext66 = new RegexContext();
            regexContext66.EmptyMsg = null;
            regexContext66.ErrMsg = null;
            regexContext66.RegexExpression = null;
            regexContext66.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender3.SetError(this.txtfreight_charges, regexContext66);
            this.txtfreight_charges.Location = new global::System.Drawing.Point(713, 75);
            this.txtfreight_charges.Name = "txtfreight_charges";
            this.ocrPasteControl1.SetPasteText(this.txtfreight_charges, true);
            this.ocrPasteControl2.SetPasteText(this.txtfreight_charges, true);
            this.ocrPasteControl3.SetPasteText(this.txtfreight_charges, true);
            this.txtfreight_charges.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfreight_charges.Properties.DisplayFormat.FormatString = "0.000";
            this.txtfreight_charges.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txtfreight_charges.Properties.Mask.EditMask = "n3";
            this.txtfreight_charges.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtfreight_charges.Size = new global::System.Drawing.Size(127, 20);
            this.txtfreight_charges.StyleController = this.layoutControl3;
            this.txtfreight_charges.TabIndex = 49;
            this.txtfreight_charges.EditValueChanged += new global::System.EventHandler(this.invoice_charges_EditValueChanged);
            // 
            // txtother_charges
            // 
            this.txtother_charges.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtother_charges, true);
            RegexContext regexContext67 = new RegexContext();
            regexContext67.EmptyMsg = null;
            regexContext67.ErrMsg = null;
            regexContext67.RegexExpression = null;
            regexContext67.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender1.SetError(this.txtother_charges, regexContext67);
            RegexContext regexContext68 = new RegexContext();
            regexContext68.EmptyMsg = null;
            regexContext68.ErrMsg = null;
            regexContext68.RegexExpression = null;
            regexContext68.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender4.SetError(this.txtother_charges, regexContext68);
            RegexContext regexContext69 = new RegexContext();
            regexContext69.EmptyMsg = null;
            regexContext69.ErrMsg = null;
            regexContext69.RegexExpression = null;
            regexContext69.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender2.SetError(this.txtother_charges, regexContext69);
            RegexContext regexContext70 = new RegexContext();
            regexContext70.EmptyMsg = null;
            regexContext70.ErrMsg = null;
            regexContext70.RegexExpression = null;
            regexContext70.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender5.SetError(this.txtother_charges, regexContext70);
            RegexContext regexContext71 = new RegexContext();
            regexContext71.EmptyMsg = null;
            regexContext71.ErrMsg = null;
            regexContext71.RegexExpression = null;
            regexContext71.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender3.SetError(this.txtother_charges, regexContext71);
            this.txtother_charges.Location = new global::System.Drawing.Point(713, 99);
            this.txtother_charges.Name = "txtother_charges";
            this.ocrPasteControl1.SetPasteText(this.txtother_charges, true);
            this.ocrPasteControl2.SetPasteText(this.txtother_charges, true);
            this.ocrPasteControl3.SetPasteText(this.txtother_charges, true);
            this.txtother_charges.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtother_charges.Properties.DisplayFormat.FormatString = "0.000";
            this.txtother_charges.Properties.DisplayFormat.FormatType = global::DevExpress.Utils.FormatType.Numeric;
            this.txtother_charges.Properties.Mask.EditMask = "n3";
            this.txtother_charges.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtother_charges.Size = new global::System.Drawing.Size(127, 20);
            this.txtother_charges.StyleController = this.layoutControl3;
            this.txtother_charges.TabIndex = 49;
            this.txtother_charges.EditValueChanged += new global::System.EventHandler(this.invoice_charges_EditValueChanged);
            // 
            // btnInvoiceFile
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btnInvoiceFile, true);
            RegexContext regexContext72 = new RegexContext();
            regexContext72.EmptyMsg = null;
            regexContext72.ErrMsg = null;
            regexContext72.RegexExpression = null;
            regexContext72.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender5.SetError(this.btnInvoiceFile, regexContext72);
            RegexContext regexContext73 = new RegexContext();
            regexContext73.EmptyMsg = null;
            regexContext73.ErrMsg = null;
            regexContext73.RegexExpression = null;
            regexContext73.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender3.SetError(this.btnInvoiceFile, regexContext73);
            RegexContext regexContext74 = new RegexContext();
            regexContext74.EmptyMsg = null;
            regexContext74.ErrMsg = null;
            regexContext74.RegexExpression = null;
            regexContext74.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender4.SetError(this.btnInvoiceFile, regexContext74);
            RegexContext regexContext75 = new RegexContext();
            regexContext75.EmptyMsg = null;
            regexContext75.ErrMsg = null;
            regexContext75.RegexExpression = null;
            regexContext75.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender1.SetError(this.btnInvoiceFile, regexContext75);
            RegexContext regexContext76 = new RegexContext();
            regexContext76.EmptyMsg = null;
            regexContext76.ErrMsg = null;
            regexContext76.RegexExpression = null;
            regexContext76.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender2.SetError(this.btnInvoiceFile, regexContext76);
            this.btnInvoiceFile.Location = new global::System.Drawing.Point(560, 12);
            this.btnInvoiceFile.Name = "btnInvoiceFile";
            this.ocrPasteControl3.SetPasteText(this.btnInvoiceFile, true);
            this.ocrPasteControl1.SetPasteText(this.btnInvoiceFile, true);
            this.ocrPasteControl2.SetPasteText(this.btnInvoiceFile, true);
            this.btnInvoiceFile.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
            new global::DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnInvoiceFile.Size = new global::System.Drawing.Size(280, 20);
            this.btnInvoiceFile.StyleController = this.layoutControl3;
            this.btnInvoiceFile.TabIndex = 42;
            this.btnInvoiceFile.Click += new System.EventHandler(this.btnInvoiceFile_Click);
            // 
            // radcustom_form_type
            // 
            this.radcustom_form_type.EditValue = "PRO_FORMA_INVOICE";
            this.enterNextControlExtender1.SetEnterNext(this.radcustom_form_type, true);
            RegexContext regexContext77 = new RegexContext();
            regexContext77.EmptyMsg = null;
            regexContext77.ErrMsg = null;
            regexContext77.RegexExpression = null;
            regexContext77.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender1.SetError(this.radcustom_form_type, regexContext77);
            RegexContext regexContext78 = new RegexContext();
            regexContext78.EmptyMsg = null;
            regexContext78.ErrMsg = null;
            regexContext78.RegexExpression = null;
            regexContext78.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender2.SetError(this.radcustom_form_type, regexContext78);
            RegexContext regexContext79 = new RegexContext();
            regexContext79.EmptyMsg = null;
            regexContext79.ErrMsg = null;
            regexContext79.RegexExpression = null;
            regexContext79.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender4.SetError(this.radcustom_form_type, regexContext79);
            RegexContext regexContext80 = new RegexContext();
            regexContext80.EmptyMsg = null;
            regexContext80.ErrMsg = null;
            regexContext80.RegexExpression = null;
            regexContext80.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender3.SetError(this.radcustom_form_type, regexContext80);
            RegexContext regexContext81 = new RegexContext();
            regexContext81.EmptyMsg = null;
            regexContext81.ErrMsg = null;
            regexContext81.RegexExpression = null;
            regexContext81.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender5.SetError(this.radcustom_form_type, regexContext81);
            this.radcustom_form_type.Location = new global::System.Drawing.Point(655, 36);
            this.radcustom_form_type.Name = "radcustom_form_type";
            this.ocrPasteControl2.SetPasteText(this.radcustom_form_type, true);
            this.ocrPasteControl3.SetPasteText(this.radcustom_form_type, true);
            this.ocrPasteControl1.SetPasteText(this.radcustom_form_type, true);
            this.radcustom_form_type.Properties.Items.AddRange(new global::DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem("PRO_FORMA_INVOICE", "形式发票"),
            new global::DevExpress.XtraEditors.Controls.RadioGroupItem("COMMERCIAL_INVOICE", "商业发票")});
            this.radcustom_form_type.Size = new global::System.Drawing.Size(185, 25);
            this.radcustom_form_type.StyleController = this.layoutControl3;
            this.radcustom_form_type.TabIndex = 46;
            // 
            // chkenable_paperless
            // 
            this.chkenable_paperless.EditValue = true;
            this.enterNextControlExtender1.SetEnterNext(this.chkenable_paperless, true);
            RegexContext regexContext82 = new RegexContext();
            regexContext82.EmptyMsg = null;
            regexContext82.ErrMsg = null;
            regexContext82.RegexExpression = null;
            regexContext82.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender4.SetError(this.chkenable_paperless, regexContext82);
            RegexContext regexContext83 = new RegexContext();
            regexContext83.EmptyMsg = null;
            regexContext83.ErrMsg = null;
            regexContext83.RegexExpression = null;
            regexContext83.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender1.SetError(this.chkenable_paperless, regexContext83);
            RegexContext regexContext84 = new RegexContext();
            regexContext84.EmptyMsg = null;
            regexContext84.ErrMsg = null;
            regexContext84.RegexExpression = null;
            regexContext84.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender2.SetError(this.chkenable_paperless, regexContext84);
            RegexContext regexContext85 = new RegexContext();
            regexContext85.EmptyMsg = null;
            regexContext85.ErrMsg = null;
            regexContext85.RegexExpression = null;
            regexContext85.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender5.SetError(this.chkenable_paperless, regexContext85);
            RegexContext regexContext86 = new RegexContext();
            regexContext86.EmptyMsg = null;
            regexContext86.ErrMsg = null;
            regexContext86.RegexExpression = null;
            regexContext86.ShowMethod = ValidateShowMethod.ToolTip;
            this.userDXValidateExtender3.SetError(this.chkenable_paperless, regexContext86);
            this.chkenable_paperless.Location = new global::System.Drawing.Point(497, 39);
            this.chkenable_paperless.Name = "chkenable_paperless";
            this.ocrPasteControl2.SetPasteText(this.chkenable_paperless, true);
            this.ocrPasteControl3.SetPasteText(this.chkenable_paperless, true);
            this.ocrPasteControl1.SetPasteText(this.chkenable_paperless, true);
        }
    }
}
