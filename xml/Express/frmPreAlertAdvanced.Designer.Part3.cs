/*
 * Sets up the editors on layoutControl2. Each one gets Enter-to-next navigation, a context from
 * each of five validate extenders (only txtcontents and txtproduct_code reject empty input), three
 * paste registrations, and its defaults, item lists or lookup popup grids.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Drawing;
using DevExpress.Data.Filtering;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native.Lines;
using xml.Model;
using System.Net.Sockets;

namespace xml.Express
{
    public partial class frmPreAlertAdvanced : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each of the eighty contexts created first is handed to exactly one extender for one
        /// control, so no context is shared.
        /// </summary>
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
            GlobalControl.ValidateExtender.RegexContext regexContext76 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext77 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext78 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext79 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext80 = new GlobalControl.ValidateExtender.RegexContext();



            this.ocrPasteControl1.SetPasteText(this.txtrefno1, true);
            this.ocrPasteControl2.SetPasteText(this.txtrefno1, true);
            this.ocrPasteControl3.SetPasteText(this.txtrefno1, true);
            // 
            // txtrefno1
            // 
            this.txtrefno1.Size = new System.Drawing.Size(517, 20);
            this.txtrefno1.StyleController = this.layoutControl2;
            this.txtrefno1.TabIndex = 27;

            // 
            // cmb_weightUnit
            // 
            this.cmb_weightUnit.EditValue = "KGS";
            this.enterNextControlExtender1.SetEnterNext(this.cmb_weightUnit, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.cmb_weightUnit, regexContext1);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.cmb_weightUnit, regexContext2);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.cmb_weightUnit, regexContext3);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.cmb_weightUnit, regexContext4);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.cmb_weightUnit, regexContext5);
            this.cmb_weightUnit.Location = new System.Drawing.Point(63, 60);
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

            this.cmb_weightUnit.Size = new System.Drawing.Size(114, 20);
            this.cmb_weightUnit.StyleController = this.layoutControl2;
            this.cmb_weightUnit.TabIndex = 28;
            // 
            // spin_DimWeight
            // 
            this.spin_DimWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.spin_DimWeight, true);
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.spin_DimWeight, regexContext6);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.spin_DimWeight, regexContext7);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.spin_DimWeight, regexContext8);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.spin_DimWeight, regexContext9);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.spin_DimWeight, regexContext10);
            this.spin_DimWeight.Location = new System.Drawing.Point(947, 156);
            this.spin_DimWeight.Name = "spin_DimWeight";
            this.ocrPasteControl1.SetPasteText(this.spin_DimWeight, true);
            this.ocrPasteControl2.SetPasteText(this.spin_DimWeight, true);
            this.ocrPasteControl3.SetPasteText(this.spin_DimWeight, true);
            this.spin_DimWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.spin_DimWeight.Size = new System.Drawing.Size(305, 20);
            this.spin_DimWeight.StyleController = this.layoutControl2;
            this.spin_DimWeight.TabIndex = 43;
            // 
            // cmb_FreightClass
            //
            this.enterNextControlExtender1.SetEnterNext(this.cmb_FreightClass, true);
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.cmb_FreightClass, regexContext11);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.cmb_FreightClass, regexContext12);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.cmb_FreightClass, regexContext13);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.cmb_FreightClass, regexContext14);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.cmb_FreightClass, regexContext15);
            this.cmb_FreightClass.Location = new System.Drawing.Point(656, 156);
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

            this.cmb_FreightClass.Size = new System.Drawing.Size(236, 20);
            this.cmb_FreightClass.StyleController = this.layoutControl2;
            this.cmb_FreightClass.TabIndex = 42;
            // 
            // lbFillInvoice
            //
            this.enterNextControlExtender1.SetEnterNext(this.lbFillInvoice, true);
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.lbFillInvoice, regexContext16);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.lbFillInvoice, regexContext17);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.lbFillInvoice, regexContext18);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.lbFillInvoice, regexContext19);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.lbFillInvoice, regexContext20);
            this.lbFillInvoice.Location = new System.Drawing.Point(63, 218);
            this.lbFillInvoice.Name = "lbFillInvoice";
            this.ocrPasteControl2.SetPasteText(this.lbFillInvoice, true);
            this.ocrPasteControl3.SetPasteText(this.lbFillInvoice, true);
            this.ocrPasteControl1.SetPasteText(this.lbFillInvoice, true);

            this.lbFillInvoice.Size = new System.Drawing.Size(223, 14);
            this.lbFillInvoice.StyleController = this.layoutControl2;
            this.lbFillInvoice.TabIndex = 41;
            this.lbFillInvoice.Text = "品名填充到发票明细，开具发票（Ctrl+J）";
            // 
            // txtcargo_type
            //
            this.txtcargo_type.EditValue = 1;
            this.enterNextControlExtender1.SetEnterNext(this.txtcargo_type, true);
            regexContext21.EmptyMsg = null;
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtcargo_type, regexContext21);
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtcargo_type, regexContext22);
            regexContext23.EmptyMsg = null;
            regexContext23.ErrMsg = null;
            regexContext23.RegexExpression = null;
            regexContext23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtcargo_type, regexContext23);
            regexContext24.EmptyMsg = null;
            regexContext24.ErrMsg = null;
            regexContext24.RegexExpression = null;
            regexContext24.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtcargo_type, regexContext24);
            regexContext25.EmptyMsg = null;
            regexContext25.ErrMsg = null;
            regexContext25.RegexExpression = null;
            regexContext25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtcargo_type, regexContext25);
            this.txtcargo_type.Location = new System.Drawing.Point(63, 108);
            this.txtcargo_type.Name = "txtcargo_type";
            this.ocrPasteControl2.SetPasteText(this.txtcargo_type, true);
            this.ocrPasteControl3.SetPasteText(this.txtcargo_type, true);
            this.ocrPasteControl1.SetPasteText(this.txtcargo_type, true);
            this.txtcargo_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "文件"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "包裹"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "防水袋")});

            this.txtcargo_type.Size = new System.Drawing.Size(230, 25);
            this.txtcargo_type.StyleController = this.layoutControl2;
            this.txtcargo_type.TabIndex = 33;
            // 
            // txtdeclared_value
            // 
            this.txtdeclared_value.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtdeclared_value, true);
            regexContext26.EmptyMsg = null;
            regexContext26.ErrMsg = null;
            regexContext26.RegexExpression = null;
            regexContext26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdeclared_value, regexContext26);
            regexContext27.EmptyMsg = null;
            regexContext27.ErrMsg = null;
            regexContext27.RegexExpression = null;
            regexContext27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtdeclared_value, regexContext27);
            regexContext28.EmptyMsg = null;
            regexContext28.ErrMsg = null;
            regexContext28.RegexExpression = null;
            regexContext28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdeclared_value, regexContext28);
            regexContext29.EmptyMsg = null;
            regexContext29.ErrMsg = null;
            regexContext29.RegexExpression = null;
            regexContext29.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtdeclared_value, regexContext29);
            regexContext30.EmptyMsg = null;
            regexContext30.ErrMsg = null;
            regexContext30.RegexExpression = null;
            regexContext30.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtdeclared_value, regexContext30);
            this.txtdeclared_value.Location = new System.Drawing.Point(63, 84);
            this.txtdeclared_value.Name = "txtdeclared_value";
            this.ocrPasteControl1.SetPasteText(this.txtdeclared_value, true);
            this.ocrPasteControl2.SetPasteText(this.txtdeclared_value, true);
            this.ocrPasteControl3.SetPasteText(this.txtdeclared_value, true);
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

            this.txtdeclared_value.Size = new System.Drawing.Size(230, 20);
            this.txtdeclared_value.StyleController = this.layoutControl2;
            this.txtdeclared_value.TabIndex = 31;
            // 
            // txtweight
            // 
            this.txtweight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtweight, true);
            regexContext31.EmptyMsg = null;
            regexContext31.ErrMsg = null;
            regexContext31.RegexExpression = null;
            regexContext31.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtweight, regexContext31);
            regexContext32.EmptyMsg = null;
            regexContext32.ErrMsg = null;
            regexContext32.RegexExpression = null;
            regexContext32.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtweight, regexContext32);
            regexContext33.EmptyMsg = null;
            regexContext33.ErrMsg = null;
            regexContext33.RegexExpression = null;
            regexContext33.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtweight, regexContext33);
            regexContext34.EmptyMsg = null;
            regexContext34.ErrMsg = null;
            regexContext34.RegexExpression = null;
            regexContext34.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtweight, regexContext34);
            regexContext35.EmptyMsg = null;
            regexContext35.ErrMsg = null;
            regexContext35.RegexExpression = null;
            regexContext35.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtweight, regexContext35);
            this.txtweight.Location = new System.Drawing.Point(372, 60);
            this.txtweight.Name = "txtweight";
            this.ocrPasteControl1.SetPasteText(this.txtweight, true);
            this.ocrPasteControl2.SetPasteText(this.txtweight, true);
            this.ocrPasteControl3.SetPasteText(this.txtweight, true);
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

            this.txtweight.Size = new System.Drawing.Size(208, 20);
            this.txtweight.StyleController = this.layoutControl2;
            this.txtweight.TabIndex = 30;
            // 
            // txtquantity
            // 
            this.txtquantity.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtquantity, true);
            regexContext36.EmptyMsg = null;
            regexContext36.ErrMsg = null;
            regexContext36.RegexExpression = null;
            regexContext36.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtquantity, regexContext36);
            regexContext37.EmptyMsg = null;
            regexContext37.ErrMsg = null;
            regexContext37.RegexExpression = null;
            regexContext37.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtquantity, regexContext37);
            regexContext38.EmptyMsg = null;
            regexContext38.ErrMsg = null;
            regexContext38.RegexExpression = null;
            regexContext38.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtquantity, regexContext38);
            regexContext39.EmptyMsg = null;
            regexContext39.ErrMsg = null;
            regexContext39.RegexExpression = null;
            regexContext39.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtquantity, regexContext39);
            regexContext40.EmptyMsg = null;
            regexContext40.ErrMsg = null;
            regexContext40.RegexExpression = null;
            regexContext40.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtquantity, regexContext40);
            this.txtquantity.Location = new System.Drawing.Point(210, 60);
            this.txtquantity.Name = "txtquantity";
            this.ocrPasteControl1.SetPasteText(this.txtquantity, true);
            this.ocrPasteControl2.SetPasteText(this.txtquantity, true);
            this.ocrPasteControl3.SetPasteText(this.txtquantity, true);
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

            this.txtquantity.Size = new System.Drawing.Size(107, 20);
            this.txtquantity.StyleController = this.layoutControl2;
            this.txtquantity.TabIndex = 29;
            // 
            // txtcontents
            //
            this.enterNextControlExtender1.SetEnterNext(this.txtcontents, true);
            regexContext41.EmptyMsg = null;
            regexContext41.ErrMsg = null;
            regexContext41.RegexExpression = null;
            regexContext41.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtcontents, regexContext41);
            regexContext42.EmptyMsg = null;
            regexContext42.ErrMsg = null;
            regexContext42.RegexExpression = null;
            regexContext42.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtcontents, regexContext42);
            regexContext43.EmptyMsg = null;
            regexContext43.ErrMsg = null;
            regexContext43.RegexExpression = null;
            regexContext43.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtcontents, regexContext43);
            regexContext44.AllowEmpty = false;
            regexContext44.EmptyMsg = "不能为空";
            regexContext44.ErrMsg = null;
            regexContext44.RegexExpression = null;
            regexContext44.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtcontents, regexContext44);
            regexContext45.EmptyMsg = null;
            regexContext45.ErrMsg = null;
            regexContext45.RegexExpression = null;
            regexContext45.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtcontents, regexContext45);
            this.txtcontents.Location = new System.Drawing.Point(63, 137);
            this.txtcontents.Name = "txtcontents";
            this.ocrPasteControl2.SetPasteText(this.txtcontents, true);
            this.ocrPasteControl3.SetPasteText(this.txtcontents, true);
            this.ocrPasteControl1.SetPasteText(this.txtcontents, true);
            this.txtcontents.Properties.MaxLength = 90;
            
            this.txtcontents.Size = new System.Drawing.Size(517, 77);
            this.txtcontents.StyleController = this.layoutControl2;
            this.txtcontents.TabIndex = 35;
            // 
            // txtrefno
            //
            this.enterNextControlExtender1.SetEnterNext(this.txtrefno, true);
            regexContext46.EmptyMsg = null;
            regexContext46.ErrMsg = null;
            regexContext46.RegexExpression = null;
            regexContext46.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtrefno, regexContext46);
            regexContext47.EmptyMsg = null;
            regexContext47.ErrMsg = null;
            regexContext47.RegexExpression = null;
            regexContext47.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtrefno, regexContext47);
            regexContext48.EmptyMsg = null;
            regexContext48.ErrMsg = null;
            regexContext48.RegexExpression = null;
            regexContext48.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtrefno, regexContext48);
            regexContext49.EmptyMsg = null;
            regexContext49.ErrMsg = null;
            regexContext49.RegexExpression = null;
            regexContext49.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtrefno, regexContext49);
            regexContext50.EmptyMsg = null;
            regexContext50.ErrMsg = null;
            regexContext50.RegexExpression = null;
            regexContext50.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            regexContext50.ValidateOnTextChanged = false;
            this.userDXValidateExtender1.SetError(this.txtrefno, regexContext50);
            this.txtrefno.Location = new System.Drawing.Point(63, 12);
            this.txtrefno.Name = "txtrefno";
            this.ocrPasteControl1.SetPasteText(this.txtrefno, true);
            this.ocrPasteControl2.SetPasteText(this.txtrefno, true);
            this.ocrPasteControl3.SetPasteText(this.txtrefno, true);

            this.txtrefno.Size = new System.Drawing.Size(517, 20);
            this.txtrefno.StyleController = this.layoutControl2;
            this.txtrefno.TabIndex = 26;
            // 
            // txtdg_content_id
            // 
            this.txtdg_content_id.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtdg_content_id, true);
            regexContext51.EmptyMsg = null;
            regexContext51.ErrMsg = null;
            regexContext51.RegexExpression = null;
            regexContext51.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtdg_content_id, regexContext51);
            regexContext52.EmptyMsg = null;
            regexContext52.ErrMsg = null;
            regexContext52.RegexExpression = null;
            regexContext52.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtdg_content_id, regexContext52);
            regexContext53.EmptyMsg = null;
            regexContext53.ErrMsg = null;
            regexContext53.RegexExpression = null;
            regexContext53.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtdg_content_id, regexContext53);
            regexContext54.EmptyMsg = null;
            regexContext54.ErrMsg = null;
            regexContext54.RegexExpression = null;
            regexContext54.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdg_content_id, regexContext54);
            regexContext55.EmptyMsg = null;
            regexContext55.ErrMsg = null;
            regexContext55.RegexExpression = null;
            regexContext55.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdg_content_id, regexContext55);
            this.txtdg_content_id.Location = new System.Drawing.Point(348, 110);
            this.txtdg_content_id.Name = "txtdg_content_id";
            this.ocrPasteControl3.SetPasteText(this.txtdg_content_id, true);
            this.ocrPasteControl1.SetPasteText(this.txtdg_content_id, true);
            this.ocrPasteControl2.SetPasteText(this.txtdg_content_id, true);
            this.txtdg_content_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtdg_content_id.Properties.NullText = "";
            this.txtdg_content_id.Properties.PopupView = this.customGridView4;
            this.txtdg_content_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtdg_content_id.Size = new System.Drawing.Size(232, 20);
            this.txtdg_content_id.StyleController = this.layoutControl2;
            this.txtdg_content_id.TabIndex = 34;
            // 
            // customGridView4
            // 
            this.customGridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn18,
            this.gridColumn19});
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            regexContext56.EmptyMsg = null;
            regexContext56.ErrMsg = null;
            regexContext56.RegexExpression = null;
            regexContext56.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtdeclared_currency, regexContext56);
            regexContext57.EmptyMsg = null;
            regexContext57.ErrMsg = null;
            regexContext57.RegexExpression = null;
            regexContext57.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtdeclared_currency, regexContext57);
            regexContext58.EmptyMsg = null;
            regexContext58.ErrMsg = null;
            regexContext58.RegexExpression = null;
            regexContext58.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtdeclared_currency, regexContext58);
            regexContext59.EmptyMsg = null;
            regexContext59.ErrMsg = null;
            regexContext59.RegexExpression = null;
            regexContext59.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdeclared_currency, regexContext59);
            regexContext60.EmptyMsg = null;
            regexContext60.ErrMsg = null;
            regexContext60.RegexExpression = null;
            regexContext60.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdeclared_currency, regexContext60);
            this.txtdeclared_currency.Location = new System.Drawing.Point(348, 84);
            this.txtdeclared_currency.Name = "txtdeclared_currency";
            this.ocrPasteControl2.SetPasteText(this.txtdeclared_currency, true);
            this.ocrPasteControl3.SetPasteText(this.txtdeclared_currency, true);
            this.ocrPasteControl1.SetPasteText(this.txtdeclared_currency, true);
            this.txtdeclared_currency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtdeclared_currency.Properties.PopupSizeable = true;
            this.txtdeclared_currency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtdeclared_currency.Size = new System.Drawing.Size(232, 20);
            this.txtdeclared_currency.StyleController = this.layoutControl2;
            this.txtdeclared_currency.TabIndex = 32;
            this.txtdeclared_currency.SelectedIndexChanged += new System.EventHandler(this.currency_SelectedIndexChanged);
            // 
            // txtproduct_code
            //
            this.txtproduct_code.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtproduct_code, true);
            regexContext61.EmptyMsg = null;
            regexContext61.ErrMsg = null;
            regexContext61.RegexExpression = null;
            regexContext61.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtproduct_code, regexContext61);
            regexContext62.EmptyMsg = null;
            regexContext62.ErrMsg = null;
            regexContext62.RegexExpression = null;
            regexContext62.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtproduct_code, regexContext62);
            regexContext63.EmptyMsg = null;
            regexContext63.ErrMsg = null;
            regexContext63.RegexExpression = null;
            regexContext63.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtproduct_code, regexContext63);
            regexContext64.AllowEmpty = false;
            regexContext64.EmptyMsg = "不能为空";
            regexContext64.ErrMsg = null;
            regexContext64.RegexExpression = null;
            regexContext64.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtproduct_code, regexContext64);
            regexContext65.EmptyMsg = null;
            regexContext65.ErrMsg = null;
            regexContext65.RegexExpression = null;
            regexContext65.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtproduct_code, regexContext65);
            this.txtproduct_code.Location = new System.Drawing.Point(637, 60);
            this.txtproduct_code.Name = "txtproduct_code";
            this.ocrPasteControl3.SetPasteText(this.txtproduct_code, true);
            this.ocrPasteControl1.SetPasteText(this.txtproduct_code, true);
            this.ocrPasteControl2.SetPasteText(this.txtproduct_code, true);
            this.txtproduct_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtproduct_code.Properties.NullText = "";
            this.txtproduct_code.Properties.PopupView = this.customGridView7;
            this.txtproduct_code.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtproduct_code.Size = new System.Drawing.Size(615, 20);
            this.txtproduct_code.StyleController = this.layoutControl2;
            this.txtproduct_code.TabIndex = 36;
            this.txtproduct_code.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtproduct_code_EditValueChanging);
            // 
            // customGridView7
            // 
            this.customGridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn21});
            this.customGridView7.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            regexContext66.EmptyMsg = null;
            regexContext66.ErrMsg = null;
            regexContext66.RegexExpression = null;
            regexContext66.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtbill_paymenttype, regexContext66);
            regexContext67.EmptyMsg = null;
            regexContext67.ErrMsg = null;
            regexContext67.RegexExpression = null;
            regexContext67.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_paymenttype, regexContext67);
            regexContext68.EmptyMsg = null;
            regexContext68.ErrMsg = null;
            regexContext68.RegexExpression = null;
            regexContext68.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtbill_paymenttype, regexContext68);
            regexContext69.EmptyMsg = null;
            regexContext69.ErrMsg = null;
            regexContext69.RegexExpression = null;
            regexContext69.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_paymenttype, regexContext69);
            regexContext70.EmptyMsg = null;
            regexContext70.ErrMsg = null;
            regexContext70.RegexExpression = null;
            regexContext70.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtbill_paymenttype, regexContext70);
            this.txtbill_paymenttype.Location = new System.Drawing.Point(661, 84);
            this.txtbill_paymenttype.Name = "txtbill_paymenttype";
            this.ocrPasteControl1.SetPasteText(this.txtbill_paymenttype, true);
            this.ocrPasteControl2.SetPasteText(this.txtbill_paymenttype, true);
            this.ocrPasteControl3.SetPasteText(this.txtbill_paymenttype, true);
            this.txtbill_paymenttype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbill_paymenttype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "支付方式")});
            this.txtbill_paymenttype.Properties.NullText = "";

            this.txtbill_paymenttype.Size = new System.Drawing.Size(117, 20);
            this.txtbill_paymenttype.StyleController = this.layoutControl2;
            this.txtbill_paymenttype.TabIndex = 37;
            this.txtbill_paymenttype.EditValueChanged += new System.EventHandler(this.txtbill_paymenttype_SelectedIndexChanged);
            // 
            // txtbill_duty_paymenttype
            //
            this.txtbill_duty_paymenttype.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_duty_paymenttype, true);
            regexContext71.EmptyMsg = null;
            regexContext71.ErrMsg = null;
            regexContext71.RegexExpression = null;
            regexContext71.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtbill_duty_paymenttype, regexContext71);
            regexContext72.EmptyMsg = null;
            regexContext72.ErrMsg = null;
            regexContext72.RegexExpression = null;
            regexContext72.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_duty_paymenttype, regexContext72);
            regexContext73.EmptyMsg = null;
            regexContext73.ErrMsg = null;
            regexContext73.RegexExpression = null;
            regexContext73.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtbill_duty_paymenttype, regexContext73);
            regexContext74.EmptyMsg = null;
            regexContext74.ErrMsg = null;
            regexContext74.RegexExpression = null;
            regexContext74.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_duty_paymenttype, regexContext74);
            regexContext75.EmptyMsg = null;
            regexContext75.ErrMsg = null;
            regexContext75.RegexExpression = null;
            regexContext75.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtbill_duty_paymenttype, regexContext75);
            this.txtbill_duty_paymenttype.Location = new System.Drawing.Point(661, 108);
            this.txtbill_duty_paymenttype.Name = "txtbill_duty_paymenttype";
            this.ocrPasteControl1.SetPasteText(this.txtbill_duty_paymenttype, true);
            this.ocrPasteControl2.SetPasteText(this.txtbill_duty_paymenttype, true);
            this.ocrPasteControl3.SetPasteText(this.txtbill_duty_paymenttype, true);
            this.txtbill_duty_paymenttype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbill_duty_paymenttype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "支付方式")});
            this.txtbill_duty_paymenttype.Properties.NullText = "";

            this.txtbill_duty_paymenttype.Size = new System.Drawing.Size(117, 20);
            this.txtbill_duty_paymenttype.StyleController = this.layoutControl2;
            this.txtbill_duty_paymenttype.TabIndex = 39;
            this.txtbill_duty_paymenttype.EditValueChanged += new System.EventHandler(this.txtbill_duty_paymenttype_SelectedIndexChanged);

            // 
            // txtbill_account
            //
            this.txtbill_account.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_account, true);
            regexContext76.EmptyMsg = null;
            regexContext76.ErrMsg = null;
            regexContext76.RegexExpression = null;
            regexContext76.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtbill_account, regexContext76);
            regexContext77.EmptyMsg = null;
            regexContext77.ErrMsg = null;
            regexContext77.RegexExpression = null;
            regexContext77.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtbill_account, regexContext77);
            regexContext78.EmptyMsg = null;
            regexContext78.ErrMsg = null;
            regexContext78.RegexExpression = null;
            regexContext78.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtbill_account, regexContext78);
            regexContext79.EmptyMsg = null;
            regexContext79.ErrMsg = null;
            regexContext79.RegexExpression = null;
            regexContext79.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_account, regexContext79);
            regexContext80.EmptyMsg = null;
            regexContext80.ErrMsg = null;
            regexContext80.RegexExpression = null;
            regexContext80.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_account, regexContext80);
            this.txtbill_account.Location = new System.Drawing.Point(811, 84);
            this.txtbill_account.Name = "txtbill_account";
            this.ocrPasteControl3.SetPasteText(this.txtbill_account, true);
            this.ocrPasteControl1.SetPasteText(this.txtbill_account, true);
            this.ocrPasteControl2.SetPasteText(this.txtbill_account, true);
            this.txtbill_account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbill_account.Properties.ImmediatePopup = true;
            this.txtbill_account.Properties.NullText = "";
            this.txtbill_account.Properties.PopupView = this.customGridView13;
            this.txtbill_account.Properties.ShowFooter = false;
            this.txtbill_account.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtbill_account.Size = new System.Drawing.Size(441, 20);
            this.txtbill_account.StyleController = this.layoutControl2;
            this.txtbill_account.TabIndex = 38;
            this.txtbill_account.Enter += new System.EventHandler(this.txtbill_account_Enter);
            // 
            // customGridView13
            //
            this.customGridView13.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26});
            this.customGridView13.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView13.Name = "customGridView13";
            this.customGridView13.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView13.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "账号";
            this.gridColumn26.FieldName = "account";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
        }
    }
}
