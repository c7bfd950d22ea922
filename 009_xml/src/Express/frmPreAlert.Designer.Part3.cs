using GlobalControl;
namespace xml.Express
{
    partial class frmPreAlert
    {


        private void InitializeComponentPart3()
        {
            GlobalControl.ValidateExtender.RegexContext resources = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources2 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources3 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources4 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources5 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources6 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources7 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources8 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources9 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources10 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources11 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources12 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources13 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources14 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources15 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources16 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources17 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources18 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources19 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources20 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources21 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources22 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources23 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources24 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources25 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources26 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources27 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources28 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources29 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources30 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources31 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources32 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources33 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources34 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources35 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources36 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources37 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources38 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources39 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources40 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources41 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources42 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources43 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources44 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources45 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources46 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources47 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources48 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources49 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources50 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources51 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources52 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources53 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources54 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources55 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources56 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources57 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources58 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources59 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources60 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources61 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources62 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources63 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources64 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources65 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources66 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources67 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources68 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources69 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources70 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources71 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources72 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources73 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources74 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext resources75 = new GlobalControl.ValidateExtender.RegexContext();
            // 
            // tbcInfo
            // 
            this.tbcInfo.TabStop = false;
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.enterNextControlExtender1.SetEnterNext(this.xtraTabPage1, true);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.ocrPasteControl1.SetPasteText(this.xtraTabPage1, true);
            this.ocrPasteControl3.SetPasteText(this.xtraTabPage1, true);
            this.ocrPasteControl2.SetPasteText(this.xtraTabPage1, true);
            this.xtraTabPage1.Size = new System.Drawing.Size(1344, 374);
            this.xtraTabPage1.Text = "制单信息(F1)";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.txtcommercial_mode);
            this.layoutControl2.Controls.Add(this.txtrefno1);
            this.layoutControl2.Controls.Add(this.cmb_weightUnit);
            this.layoutControl2.Controls.Add(this.spin_DimWeight);
            this.layoutControl2.Controls.Add(this.cmb_FreightClass);
            this.layoutControl2.Controls.Add(this.lbFillInvoice);
            this.layoutControl2.Controls.Add(this.txtcargo_type);
            this.layoutControl2.Controls.Add(this.txtdeclared_value);
            this.layoutControl2.Controls.Add(this.txtweight);
            this.layoutControl2.Controls.Add(this.txtquantity);
            this.layoutControl2.Controls.Add(this.txtcontents);
            this.layoutControl2.Controls.Add(this.txtrefno);
            this.layoutControl2.Controls.Add(this.txtdg_content_id);
            this.layoutControl2.Controls.Add(this.txtdeclared_currency);
            this.layoutControl2.Controls.Add(this.txtproduct_code);
            this.layoutControl2.Controls.Add(this.txtbill_paymenttype);
            this.layoutControl2.Controls.Add(this.txtbill_duty_paymenttype);
            this.layoutControl2.Controls.Add(this.txtbill_account);
            this.layoutControl2.Controls.Add(this.txtbill_duty_account);
            this.layoutControl2.Controls.Add(this.chkspecial_exception);
            this.layoutControl2.Controls.Add(this.rdgdelivery_confirm);
            this.layoutControl2.Controls.Add(this.txtexport_customs_type);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl2, true);
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(748, 468, 650, 400);
            this.layoutControl2.OptionsFocus.EnableAutoTabOrder = false;
            this.ocrPasteControl3.SetPasteText(this.layoutControl2, true);
            this.ocrPasteControl2.SetPasteText(this.layoutControl2, true);
            this.ocrPasteControl1.SetPasteText(this.layoutControl2, true);
            this.layoutControl2.Root = this.layoutControlGroup5;
            this.layoutControl2.Size = new System.Drawing.Size(1344, 374);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // txtcommercial_mode
            // 
            this.txtcommercial_mode.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.txtcommercial_mode, true);
            resources.EmptyMsg = null;
            resources.ErrMsg = null;
            resources.RegexExpression = null;
            resources.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtcommercial_mode, resources);
            resources2.EmptyMsg = null;
            resources2.ErrMsg = null;
            resources2.RegexExpression = null;
            resources2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtcommercial_mode, resources2);
            resources3.EmptyMsg = null;
            resources3.ErrMsg = null;
            resources3.RegexExpression = null;
            resources3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtcommercial_mode, resources3);
            resources4.EmptyMsg = null;
            resources4.ErrMsg = null;
            resources4.RegexExpression = null;
            resources4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtcommercial_mode, resources4);
            resources5.EmptyMsg = null;
            resources5.ErrMsg = null;
            resources5.RegexExpression = null;
            resources5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtcommercial_mode, resources5);
            this.txtcommercial_mode.Location = new System.Drawing.Point(1041, 211);
            this.txtcommercial_mode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcommercial_mode.Name = "txtcommercial_mode";
            this.ocrPasteControl3.SetPasteText(this.txtcommercial_mode, true);
            this.ocrPasteControl2.SetPasteText(this.txtcommercial_mode, true);
            this.ocrPasteControl1.SetPasteText(this.txtcommercial_mode, true);
            this.txtcommercial_mode.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.txtcommercial_mode.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.txtcommercial_mode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "无"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B2B", "B2B"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("B2C", "B2C")});
            this.txtcommercial_mode.Size = new System.Drawing.Size(291, 34);
            this.txtcommercial_mode.StyleController = this.layoutControl2;
            this.txtcommercial_mode.TabIndex = 48;
            // 
            // txtrefno1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtrefno1, true);
            resources6.EmptyMsg = null;
            resources6.ErrMsg = null;
            resources6.RegexExpression = null;
            resources6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtrefno1, resources6);
            resources7.EmptyMsg = null;
            resources7.ErrMsg = null;
            resources7.RegexExpression = null;
            resources7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtrefno1, resources7);
            resources8.EmptyMsg = null;
            resources8.ErrMsg = null;
            resources8.RegexExpression = null;
            resources8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtrefno1, resources8);
            resources9.EmptyMsg = null;
            resources9.ErrMsg = null;
            resources9.RegexExpression = null;
            resources9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtrefno1, resources9);
            resources10.EmptyMsg = null;
            resources10.ErrMsg = null;
            resources10.RegexExpression = null;
            resources10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtrefno1, resources10);
            this.txtrefno1.Location = new System.Drawing.Point(100, 40);
            this.txtrefno1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtrefno1.Name = "txtrefno1";
            this.ocrPasteControl3.SetPasteText(this.txtrefno1, true);
            this.ocrPasteControl2.SetPasteText(this.txtrefno1, true);
            this.ocrPasteControl1.SetPasteText(this.txtrefno1, true);
            this.txtrefno1.Size = new System.Drawing.Size(517, 24);
            this.txtrefno1.StyleController = this.layoutControl2;
            this.txtrefno1.TabIndex = 30;
            // 
            // cmb_weightUnit
            // 
            this.cmb_weightUnit.EditValue = "KGS";
            this.enterNextControlExtender1.SetEnterNext(this.cmb_weightUnit, true);
            resources11.EmptyMsg = null;
            resources11.ErrMsg = null;
            resources11.RegexExpression = null;
            resources11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.cmb_weightUnit, resources11);
            resources12.EmptyMsg = null;
            resources12.ErrMsg = null;
            resources12.RegexExpression = null;
            resources12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.cmb_weightUnit, resources12);
            resources13.EmptyMsg = null;
            resources13.ErrMsg = null;
            resources13.RegexExpression = null;
            resources13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.cmb_weightUnit, resources13);
            resources14.EmptyMsg = null;
            resources14.ErrMsg = null;
            resources14.RegexExpression = null;
            resources14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.cmb_weightUnit, resources14);
            resources15.EmptyMsg = null;
            resources15.ErrMsg = null;
            resources15.RegexExpression = null;
            resources15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.cmb_weightUnit, resources15);
            this.cmb_weightUnit.Location = new System.Drawing.Point(100, 68);
            this.cmb_weightUnit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_weightUnit.Name = "cmb_weightUnit";
            this.ocrPasteControl2.SetPasteText(this.cmb_weightUnit, true);
            this.ocrPasteControl3.SetPasteText(this.cmb_weightUnit, true);
            this.ocrPasteControl1.SetPasteText(this.cmb_weightUnit, true);
            this.cmb_weightUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_weightUnit.Properties.Items.AddRange(new object[] {
            "KGS",
            "LBS"});
            this.cmb_weightUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmb_weightUnit.Size = new System.Drawing.Size(103, 24);
            this.cmb_weightUnit.StyleController = this.layoutControl2;
            this.cmb_weightUnit.TabIndex = 31;
            // 
            // spin_DimWeight
            // 
            this.spin_DimWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.spin_DimWeight, true);
            resources16.EmptyMsg = null;
            resources16.ErrMsg = null;
            resources16.RegexExpression = null;
            resources16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.spin_DimWeight, resources16);
            resources17.EmptyMsg = null;
            resources17.ErrMsg = null;
            resources17.RegexExpression = null;
            resources17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.spin_DimWeight, resources17);
            resources18.EmptyMsg = null;
            resources18.ErrMsg = null;
            resources18.RegexExpression = null;
            resources18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.spin_DimWeight, resources18);
            resources19.EmptyMsg = null;
            resources19.ErrMsg = null;
            resources19.RegexExpression = null;
            resources19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.spin_DimWeight, resources19);
            resources20.EmptyMsg = null;
            resources20.ErrMsg = null;
            resources20.RegexExpression = null;
            resources20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.spin_DimWeight, resources20);
            this.spin_DimWeight.Location = new System.Drawing.Point(1041, 152);
            this.spin_DimWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spin_DimWeight.Name = "spin_DimWeight";
            this.ocrPasteControl3.SetPasteText(this.spin_DimWeight, true);
            this.ocrPasteControl2.SetPasteText(this.spin_DimWeight, true);
            this.ocrPasteControl1.SetPasteText(this.spin_DimWeight, true);
            this.spin_DimWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spin_DimWeight.Size = new System.Drawing.Size(291, 24);
            this.spin_DimWeight.StyleController = this.layoutControl2;
            this.spin_DimWeight.TabIndex = 44;
            // 
            // cmb_FreightClass
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cmb_FreightClass, true);
            resources21.EmptyMsg = null;
            resources21.ErrMsg = null;
            resources21.RegexExpression = null;
            resources21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.cmb_FreightClass, resources21);
            resources22.EmptyMsg = null;
            resources22.ErrMsg = null;
            resources22.RegexExpression = null;
            resources22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.cmb_FreightClass, resources22);
            resources23.EmptyMsg = null;
            resources23.ErrMsg = null;
            resources23.RegexExpression = null;
            resources23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.cmb_FreightClass, resources23);
            resources24.EmptyMsg = null;
            resources24.ErrMsg = null;
            resources24.RegexExpression = null;
            resources24.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.cmb_FreightClass, resources24);
            resources25.EmptyMsg = null;
            resources25.ErrMsg = null;
            resources25.RegexExpression = null;
            resources25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.cmb_FreightClass, resources25);
            this.cmb_FreightClass.Location = new System.Drawing.Point(702, 152);
            this.cmb_FreightClass.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_FreightClass.Name = "cmb_FreightClass";
            this.ocrPasteControl2.SetPasteText(this.cmb_FreightClass, true);
            this.ocrPasteControl3.SetPasteText(this.cmb_FreightClass, true);
            this.ocrPasteControl1.SetPasteText(this.cmb_FreightClass, true);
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
            this.cmb_FreightClass.Size = new System.Drawing.Size(247, 24);
            this.cmb_FreightClass.StyleController = this.layoutControl2;
            this.cmb_FreightClass.TabIndex = 43;
            // 
            // lbFillInvoice
            // 
            this.enterNextControlExtender1.SetEnterNext(this.lbFillInvoice, true);
            resources26.EmptyMsg = null;
            resources26.ErrMsg = null;
            resources26.RegexExpression = null;
            resources26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.lbFillInvoice, resources26);
            resources27.EmptyMsg = null;
            resources27.ErrMsg = null;
            resources27.RegexExpression = null;
            resources27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.lbFillInvoice, resources27);
            resources28.EmptyMsg = null;
            resources28.ErrMsg = null;
            resources28.RegexExpression = null;
            resources28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.lbFillInvoice, resources28);
            resources29.EmptyMsg = null;
            resources29.ErrMsg = null;
            resources29.RegexExpression = null;
            resources29.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.lbFillInvoice, resources29);
            resources30.EmptyMsg = null;
            resources30.ErrMsg = null;
            resources30.RegexExpression = null;
            resources30.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.lbFillInvoice, resources30);
            this.lbFillInvoice.Location = new System.Drawing.Point(100, 253);
            this.lbFillInvoice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbFillInvoice.Name = "lbFillInvoice";
            this.ocrPasteControl2.SetPasteText(this.lbFillInvoice, true);
            this.ocrPasteControl3.SetPasteText(this.lbFillInvoice, true);
            this.ocrPasteControl1.SetPasteText(this.lbFillInvoice, true);
            this.lbFillInvoice.Size = new System.Drawing.Size(261, 17);
            this.lbFillInvoice.StyleController = this.layoutControl2;
            this.lbFillInvoice.TabIndex = 41;
            this.lbFillInvoice.Text = "品名填充到发票明细，开具发票（Ctrl+J）";
            // 
            // txtcargo_type
            // 
            this.txtcargo_type.EditValue = 1;
            this.enterNextControlExtender1.SetEnterNext(this.txtcargo_type, true);
            resources31.EmptyMsg = null;
            resources31.ErrMsg = null;
            resources31.RegexExpression = null;
            resources31.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtcargo_type, resources31);
            resources32.EmptyMsg = null;
            resources32.ErrMsg = null;
            resources32.RegexExpression = null;
            resources32.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtcargo_type, resources32);
            resources33.EmptyMsg = null;
            resources33.ErrMsg = null;
            resources33.RegexExpression = null;
            resources33.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtcargo_type, resources33);
            resources34.EmptyMsg = null;
            resources34.ErrMsg = null;
            resources34.RegexExpression = null;
            resources34.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtcargo_type, resources34);
            resources35.EmptyMsg = null;
            resources35.ErrMsg = null;
            resources35.RegexExpression = null;
            resources35.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtcargo_type, resources35);
            this.txtcargo_type.Location = new System.Drawing.Point(100, 124);
            this.txtcargo_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcargo_type.Name = "txtcargo_type";
            this.ocrPasteControl3.SetPasteText(this.txtcargo_type, true);
            this.ocrPasteControl2.SetPasteText(this.txtcargo_type, true);
            this.ocrPasteControl1.SetPasteText(this.txtcargo_type, true);
            this.txtcargo_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "文件"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "包裹"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "防水袋")});
            this.txtcargo_type.Size = new System.Drawing.Size(211, 27);
            this.txtcargo_type.StyleController = this.layoutControl2;
            this.txtcargo_type.TabIndex = 36;
            // 
            // txtdeclared_value
            // 
            this.txtdeclared_value.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtdeclared_value, true);
            resources36.EmptyMsg = null;
            resources36.ErrMsg = null;
            resources36.RegexExpression = null;
            resources36.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtdeclared_value, resources36);
            resources37.EmptyMsg = null;
            resources37.ErrMsg = null;
            resources37.RegexExpression = null;
            resources37.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtdeclared_value, resources37);
            resources38.EmptyMsg = null;
            resources38.ErrMsg = null;
            resources38.RegexExpression = null;
            resources38.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtdeclared_value, resources38);
            resources39.EmptyMsg = null;
            resources39.ErrMsg = null;
            resources39.RegexExpression = null;
            resources39.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtdeclared_value, resources39);
            resources40.EmptyMsg = null;
            resources40.ErrMsg = null;
            resources40.RegexExpression = null;
            resources40.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtdeclared_value, resources40);
            this.txtdeclared_value.Location = new System.Drawing.Point(100, 96);
            this.txtdeclared_value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdeclared_value.Name = "txtdeclared_value";
            this.ocrPasteControl3.SetPasteText(this.txtdeclared_value, true);
            this.ocrPasteControl2.SetPasteText(this.txtdeclared_value, true);
            this.ocrPasteControl1.SetPasteText(this.txtdeclared_value, true);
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
            this.txtdeclared_value.Size = new System.Drawing.Size(211, 24);
            this.txtdeclared_value.StyleController = this.layoutControl2;
            this.txtdeclared_value.TabIndex = 34;
            // 
            // txtweight
            // 
            this.txtweight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtweight, true);
            resources41.EmptyMsg = null;
            resources41.ErrMsg = null;
            resources41.RegexExpression = null;
            resources41.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtweight, resources41);
            resources42.EmptyMsg = null;
            resources42.ErrMsg = null;
            resources42.RegexExpression = null;
            resources42.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtweight, resources42);
            resources43.EmptyMsg = null;
            resources43.ErrMsg = null;
            resources43.RegexExpression = null;
            resources43.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtweight, resources43);
            resources44.EmptyMsg = null;
            resources44.ErrMsg = null;
            resources44.RegexExpression = null;
            resources44.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtweight, resources44);
            resources45.EmptyMsg = null;
            resources45.ErrMsg = null;
            resources45.RegexExpression = null;
            resources45.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtweight, resources45);
            this.txtweight.Location = new System.Drawing.Point(439, 68);
            this.txtweight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtweight.Name = "txtweight";
            this.ocrPasteControl3.SetPasteText(this.txtweight, true);
            this.ocrPasteControl2.SetPasteText(this.txtweight, true);
            this.ocrPasteControl1.SetPasteText(this.txtweight, true);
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
            this.txtweight.Size = new System.Drawing.Size(178, 24);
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
            resources46.EmptyMsg = null;
            resources46.ErrMsg = null;
            resources46.RegexExpression = null;
            resources46.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtquantity, resources46);
            resources47.EmptyMsg = null;
            resources47.ErrMsg = null;
            resources47.RegexExpression = null;
            resources47.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtquantity, resources47);
            resources48.EmptyMsg = null;
            resources48.ErrMsg = null;
            resources48.RegexExpression = null;
            resources48.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtquantity, resources48);
            resources49.EmptyMsg = null;
            resources49.ErrMsg = null;
            resources49.RegexExpression = null;
            resources49.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtquantity, resources49);
            resources50.EmptyMsg = null;
            resources50.ErrMsg = null;
            resources50.RegexExpression = null;
            resources50.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtquantity, resources50);
            this.txtquantity.Location = new System.Drawing.Point(240, 68);
            this.txtquantity.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtquantity.Name = "txtquantity";
            this.ocrPasteControl3.SetPasteText(this.txtquantity, true);
            this.ocrPasteControl2.SetPasteText(this.txtquantity, true);
            this.ocrPasteControl1.SetPasteText(this.txtquantity, true);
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
            this.txtquantity.Size = new System.Drawing.Size(107, 24);
            this.txtquantity.StyleController = this.layoutControl2;
            this.txtquantity.TabIndex = 32;
            // 
            // txtcontents
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtcontents, true);
            resources51.EmptyMsg = null;
            resources51.ErrMsg = null;
            resources51.RegexExpression = null;
            resources51.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtcontents, resources51);
            resources52.AllowEmpty = false;
            resources52.EmptyMsg = "不能为空";
            resources52.ErrMsg = null;
            resources52.RegexExpression = null;
            resources52.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtcontents, resources52);
            resources53.EmptyMsg = null;
            resources53.ErrMsg = null;
            resources53.RegexExpression = null;
            resources53.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtcontents, resources53);
            resources54.EmptyMsg = null;
            resources54.ErrMsg = null;
            resources54.RegexExpression = null;
            resources54.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtcontents, resources54);
            resources55.EmptyMsg = null;
            resources55.ErrMsg = null;
            resources55.RegexExpression = null;
            resources55.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtcontents, resources55);
            this.txtcontents.Location = new System.Drawing.Point(100, 155);
            this.txtcontents.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtcontents.Name = "txtcontents";
            this.ocrPasteControl1.SetPasteText(this.txtcontents, true);
            this.ocrPasteControl2.SetPasteText(this.txtcontents, true);
            this.ocrPasteControl3.SetPasteText(this.txtcontents, true);
            this.txtcontents.Properties.MaxLength = 90;
            this.txtcontents.Size = new System.Drawing.Size(517, 94);
            this.txtcontents.StyleController = this.layoutControl2;
            this.txtcontents.TabIndex = 38;
            // 
            // txtrefno
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtrefno, true);
            resources56.EmptyMsg = null;
            resources56.ErrMsg = null;
            resources56.RegexExpression = null;
            resources56.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtrefno, resources56);
            resources57.EmptyMsg = null;
            resources57.ErrMsg = null;
            resources57.RegexExpression = null;
            resources57.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtrefno, resources57);
            resources58.EmptyMsg = null;
            resources58.ErrMsg = null;
            resources58.RegexExpression = null;
            resources58.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtrefno, resources58);
            resources59.EmptyMsg = null;
            resources59.ErrMsg = null;
            resources59.RegexExpression = null;
            resources59.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtrefno, resources59);
            resources60.EmptyMsg = null;
            resources60.ErrMsg = null;
            resources60.RegexExpression = null;
            resources60.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtrefno, resources60);
            this.txtrefno.Location = new System.Drawing.Point(100, 12);
            this.txtrefno.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtrefno.Name = "txtrefno";
            this.ocrPasteControl3.SetPasteText(this.txtrefno, true);
            this.ocrPasteControl2.SetPasteText(this.txtrefno, true);
            this.ocrPasteControl1.SetPasteText(this.txtrefno, true);
            this.txtrefno.Size = new System.Drawing.Size(517, 24);
            this.txtrefno.StyleController = this.layoutControl2;
            this.txtrefno.TabIndex = 29;
            // 
            // txtdg_content_id
            // 
            this.txtdg_content_id.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtdg_content_id, true);
            resources61.EmptyMsg = null;
            resources61.ErrMsg = null;
            resources61.RegexExpression = null;
            resources61.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtdg_content_id, resources61);
            resources62.EmptyMsg = null;
            resources62.ErrMsg = null;
            resources62.RegexExpression = null;
            resources62.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtdg_content_id, resources62);
            resources63.EmptyMsg = null;
            resources63.ErrMsg = null;
            resources63.RegexExpression = null;
            resources63.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtdg_content_id, resources63);
            resources64.EmptyMsg = null;
            resources64.ErrMsg = null;
            resources64.RegexExpression = null;
            resources64.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtdg_content_id, resources64);
            resources65.EmptyMsg = null;
            resources65.ErrMsg = null;
            resources65.RegexExpression = null;
            resources65.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtdg_content_id, resources65);
            this.txtdg_content_id.Location = new System.Drawing.Point(403, 125);
            this.txtdg_content_id.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdg_content_id.Name = "txtdg_content_id";
            this.ocrPasteControl1.SetPasteText(this.txtdg_content_id, true);
            this.ocrPasteControl2.SetPasteText(this.txtdg_content_id, true);
            this.ocrPasteControl3.SetPasteText(this.txtdg_content_id, true);
            this.txtdg_content_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtdg_content_id.Properties.NullText = "";
            this.txtdg_content_id.Properties.PopupView = this.customGridView4;
            this.txtdg_content_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtdg_content_id.Size = new System.Drawing.Size(214, 24);
            this.txtdg_content_id.StyleController = this.layoutControl2;
            this.txtdg_content_id.TabIndex = 37;
            // 
            // customGridView4
            // 
            this.customGridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19});
            this.customGridView4.DetailHeight = 425;
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "电池类型";
            this.gridColumn18.FieldName = "type";
            this.gridColumn18.MaxWidth = 114;
            this.gridColumn18.MinWidth = 23;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn18.Width = 114;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "电池金句";
            this.gridColumn19.FieldName = "cmemo";
            this.gridColumn19.MinWidth = 23;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 325;
            // 
            // txtdeclared_currency
            // 
            this.txtdeclared_currency.EditValue = "USD";
            this.enterNextControlExtender1.SetEnterNext(this.txtdeclared_currency, true);
            resources66.EmptyMsg = null;
            resources66.ErrMsg = null;
            resources66.RegexExpression = null;
            resources66.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtdeclared_currency, resources66);
            resources67.EmptyMsg = null;
            resources67.ErrMsg = null;
            resources67.RegexExpression = null;
            resources67.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtdeclared_currency, resources67);
            resources68.EmptyMsg = null;
            resources68.ErrMsg = null;
            resources68.RegexExpression = null;
            resources68.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtdeclared_currency, resources68);
            resources69.EmptyMsg = null;
            resources69.ErrMsg = null;
            resources69.RegexExpression = null;
            resources69.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtdeclared_currency, resources69);
            resources70.EmptyMsg = null;
            resources70.ErrMsg = null;
            resources70.RegexExpression = null;
            resources70.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtdeclared_currency, resources70);
            this.txtdeclared_currency.Location = new System.Drawing.Point(403, 96);
            this.txtdeclared_currency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtdeclared_currency.Name = "txtdeclared_currency";
            this.ocrPasteControl2.SetPasteText(this.txtdeclared_currency, true);
            this.ocrPasteControl3.SetPasteText(this.txtdeclared_currency, true);
            this.ocrPasteControl1.SetPasteText(this.txtdeclared_currency, true);
            this.txtdeclared_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtdeclared_currency.Properties.PopupSizeable = true;
            this.txtdeclared_currency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtdeclared_currency.Size = new System.Drawing.Size(214, 24);
            this.txtdeclared_currency.StyleController = this.layoutControl2;
            this.txtdeclared_currency.TabIndex = 35;
            this.txtdeclared_currency.SelectedIndexChanged += new System.EventHandler(this.currency_SelectedIndexChanged);
            // 
            // txtproduct_code
            // 
            this.txtproduct_code.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtproduct_code, true);
            resources71.EmptyMsg = null;
            resources71.ErrMsg = null;
            resources71.RegexExpression = null;
            resources71.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtproduct_code, resources71);
            resources72.EmptyMsg = null;
            resources72.ErrMsg = null;
            resources72.RegexExpression = null;
            resources72.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtproduct_code, resources72);
            resources73.EmptyMsg = null;
            resources73.ErrMsg = null;
            resources73.RegexExpression = null;
            resources73.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtproduct_code, resources73);
            resources74.AllowEmpty = false;
            resources74.EmptyMsg = "不能为空";
            resources74.ErrMsg = null;
            resources74.RegexExpression = null;
            resources74.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtproduct_code, resources74);
            resources75.EmptyMsg = null;
            resources75.ErrMsg = null;
            resources75.RegexExpression = null;
            resources75.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtproduct_code, resources75);
            this.txtproduct_code.Location = new System.Drawing.Point(682, 68);
            this.txtproduct_code.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtproduct_code.Name = "txtproduct_code";
            this.ocrPasteControl1.SetPasteText(this.txtproduct_code, true);
            this.ocrPasteControl2.SetPasteText(this.txtproduct_code, true);
            this.ocrPasteControl3.SetPasteText(this.txtproduct_code, true);
            this.txtproduct_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtproduct_code.Properties.NullText = "";
            this.txtproduct_code.Properties.PopupView = this.customGridView7;
            this.txtproduct_code.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtproduct_code.Size = new System.Drawing.Size(650, 24);
            this.txtproduct_code.StyleController = this.layoutControl2;
            this.txtproduct_code.TabIndex = 39;
            this.txtproduct_code.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtproduct_code_EditValueChanging);
            // 
            // customGridView7
            // 
            this.customGridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21});
            this.customGridView7.DetailHeight = 425;
            this.customGridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView7.Name = "customGridView7";
            this.customGridView7.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView7.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "收货产品";
            this.gridColumn21.FieldName = "cemskind";
            this.gridColumn21.MinWidth = 23;
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 0;
        }
    }
}
