/*
 * Designer layout of the first tab's shipment fields, validators and lookup grids.
 */
using GlobalControl;
namespace xml.Express
{
    partial class frmPreAlert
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
            GlobalControl.ValidateExtender.RegexContext regexContext47 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext48 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext49 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext50 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext51 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext52 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext53 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext54 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext55 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext56 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext57 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext58 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext59 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext60 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext61 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext62 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext63 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext64 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext65 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext66 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext67 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext68 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext69 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext70 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext71 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext72 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext73 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext74 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext75 = new GlobalControl.ValidateExtender.RegexContext();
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
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtcommercial_mode, regexContext1);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtcommercial_mode, regexContext2);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtcommercial_mode, regexContext3);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtcommercial_mode, regexContext4);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtcommercial_mode, regexContext5);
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
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtrefno1, regexContext6);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtrefno1, regexContext7);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtrefno1, regexContext8);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtrefno1, regexContext9);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtrefno1, regexContext10);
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
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.cmb_weightUnit, regexContext11);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.cmb_weightUnit, regexContext12);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.cmb_weightUnit, regexContext13);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.cmb_weightUnit, regexContext14);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.cmb_weightUnit, regexContext15);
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
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.spin_DimWeight, regexContext16);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.spin_DimWeight, regexContext17);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.spin_DimWeight, regexContext18);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.spin_DimWeight, regexContext19);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.spin_DimWeight, regexContext20);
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
            regexContext21.EmptyMsg = null;
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.cmb_FreightClass, regexContext21);
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.cmb_FreightClass, regexContext22);
            regexContext23.EmptyMsg = null;
            regexContext23.ErrMsg = null;
            regexContext23.RegexExpression = null;
            regexContext23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.cmb_FreightClass, regexContext23);
            regexContext24.EmptyMsg = null;
            regexContext24.ErrMsg = null;
            regexContext24.RegexExpression = null;
            regexContext24.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.cmb_FreightClass, regexContext24);
            regexContext25.EmptyMsg = null;
            regexContext25.ErrMsg = null;
            regexContext25.RegexExpression = null;
            regexContext25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.cmb_FreightClass, regexContext25);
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
            regexContext26.EmptyMsg = null;
            regexContext26.ErrMsg = null;
            regexContext26.RegexExpression = null;
            regexContext26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.lbFillInvoice, regexContext26);
            regexContext27.EmptyMsg = null;
            regexContext27.ErrMsg = null;
            regexContext27.RegexExpression = null;
            regexContext27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.lbFillInvoice, regexContext27);
            regexContext28.EmptyMsg = null;
            regexContext28.ErrMsg = null;
            regexContext28.RegexExpression = null;
            regexContext28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.lbFillInvoice, regexContext28);
            regexContext29.EmptyMsg = null;
            regexContext29.ErrMsg = null;
            regexContext29.RegexExpression = null;
            regexContext29.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.lbFillInvoice, regexContext29);
            regexContext30.EmptyMsg = null;
            regexContext30.ErrMsg = null;
            regexContext30.RegexExpression = null;
            regexContext30.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.lbFillInvoice, regexContext30);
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
            regexContext31.EmptyMsg = null;
            regexContext31.ErrMsg = null;
            regexContext31.RegexExpression = null;
            regexContext31.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtcargo_type, regexContext31);
            regexContext32.EmptyMsg = null;
            regexContext32.ErrMsg = null;
            regexContext32.RegexExpression = null;
            regexContext32.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtcargo_type, regexContext32);
            regexContext33.EmptyMsg = null;
            regexContext33.ErrMsg = null;
            regexContext33.RegexExpression = null;
            regexContext33.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtcargo_type, regexContext33);
            regexContext34.EmptyMsg = null;
            regexContext34.ErrMsg = null;
            regexContext34.RegexExpression = null;
            regexContext34.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtcargo_type, regexContext34);
            regexContext35.EmptyMsg = null;
            regexContext35.ErrMsg = null;
            regexContext35.RegexExpression = null;
            regexContext35.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtcargo_type, regexContext35);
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
            regexContext36.EmptyMsg = null;
            regexContext36.ErrMsg = null;
            regexContext36.RegexExpression = null;
            regexContext36.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtdeclared_value, regexContext36);
            regexContext37.EmptyMsg = null;
            regexContext37.ErrMsg = null;
            regexContext37.RegexExpression = null;
            regexContext37.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtdeclared_value, regexContext37);
            regexContext38.EmptyMsg = null;
            regexContext38.ErrMsg = null;
            regexContext38.RegexExpression = null;
            regexContext38.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtdeclared_value, regexContext38);
            regexContext39.EmptyMsg = null;
            regexContext39.ErrMsg = null;
            regexContext39.RegexExpression = null;
            regexContext39.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdeclared_value, regexContext39);
            regexContext40.EmptyMsg = null;
            regexContext40.ErrMsg = null;
            regexContext40.RegexExpression = null;
            regexContext40.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdeclared_value, regexContext40);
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
            regexContext41.EmptyMsg = null;
            regexContext41.ErrMsg = null;
            regexContext41.RegexExpression = null;
            regexContext41.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtweight, regexContext41);
            regexContext42.EmptyMsg = null;
            regexContext42.ErrMsg = null;
            regexContext42.RegexExpression = null;
            regexContext42.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtweight, regexContext42);
            regexContext43.EmptyMsg = null;
            regexContext43.ErrMsg = null;
            regexContext43.RegexExpression = null;
            regexContext43.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtweight, regexContext43);
            regexContext44.EmptyMsg = null;
            regexContext44.ErrMsg = null;
            regexContext44.RegexExpression = null;
            regexContext44.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtweight, regexContext44);
            regexContext45.EmptyMsg = null;
            regexContext45.ErrMsg = null;
            regexContext45.RegexExpression = null;
            regexContext45.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtweight, regexContext45);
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
            regexContext46.EmptyMsg = null;
            regexContext46.ErrMsg = null;
            regexContext46.RegexExpression = null;
            regexContext46.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtquantity, regexContext46);
            regexContext47.EmptyMsg = null;
            regexContext47.ErrMsg = null;
            regexContext47.RegexExpression = null;
            regexContext47.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtquantity, regexContext47);
            regexContext48.EmptyMsg = null;
            regexContext48.ErrMsg = null;
            regexContext48.RegexExpression = null;
            regexContext48.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtquantity, regexContext48);
            regexContext49.EmptyMsg = null;
            regexContext49.ErrMsg = null;
            regexContext49.RegexExpression = null;
            regexContext49.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtquantity, regexContext49);
            regexContext50.EmptyMsg = null;
            regexContext50.ErrMsg = null;
            regexContext50.RegexExpression = null;
            regexContext50.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtquantity, regexContext50);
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
            regexContext51.EmptyMsg = null;
            regexContext51.ErrMsg = null;
            regexContext51.RegexExpression = null;
            regexContext51.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtcontents, regexContext51);
            regexContext52.AllowEmpty = false;
            regexContext52.EmptyMsg = "不能为空";
            regexContext52.ErrMsg = null;
            regexContext52.RegexExpression = null;
            regexContext52.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtcontents, regexContext52);
            regexContext53.EmptyMsg = null;
            regexContext53.ErrMsg = null;
            regexContext53.RegexExpression = null;
            regexContext53.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtcontents, regexContext53);
            regexContext54.EmptyMsg = null;
            regexContext54.ErrMsg = null;
            regexContext54.RegexExpression = null;
            regexContext54.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtcontents, regexContext54);
            regexContext55.EmptyMsg = null;
            regexContext55.ErrMsg = null;
            regexContext55.RegexExpression = null;
            regexContext55.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtcontents, regexContext55);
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
            regexContext56.EmptyMsg = null;
            regexContext56.ErrMsg = null;
            regexContext56.RegexExpression = null;
            regexContext56.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtrefno, regexContext56);
            regexContext57.EmptyMsg = null;
            regexContext57.ErrMsg = null;
            regexContext57.RegexExpression = null;
            regexContext57.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtrefno, regexContext57);
            regexContext58.EmptyMsg = null;
            regexContext58.ErrMsg = null;
            regexContext58.RegexExpression = null;
            regexContext58.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtrefno, regexContext58);
            regexContext59.EmptyMsg = null;
            regexContext59.ErrMsg = null;
            regexContext59.RegexExpression = null;
            regexContext59.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtrefno, regexContext59);
            regexContext60.EmptyMsg = null;
            regexContext60.ErrMsg = null;
            regexContext60.RegexExpression = null;
            regexContext60.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtrefno, regexContext60);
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
            regexContext61.EmptyMsg = null;
            regexContext61.ErrMsg = null;
            regexContext61.RegexExpression = null;
            regexContext61.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtdg_content_id, regexContext61);
            regexContext62.EmptyMsg = null;
            regexContext62.ErrMsg = null;
            regexContext62.RegexExpression = null;
            regexContext62.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtdg_content_id, regexContext62);
            regexContext63.EmptyMsg = null;
            regexContext63.ErrMsg = null;
            regexContext63.RegexExpression = null;
            regexContext63.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtdg_content_id, regexContext63);
            regexContext64.EmptyMsg = null;
            regexContext64.ErrMsg = null;
            regexContext64.RegexExpression = null;
            regexContext64.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdg_content_id, regexContext64);
            regexContext65.EmptyMsg = null;
            regexContext65.ErrMsg = null;
            regexContext65.RegexExpression = null;
            regexContext65.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdg_content_id, regexContext65);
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
            regexContext66.EmptyMsg = null;
            regexContext66.ErrMsg = null;
            regexContext66.RegexExpression = null;
            regexContext66.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtdeclared_currency, regexContext66);
            regexContext67.EmptyMsg = null;
            regexContext67.ErrMsg = null;
            regexContext67.RegexExpression = null;
            regexContext67.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtdeclared_currency, regexContext67);
            regexContext68.EmptyMsg = null;
            regexContext68.ErrMsg = null;
            regexContext68.RegexExpression = null;
            regexContext68.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtdeclared_currency, regexContext68);
            regexContext69.EmptyMsg = null;
            regexContext69.ErrMsg = null;
            regexContext69.RegexExpression = null;
            regexContext69.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdeclared_currency, regexContext69);
            regexContext70.EmptyMsg = null;
            regexContext70.ErrMsg = null;
            regexContext70.RegexExpression = null;
            regexContext70.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdeclared_currency, regexContext70);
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
            regexContext71.EmptyMsg = null;
            regexContext71.ErrMsg = null;
            regexContext71.RegexExpression = null;
            regexContext71.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtproduct_code, regexContext71);
            regexContext72.EmptyMsg = null;
            regexContext72.ErrMsg = null;
            regexContext72.RegexExpression = null;
            regexContext72.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtproduct_code, regexContext72);
            regexContext73.EmptyMsg = null;
            regexContext73.ErrMsg = null;
            regexContext73.RegexExpression = null;
            regexContext73.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtproduct_code, regexContext73);
            regexContext74.AllowEmpty = false;
            regexContext74.EmptyMsg = "不能为空";
            regexContext74.ErrMsg = null;
            regexContext74.RegexExpression = null;
            regexContext74.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtproduct_code, regexContext74);
            regexContext75.EmptyMsg = null;
            regexContext75.ErrMsg = null;
            regexContext75.RegexExpression = null;
            regexContext75.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtproduct_code, regexContext75);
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
