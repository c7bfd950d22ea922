/*
 * Configures the layoutControl2 editors' defaults, required-field checks, lookup popups and event
 * handlers.
 */
namespace xml.Express
{
    partial class frmExpress
    {
        private void InitializeComponentPart3()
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
            GlobalControl.ValidateExtender.RegexContext regexContext31 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext32 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext33 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext34 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext35 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext36 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext37 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext38 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext39 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext40 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext41 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext42 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext43 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext44 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext45 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext46 = new GlobalControl.ValidateExtender.RegexContext();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();

            this.layoutControl2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(873, 614, 650, 400);
            this.layoutControl2.OptionsFocus.EnableAutoTabOrder = false;
            this.ocrPasteExtender1.SetPasteText(this.layoutControl2, true);
            this.ocrPasteControl1.SetPasteText(this.layoutControl2, true);
            this.layoutControl2.Root = this.layoutControlGroup5;
            this.layoutControl2.Size = new System.Drawing.Size(1164, 210);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtcommercial_mode
            // 
            this.txtcommercial_mode.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.txtcommercial_mode, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtcommercial_mode, regexContext1);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtcommercial_mode, regexContext2);
            this.txtcommercial_mode.Location = new System.Drawing.Point(949, 211);
            this.txtcommercial_mode.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtcommercial_mode.Name = "txtcommercial_mode";
            this.ocrPasteExtender1.SetPasteText(this.txtcommercial_mode, true);
            this.ocrPasteControl1.SetPasteText(this.txtcommercial_mode, true);
            this.txtcommercial_mode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtcommercial_mode.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.txtcommercial_mode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "无"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B2B", "B2B"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B2C", "B2C")});
            this.txtcommercial_mode.Size = new System.Drawing.Size(186, 27);
            this.txtcommercial_mode.StyleController = this.layoutControl2;
            this.txtcommercial_mode.TabIndex = 52;
            // 
            // txtexport_customs_type
            // 
            this.txtexport_customs_type.EditValue = 0;
            this.enterNextControlExtender1.SetEnterNext(this.txtexport_customs_type, true);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtexport_customs_type, regexContext3);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtexport_customs_type, regexContext4);
            this.txtexport_customs_type.Location = new System.Drawing.Point(674, 211);
            this.txtexport_customs_type.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtexport_customs_type.Name = "txtexport_customs_type";
            this.ocrPasteExtender1.SetPasteText(this.txtexport_customs_type, true);
            this.ocrPasteControl1.SetPasteText(this.txtexport_customs_type, true);
            this.txtexport_customs_type.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtexport_customs_type.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.txtexport_customs_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "无"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "正式报关"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "买单报关")});
            this.txtexport_customs_type.Size = new System.Drawing.Size(183, 25);
            this.txtexport_customs_type.StyleController = this.layoutControl2;
            this.txtexport_customs_type.TabIndex = 51;
            // 
            // txtapi_service_code
            // 
            this.txtapi_service_code.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtapi_service_code, true);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtapi_service_code, regexContext5);
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtapi_service_code, regexContext6);
            this.txtapi_service_code.Location = new System.Drawing.Point(895, 124);
            this.txtapi_service_code.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtapi_service_code.Name = "txtapi_service_code";
            this.ocrPasteControl1.SetPasteText(this.txtapi_service_code, true);
            this.ocrPasteExtender1.SetPasteText(this.txtapi_service_code, true);
            this.txtapi_service_code.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtapi_service_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtapi_service_code.Properties.DisplayMember = "api_service_name";
            this.txtapi_service_code.Properties.NullText = "";
            this.txtapi_service_code.Properties.PopupView = this.customGridView10;
            this.txtapi_service_code.Properties.ShowFooter = false;
            this.txtapi_service_code.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtapi_service_code.Properties.ValueMember = "api_service_code";
            this.txtapi_service_code.Size = new System.Drawing.Size(240, 24);
            this.txtapi_service_code.StyleController = this.layoutControl2;
            this.txtapi_service_code.TabIndex = 46;
            // 
            // customGridView10
            // 
            this.customGridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn29});
            this.customGridView10.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customGridView10.Name = "customGridView10";
            this.customGridView10.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView10.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "服务";
            this.gridColumn29.FieldName = "api_service_name";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 0;
            // 
            // btnvolume
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btnvolume, true);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.btnvolume, regexContext7);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.btnvolume, regexContext8);
            this.btnvolume.Location = new System.Drawing.Point(169, 68);
            this.btnvolume.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnvolume.Name = "btnvolume";
            this.ocrPasteControl1.SetPasteText(this.btnvolume, true);
            this.ocrPasteExtender1.SetPasteText(this.btnvolume, true);
            this.btnvolume.Size = new System.Drawing.Size(74, 24);
            this.btnvolume.StyleController = this.layoutControl2;
            this.btnvolume.TabIndex = 46;
            this.btnvolume.TabStop = false;
            this.btnvolume.Text = "材积(M)";
            this.btnvolume.Click += new System.EventHandler(this.btnvolume_Click);
            this.btnvolume.Paint += new System.Windows.Forms.PaintEventHandler(this.btnvolume_Paint);
            // 
            // chkspecial_exception
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chkspecial_exception, true);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.chkspecial_exception, regexContext9);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.chkspecial_exception, regexContext10);
            this.chkspecial_exception.Location = new System.Drawing.Point(585, 183);
            this.chkspecial_exception.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.chkspecial_exception.Name = "chkspecial_exception";
            this.ocrPasteControl1.SetPasteText(this.chkspecial_exception, true);
            this.ocrPasteExtender1.SetPasteText(this.chkspecial_exception, true);
            this.chkspecial_exception.Properties.Caption = "国际特殊商品:特殊例外";
            this.chkspecial_exception.Size = new System.Drawing.Size(167, 21);
            this.chkspecial_exception.StyleController = this.layoutControl2;
            this.chkspecial_exception.TabIndex = 49;
            // 
            // txtrefno1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtrefno1, true);
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtrefno1, regexContext11);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtrefno1, regexContext12);
            this.txtrefno1.Location = new System.Drawing.Point(100, 40);
            this.txtrefno1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtrefno1.Name = "txtrefno1";
            this.ocrPasteControl1.SetPasteText(this.txtrefno1, true);
            this.ocrPasteExtender1.SetPasteText(this.txtrefno1, true);
            this.txtrefno1.Size = new System.Drawing.Size(481, 24);
            this.txtrefno1.StyleController = this.layoutControl2;
            this.txtrefno1.TabIndex = 31;
            // 
            // cmb_weightUnit
            // 
            this.cmb_weightUnit.EditValue = "KGS";
            this.enterNextControlExtender1.SetEnterNext(this.cmb_weightUnit, true);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.cmb_weightUnit, regexContext13);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.cmb_weightUnit, regexContext14);
            this.cmb_weightUnit.Location = new System.Drawing.Point(504, 68);
            this.cmb_weightUnit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.cmb_weightUnit.Name = "cmb_weightUnit";
            this.ocrPasteControl1.SetPasteText(this.cmb_weightUnit, true);
            this.ocrPasteExtender1.SetPasteText(this.cmb_weightUnit, true);
            this.cmb_weightUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_weightUnit.Properties.Items.AddRange(new object[] {
            "KGS",
            "LBS"});
            this.cmb_weightUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_weightUnit.Size = new System.Drawing.Size(77, 24);
            this.cmb_weightUnit.StyleController = this.layoutControl2;
            this.cmb_weightUnit.TabIndex = 34;
            // 
            // spin_DimWeight
            // 
            this.spin_DimWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.spin_DimWeight, true);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.spin_DimWeight, regexContext15);
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.spin_DimWeight, regexContext16);
            this.spin_DimWeight.Location = new System.Drawing.Point(897, 152);
            this.spin_DimWeight.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.spin_DimWeight.Name = "spin_DimWeight";
            this.ocrPasteControl1.SetPasteText(this.spin_DimWeight, true);
            this.ocrPasteExtender1.SetPasteText(this.spin_DimWeight, true);
            this.spin_DimWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_DimWeight.Size = new System.Drawing.Size(238, 24);
            this.spin_DimWeight.StyleController = this.layoutControl2;
            this.spin_DimWeight.TabIndex = 48;
            // 
            // cmb_FreightClass
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cmb_FreightClass, true);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.cmb_FreightClass, regexContext17);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.cmb_FreightClass, regexContext18);
            this.cmb_FreightClass.Location = new System.Drawing.Point(666, 152);
            this.cmb_FreightClass.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.cmb_FreightClass.Name = "cmb_FreightClass";
            this.ocrPasteControl1.SetPasteText(this.cmb_FreightClass, true);
            this.ocrPasteExtender1.SetPasteText(this.cmb_FreightClass, true);
            this.cmb_FreightClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_FreightClass.Properties.Items.AddRange(new object[] {
            "50",
            "55",
            "60",
            "65",
            "70",
            "77.5",
            "85",
            "92.5",
            "100",
            "110",
            "125",
            "150",
            "175",
            "200",
            "250",
            "300",
            "400",
            "500"});
            this.cmb_FreightClass.Size = new System.Drawing.Size(180, 24);
            this.cmb_FreightClass.StyleController = this.layoutControl2;
            this.cmb_FreightClass.TabIndex = 47;
            // 
            // lbFillInvoice
            // 
            this.enterNextControlExtender1.SetEnterNext(this.lbFillInvoice, true);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.lbFillInvoice, regexContext19);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.lbFillInvoice, regexContext20);
            this.lbFillInvoice.Location = new System.Drawing.Point(100, 242);
            this.lbFillInvoice.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lbFillInvoice.Name = "lbFillInvoice";
            this.ocrPasteControl1.SetPasteText(this.lbFillInvoice, true);
            this.ocrPasteExtender1.SetPasteText(this.lbFillInvoice, true);
            this.lbFillInvoice.Size = new System.Drawing.Size(261, 17);
            this.lbFillInvoice.StyleController = this.layoutControl2;
            this.lbFillInvoice.TabIndex = 41;
            this.lbFillInvoice.Text = "品名填充到发票明细，开具发票（Ctrl+J）";
            // 
            // txtchannel_code
            // 
            this.txtchannel_code.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtchannel_code, true);
            regexContext21.AllowEmpty = false;
            regexContext21.EmptyMsg = "不能为空";
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtchannel_code, regexContext21);
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtchannel_code, regexContext22);
            this.txtchannel_code.Location = new System.Drawing.Point(646, 124);
            this.txtchannel_code.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtchannel_code.Name = "txtchannel_code";
            this.ocrPasteControl1.SetPasteText(this.txtchannel_code, true);
            this.ocrPasteExtender1.SetPasteText(this.txtchannel_code, true);
            this.txtchannel_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtchannel_code.Properties.ImmediatePopup = true;
            this.txtchannel_code.Properties.NullText = "";
            this.txtchannel_code.Properties.PopupView = this.customGridView12;
            this.txtchannel_code.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtchannel_code.Size = new System.Drawing.Size(200, 24);
            this.txtchannel_code.StyleController = this.layoutControl2;
            this.txtchannel_code.TabIndex = 45;
            this.txtchannel_code.EditValueChanged += new System.EventHandler(this.txtchannel_code_EditValueChanged);
            this.txtchannel_code.Enter += new System.EventHandler(this.txtchannel_code_Enter);
            // 
            // customGridView12
            // 
            this.customGridView12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn25});
            this.customGridView12.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customGridView12.Name = "customGridView12";
            this.customGridView12.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView12.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "出货渠道";
            this.gridColumn25.FieldName = "channel_name";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 0;
            // 
            // txtcargo_type
            // 
            this.txtcargo_type.EditValue = 1;
            this.enterNextControlExtender1.SetEnterNext(this.txtcargo_type, true);
            regexContext23.EmptyMsg = null;
            regexContext23.ErrMsg = null;
            regexContext23.RegexExpression = null;
            regexContext23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtcargo_type, regexContext23);
            regexContext24.EmptyMsg = null;
            regexContext24.ErrMsg = null;
            regexContext24.RegexExpression = null;
            regexContext24.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtcargo_type, regexContext24);
            this.txtcargo_type.Location = new System.Drawing.Point(100, 124);
            this.txtcargo_type.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtcargo_type.Name = "txtcargo_type";
            this.ocrPasteExtender1.SetPasteText(this.txtcargo_type, true);
            this.ocrPasteControl1.SetPasteText(this.txtcargo_type, true);
            this.txtcargo_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "文件"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "包裹"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "防水袋")});
            this.txtcargo_type.Size = new System.Drawing.Size(259, 27);
            this.txtcargo_type.StyleController = this.layoutControl2;
            this.txtcargo_type.TabIndex = 37;
            // 
            // txtdeclared_value
            // 
            this.txtdeclared_value.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtdeclared_value, true);
            regexContext25.EmptyMsg = null;
            regexContext25.ErrMsg = null;
            regexContext25.RegexExpression = null;
            regexContext25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdeclared_value, regexContext25);
            regexContext26.EmptyMsg = null;
            regexContext26.ErrMsg = null;
            regexContext26.RegexExpression = null;
            regexContext26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdeclared_value, regexContext26);
            this.txtdeclared_value.Location = new System.Drawing.Point(100, 96);
            this.txtdeclared_value.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtdeclared_value.Name = "txtdeclared_value";
            this.ocrPasteControl1.SetPasteText(this.txtdeclared_value, true);
            this.ocrPasteExtender1.SetPasteText(this.txtdeclared_value, true);
            this.txtdeclared_value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtdeclared_value.Properties.DisplayFormat.FormatString = "0.000";
            this.txtdeclared_value.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtdeclared_value.Properties.Mask.BeepOnError = true;
            this.txtdeclared_value.Properties.Mask.EditMask = "n3";
            this.txtdeclared_value.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtdeclared_value.Size = new System.Drawing.Size(143, 24);
            this.txtdeclared_value.StyleController = this.layoutControl2;
            this.txtdeclared_value.TabIndex = 35;
            // 
            // txtweight
            // 
            this.txtweight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtweight, true);
            regexContext27.EmptyMsg = null;
            regexContext27.ErrMsg = null;
            regexContext27.RegexExpression = null;
            regexContext27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtweight, regexContext27);
            regexContext28.EmptyMsg = null;
            regexContext28.ErrMsg = null;
            regexContext28.RegexExpression = null;
            regexContext28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtweight, regexContext28);
            this.txtweight.Location = new System.Drawing.Point(335, 68);
            this.txtweight.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtweight.Name = "txtweight";
            this.ocrPasteControl1.SetPasteText(this.txtweight, true);
            this.ocrPasteExtender1.SetPasteText(this.txtweight, true);
            this.txtweight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtweight.Properties.DisplayFormat.FormatString = "0.000";
            this.txtweight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtweight.Properties.Mask.EditMask = "n3";
            this.txtweight.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtweight.Size = new System.Drawing.Size(77, 24);
            this.txtweight.StyleController = this.layoutControl2;
            this.txtweight.TabIndex = 33;
            // 
            // txtquantity
            // 
            this.txtquantity.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtquantity, true);
            regexContext29.EmptyMsg = null;
            regexContext29.ErrMsg = null;
            regexContext29.RegexExpression = null;
            regexContext29.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtquantity, regexContext29);
            regexContext30.EmptyMsg = null;
            regexContext30.ErrMsg = null;
            regexContext30.RegexExpression = null;
            regexContext30.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtquantity, regexContext30);
            this.txtquantity.Location = new System.Drawing.Point(100, 68);
            this.txtquantity.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtquantity.Name = "txtquantity";
            this.ocrPasteControl1.SetPasteText(this.txtquantity, true);
            this.ocrPasteExtender1.SetPasteText(this.txtquantity, true);
            this.txtquantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtquantity.Properties.DisplayFormat.FormatString = "0";
            this.txtquantity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtquantity.Properties.EditFormat.FormatString = "0";
            this.txtquantity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtquantity.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtquantity.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtquantity.Size = new System.Drawing.Size(65, 24);
            this.txtquantity.StyleController = this.layoutControl2;
            this.txtquantity.TabIndex = 32;
            // 
            // txtcontents
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtcontents, true);
            regexContext31.EmptyMsg = null;
            regexContext31.ErrMsg = null;
            regexContext31.RegexExpression = null;
            regexContext31.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtcontents, regexContext31);
            regexContext32.AllowEmpty = false;
            regexContext32.EmptyMsg = "不能为空";
            regexContext32.ErrMsg = null;
            regexContext32.RegexExpression = null;
            regexContext32.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtcontents, regexContext32);
            this.txtcontents.Location = new System.Drawing.Point(100, 155);
            this.txtcontents.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtcontents.Name = "txtcontents";
            this.ocrPasteExtender1.SetPasteText(this.txtcontents, true);
            this.ocrPasteControl1.SetPasteText(this.txtcontents, true);
            this.txtcontents.Properties.MaxLength = 90;
            this.txtcontents.Size = new System.Drawing.Size(481, 83);
            this.txtcontents.StyleController = this.layoutControl2;
            this.txtcontents.TabIndex = 39;
            this.txtcontents.ToolTipController = this.toolTipController1;
            this.txtcontents.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.txtcontents.TextChanged += new System.EventHandler(this.txtcontents_TextChanged);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.toolTipController1.Appearance.Options.UseBorderColor = true;
            this.toolTipController1.ShowBeak = true;
            this.toolTipController1.ShowShadow = false;
            // 
            // txtrefno
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtrefno, true);
            regexContext33.EmptyMsg = null;
            regexContext33.ErrMsg = null;
            regexContext33.RegexExpression = null;
            regexContext33.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtrefno, regexContext33);
            regexContext34.EmptyMsg = null;
            regexContext34.ErrMsg = null;
            regexContext34.RegexExpression = null;
            regexContext34.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtrefno, regexContext34);
            this.txtrefno.Location = new System.Drawing.Point(100, 12);
            this.txtrefno.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtrefno.Name = "txtrefno";
            this.ocrPasteControl1.SetPasteText(this.txtrefno, true);
            this.ocrPasteExtender1.SetPasteText(this.txtrefno, true);
            this.txtrefno.Size = new System.Drawing.Size(481, 24);
            this.txtrefno.StyleController = this.layoutControl2;
            this.txtrefno.TabIndex = 30;
            // 
            // txtdg_content_id
            // 
            this.txtdg_content_id.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtdg_content_id, true);
            regexContext35.EmptyMsg = null;
            regexContext35.ErrMsg = null;
            regexContext35.RegexExpression = null;
            regexContext35.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdg_content_id, regexContext35);
            regexContext36.EmptyMsg = null;
            regexContext36.ErrMsg = null;
            regexContext36.RegexExpression = null;
            regexContext36.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdg_content_id, regexContext36);
            this.txtdg_content_id.Location = new System.Drawing.Point(451, 125);
            this.txtdg_content_id.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtdg_content_id.Name = "txtdg_content_id";
            this.ocrPasteControl1.SetPasteText(this.txtdg_content_id, true);
            this.ocrPasteExtender1.SetPasteText(this.txtdg_content_id, true);
            this.txtdg_content_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtdg_content_id.Properties.NullText = "";
            this.txtdg_content_id.Properties.PopupView = this.customGridView4;
            this.txtdg_content_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtdg_content_id.Size = new System.Drawing.Size(130, 24);
            this.txtdg_content_id.StyleController = this.layoutControl2;
            this.txtdg_content_id.TabIndex = 38;
            // 
            // customGridView4
            // 
            this.customGridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19});
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "电池类型";
            this.gridColumn18.FieldName = "type";
            this.gridColumn18.MaxWidth = 100;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn18.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "电池金句";
            this.gridColumn19.FieldName = "cmemo";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 284;
            // 
            // txtdeclared_currency
            // 
            this.txtdeclared_currency.EditValue = "USD";
            this.enterNextControlExtender1.SetEnterNext(this.txtdeclared_currency, true);
            regexContext37.EmptyMsg = null;
            regexContext37.ErrMsg = null;
            regexContext37.RegexExpression = null;
            regexContext37.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdeclared_currency, regexContext37);
            regexContext38.EmptyMsg = null;
            regexContext38.ErrMsg = null;
            regexContext38.RegexExpression = null;
            regexContext38.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdeclared_currency, regexContext38);
            this.txtdeclared_currency.Location = new System.Drawing.Point(335, 96);
            this.txtdeclared_currency.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtdeclared_currency.Name = "txtdeclared_currency";
            this.ocrPasteControl1.SetPasteText(this.txtdeclared_currency, true);
            this.ocrPasteExtender1.SetPasteText(this.txtdeclared_currency, true);
            this.txtdeclared_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtdeclared_currency.Properties.PopupSizeable = true;
            this.txtdeclared_currency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtdeclared_currency.Size = new System.Drawing.Size(246, 24);
            this.txtdeclared_currency.StyleController = this.layoutControl2;
            this.txtdeclared_currency.TabIndex = 36;
            this.txtdeclared_currency.SelectedIndexChanged += new System.EventHandler(this.currency_SelectedIndexChanged);
            // 
            // txtproduct_code
            // 
            this.txtproduct_code.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtproduct_code, true);
            regexContext39.AllowEmpty = false;
            regexContext39.EmptyMsg = "不能为空";
            regexContext39.ErrMsg = null;
            regexContext39.RegexExpression = null;
            regexContext39.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtproduct_code, regexContext39);
            regexContext40.EmptyMsg = null;
            regexContext40.ErrMsg = null;
            regexContext40.RegexExpression = null;
            regexContext40.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtproduct_code, regexContext40);
            this.txtproduct_code.Location = new System.Drawing.Point(646, 40);
            this.txtproduct_code.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtproduct_code.Name = "txtproduct_code";
            this.ocrPasteControl1.SetPasteText(this.txtproduct_code, true);
            this.ocrPasteExtender1.SetPasteText(this.txtproduct_code, true);
            this.txtproduct_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtproduct_code.Properties.NullText = "";
            this.txtproduct_code.Properties.PopupView = this.customGridView7;
            this.txtproduct_code.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtproduct_code.Size = new System.Drawing.Size(489, 24);
            this.txtproduct_code.StyleController = this.layoutControl2;
            this.txtproduct_code.TabIndex = 40;
            this.txtproduct_code.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtproduct_code_EditValueChanging);
            // 
            // customGridView7
            // 
            this.customGridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21});
            this.customGridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customGridView7.Name = "customGridView7";
            this.customGridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView7.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "收货产品";
            this.gridColumn21.FieldName = "cemskind";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
            // 
            // txtbill_paymenttype
            // 
            this.txtbill_paymenttype.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_paymenttype, true);
            regexContext41.EmptyMsg = null;
            regexContext41.ErrMsg = null;
            regexContext41.RegexExpression = null;
            regexContext41.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_paymenttype, regexContext41);
            regexContext42.EmptyMsg = null;
            regexContext42.ErrMsg = null;
            regexContext42.RegexExpression = null;
            regexContext42.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_paymenttype, regexContext42);
            this.txtbill_paymenttype.Location = new System.Drawing.Point(674, 68);
            this.txtbill_paymenttype.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtbill_paymenttype.Name = "txtbill_paymenttype";
            this.ocrPasteExtender1.SetPasteText(this.txtbill_paymenttype, true);
            this.ocrPasteControl1.SetPasteText(this.txtbill_paymenttype, true);
            this.txtbill_paymenttype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbill_paymenttype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "支付方式")});
            this.txtbill_paymenttype.Properties.NullText = "";
            this.txtbill_paymenttype.Size = new System.Drawing.Size(102, 24);
            this.txtbill_paymenttype.StyleController = this.layoutControl2;
            this.txtbill_paymenttype.TabIndex = 41;
            this.txtbill_paymenttype.EditValueChanged += new System.EventHandler(this.txtbill_paymenttype_SelectedIndexChanged);
            // 
            // txtbill_duty_paymenttype
            // 
            this.txtbill_duty_paymenttype.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_duty_paymenttype, true);
            regexContext43.EmptyMsg = null;
            regexContext43.ErrMsg = null;
            regexContext43.RegexExpression = null;
            regexContext43.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_duty_paymenttype, regexContext43);
            regexContext44.EmptyMsg = null;
            regexContext44.ErrMsg = null;
            regexContext44.RegexExpression = null;
            regexContext44.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_duty_paymenttype, regexContext44);
            this.txtbill_duty_paymenttype.Location = new System.Drawing.Point(674, 96);
            this.txtbill_duty_paymenttype.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtbill_duty_paymenttype.Name = "txtbill_duty_paymenttype";
            this.ocrPasteExtender1.SetPasteText(this.txtbill_duty_paymenttype, true);
            this.ocrPasteControl1.SetPasteText(this.txtbill_duty_paymenttype, true);
            this.txtbill_duty_paymenttype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbill_duty_paymenttype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "支付方式")});
            this.txtbill_duty_paymenttype.Properties.NullText = "";
            this.txtbill_duty_paymenttype.Size = new System.Drawing.Size(102, 24);
            this.txtbill_duty_paymenttype.StyleController = this.layoutControl2;
            this.txtbill_duty_paymenttype.TabIndex = 43;
            this.txtbill_duty_paymenttype.EditValueChanged += new System.EventHandler(this.txtbill_duty_paymenttype_SelectedIndexChanged);
            // 
            // txtbill_account
            // 
            this.txtbill_account.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_account, true);
            regexContext45.EmptyMsg = null;
            regexContext45.ErrMsg = null;
            regexContext45.RegexExpression = null;
            regexContext45.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_account, regexContext45);
            regexContext46.EmptyMsg = null;
            regexContext46.ErrMsg = null;
            regexContext46.RegexExpression = null;
            regexContext46.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_account, regexContext46);
            this.txtbill_account.Location = new System.Drawing.Point(813, 68);
            this.txtbill_account.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtbill_account.Name = "txtbill_account";
            this.ocrPasteControl1.SetPasteText(this.txtbill_account, true);
            this.ocrPasteExtender1.SetPasteText(this.txtbill_account, true);
            this.txtbill_account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "(E)", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtbill_account.Properties.ImmediatePopup = true;
        }
    }
}
