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
        private void InitializeComponentPart3() 
        {

            GlobalControl.ValidateExtender.RegexContext dtComplete = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete2 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete3 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete4 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete5 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete6 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete7 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete8 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete9 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete10 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete11 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete12 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete13 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete14 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete15 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete16 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete17 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete18 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete19 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete20 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete21 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete22 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete23 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete24 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete25 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete26 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete27 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete28 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete29 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete30 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete31 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete32 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete33 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete34 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete35 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete36 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete37 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete38 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete39 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete40 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete41 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete42 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete43 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete44 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete45 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete46 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete47 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete48 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete80 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete49 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete50 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete51 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete52 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete53 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete54 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete55 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete56 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete57 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete58 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete59 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete60 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete61 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete62 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete63 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete64 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete65 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete66 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete67 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete68 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete69 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete70 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete71 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete72 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete73 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete74 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete75 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete76 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete77 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete78 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext dtComplete79 = new GlobalControl.ValidateExtender.RegexContext();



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
            dtComplete.EmptyMsg = null;
            dtComplete.ErrMsg = null;
            dtComplete.RegexExpression = null;
            dtComplete.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.cmb_weightUnit, dtComplete);
            dtComplete2.EmptyMsg = null;
            dtComplete2.ErrMsg = null;
            dtComplete2.RegexExpression = null;
            dtComplete2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.cmb_weightUnit, dtComplete2);
            dtComplete3.EmptyMsg = null;
            dtComplete3.ErrMsg = null;
            dtComplete3.RegexExpression = null;
            dtComplete3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.cmb_weightUnit, dtComplete3);
            dtComplete4.EmptyMsg = null;
            dtComplete4.ErrMsg = null;
            dtComplete4.RegexExpression = null;
            dtComplete4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.cmb_weightUnit, dtComplete4);
            dtComplete5.EmptyMsg = null;
            dtComplete5.ErrMsg = null;
            dtComplete5.RegexExpression = null;
            dtComplete5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.cmb_weightUnit, dtComplete5);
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
            dtComplete6.EmptyMsg = null;
            dtComplete6.ErrMsg = null;
            dtComplete6.RegexExpression = null;
            dtComplete6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.spin_DimWeight, dtComplete6);
            dtComplete7.EmptyMsg = null;
            dtComplete7.ErrMsg = null;
            dtComplete7.RegexExpression = null;
            dtComplete7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.spin_DimWeight, dtComplete7);
            dtComplete8.EmptyMsg = null;
            dtComplete8.ErrMsg = null;
            dtComplete8.RegexExpression = null;
            dtComplete8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.spin_DimWeight, dtComplete8);
            dtComplete9.EmptyMsg = null;
            dtComplete9.ErrMsg = null;
            dtComplete9.RegexExpression = null;
            dtComplete9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.spin_DimWeight, dtComplete9);
            dtComplete10.EmptyMsg = null;
            dtComplete10.ErrMsg = null;
            dtComplete10.RegexExpression = null;
            dtComplete10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.spin_DimWeight, dtComplete10);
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
            dtComplete11.EmptyMsg = null;
            dtComplete11.ErrMsg = null;
            dtComplete11.RegexExpression = null;
            dtComplete11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.cmb_FreightClass, dtComplete11);
            dtComplete12.EmptyMsg = null;
            dtComplete12.ErrMsg = null;
            dtComplete12.RegexExpression = null;
            dtComplete12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.cmb_FreightClass, dtComplete12);
            dtComplete13.EmptyMsg = null;
            dtComplete13.ErrMsg = null;
            dtComplete13.RegexExpression = null;
            dtComplete13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.cmb_FreightClass, dtComplete13);
            dtComplete14.EmptyMsg = null;
            dtComplete14.ErrMsg = null;
            dtComplete14.RegexExpression = null;
            dtComplete14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.cmb_FreightClass, dtComplete14);
            dtComplete15.EmptyMsg = null;
            dtComplete15.ErrMsg = null;
            dtComplete15.RegexExpression = null;
            dtComplete15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.cmb_FreightClass, dtComplete15);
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
            dtComplete16.EmptyMsg = null;
            dtComplete16.ErrMsg = null;
            dtComplete16.RegexExpression = null;
            dtComplete16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.lbFillInvoice, dtComplete16);
            dtComplete17.EmptyMsg = null;
            dtComplete17.ErrMsg = null;
            dtComplete17.RegexExpression = null;
            dtComplete17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.lbFillInvoice, dtComplete17);
            dtComplete18.EmptyMsg = null;
            dtComplete18.ErrMsg = null;
            dtComplete18.RegexExpression = null;
            dtComplete18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.lbFillInvoice, dtComplete18);
            dtComplete19.EmptyMsg = null;
            dtComplete19.ErrMsg = null;
            dtComplete19.RegexExpression = null;
            dtComplete19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.lbFillInvoice, dtComplete19);
            dtComplete20.EmptyMsg = null;
            dtComplete20.ErrMsg = null;
            dtComplete20.RegexExpression = null;
            dtComplete20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.lbFillInvoice, dtComplete20);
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
            dtComplete21.EmptyMsg = null;
            dtComplete21.ErrMsg = null;
            dtComplete21.RegexExpression = null;
            dtComplete21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtcargo_type, dtComplete21);
            dtComplete22.EmptyMsg = null;
            dtComplete22.ErrMsg = null;
            dtComplete22.RegexExpression = null;
            dtComplete22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtcargo_type, dtComplete22);
            dtComplete23.EmptyMsg = null;
            dtComplete23.ErrMsg = null;
            dtComplete23.RegexExpression = null;
            dtComplete23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtcargo_type, dtComplete23);
            dtComplete24.EmptyMsg = null;
            dtComplete24.ErrMsg = null;
            dtComplete24.RegexExpression = null;
            dtComplete24.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtcargo_type, dtComplete24);
            dtComplete25.EmptyMsg = null;
            dtComplete25.ErrMsg = null;
            dtComplete25.RegexExpression = null;
            dtComplete25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtcargo_type, dtComplete25);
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
            dtComplete26.EmptyMsg = null;
            dtComplete26.ErrMsg = null;
            dtComplete26.RegexExpression = null;
            dtComplete26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtdeclared_value, dtComplete26);
            dtComplete27.EmptyMsg = null;
            dtComplete27.ErrMsg = null;
            dtComplete27.RegexExpression = null;
            dtComplete27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtdeclared_value, dtComplete27);
            dtComplete28.EmptyMsg = null;
            dtComplete28.ErrMsg = null;
            dtComplete28.RegexExpression = null;
            dtComplete28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtdeclared_value, dtComplete28);
            dtComplete29.EmptyMsg = null;
            dtComplete29.ErrMsg = null;
            dtComplete29.RegexExpression = null;
            dtComplete29.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtdeclared_value, dtComplete29);
            dtComplete30.EmptyMsg = null;
            dtComplete30.ErrMsg = null;
            dtComplete30.RegexExpression = null;
            dtComplete30.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtdeclared_value, dtComplete30);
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
            dtComplete31.EmptyMsg = null;
            dtComplete31.ErrMsg = null;
            dtComplete31.RegexExpression = null;
            dtComplete31.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtweight, dtComplete31);
            dtComplete32.EmptyMsg = null;
            dtComplete32.ErrMsg = null;
            dtComplete32.RegexExpression = null;
            dtComplete32.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtweight, dtComplete32);
            dtComplete33.EmptyMsg = null;
            dtComplete33.ErrMsg = null;
            dtComplete33.RegexExpression = null;
            dtComplete33.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtweight, dtComplete33);
            dtComplete34.EmptyMsg = null;
            dtComplete34.ErrMsg = null;
            dtComplete34.RegexExpression = null;
            dtComplete34.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtweight, dtComplete34);
            dtComplete35.EmptyMsg = null;
            dtComplete35.ErrMsg = null;
            dtComplete35.RegexExpression = null;
            dtComplete35.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtweight, dtComplete35);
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
            dtComplete36.EmptyMsg = null;
            dtComplete36.ErrMsg = null;
            dtComplete36.RegexExpression = null;
            dtComplete36.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtquantity, dtComplete36);
            dtComplete37.EmptyMsg = null;
            dtComplete37.ErrMsg = null;
            dtComplete37.RegexExpression = null;
            dtComplete37.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtquantity, dtComplete37);
            dtComplete38.EmptyMsg = null;
            dtComplete38.ErrMsg = null;
            dtComplete38.RegexExpression = null;
            dtComplete38.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtquantity, dtComplete38);
            dtComplete39.EmptyMsg = null;
            dtComplete39.ErrMsg = null;
            dtComplete39.RegexExpression = null;
            dtComplete39.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtquantity, dtComplete39);
            dtComplete40.EmptyMsg = null;
            dtComplete40.ErrMsg = null;
            dtComplete40.RegexExpression = null;
            dtComplete40.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtquantity, dtComplete40);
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
            dtComplete41.EmptyMsg = null;
            dtComplete41.ErrMsg = null;
            dtComplete41.RegexExpression = null;
            dtComplete41.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtcontents, dtComplete41);
            dtComplete42.EmptyMsg = null;
            dtComplete42.ErrMsg = null;
            dtComplete42.RegexExpression = null;
            dtComplete42.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtcontents, dtComplete42);
            dtComplete43.EmptyMsg = null;
            dtComplete43.ErrMsg = null;
            dtComplete43.RegexExpression = null;
            dtComplete43.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtcontents, dtComplete43);
            dtComplete44.AllowEmpty = false;
            dtComplete44.EmptyMsg = "不能为空";
            dtComplete44.ErrMsg = null;
            dtComplete44.RegexExpression = null;
            dtComplete44.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtcontents, dtComplete44);
            dtComplete45.EmptyMsg = null;
            dtComplete45.ErrMsg = null;
            dtComplete45.RegexExpression = null;
            dtComplete45.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtcontents, dtComplete45);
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
            dtComplete46.EmptyMsg = null;
            dtComplete46.ErrMsg = null;
            dtComplete46.RegexExpression = null;
            dtComplete46.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtrefno, dtComplete46);
            dtComplete47.EmptyMsg = null;
            dtComplete47.ErrMsg = null;
            dtComplete47.RegexExpression = null;
            dtComplete47.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtrefno, dtComplete47);
            dtComplete48.EmptyMsg = null;
            dtComplete48.ErrMsg = null;
            dtComplete48.RegexExpression = null;
            dtComplete48.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtrefno, dtComplete48);
            dtComplete80.EmptyMsg = null;
            dtComplete80.ErrMsg = null;
            dtComplete80.RegexExpression = null;
            dtComplete80.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtrefno, dtComplete80);
            dtComplete49.EmptyMsg = null;
            dtComplete49.ErrMsg = null;
            dtComplete49.RegexExpression = null;
            dtComplete49.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            dtComplete49.ValidateOnTextChanged = false;
            this.userDXValidateExtender1.SetError(this.txtrefno, dtComplete49);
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
            dtComplete50.EmptyMsg = null;
            dtComplete50.ErrMsg = null;
            dtComplete50.RegexExpression = null;
            dtComplete50.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtdg_content_id, dtComplete50);
            dtComplete51.EmptyMsg = null;
            dtComplete51.ErrMsg = null;
            dtComplete51.RegexExpression = null;
            dtComplete51.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtdg_content_id, dtComplete51);
            dtComplete52.EmptyMsg = null;
            dtComplete52.ErrMsg = null;
            dtComplete52.RegexExpression = null;
            dtComplete52.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtdg_content_id, dtComplete52);
            dtComplete53.EmptyMsg = null;
            dtComplete53.ErrMsg = null;
            dtComplete53.RegexExpression = null;
            dtComplete53.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtdg_content_id, dtComplete53);
            dtComplete54.EmptyMsg = null;
            dtComplete54.ErrMsg = null;
            dtComplete54.RegexExpression = null;
            dtComplete54.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtdg_content_id, dtComplete54);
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
            dtComplete55.EmptyMsg = null;
            dtComplete55.ErrMsg = null;
            dtComplete55.RegexExpression = null;
            dtComplete55.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtdeclared_currency, dtComplete55);
            dtComplete56.EmptyMsg = null;
            dtComplete56.ErrMsg = null;
            dtComplete56.RegexExpression = null;
            dtComplete56.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtdeclared_currency, dtComplete56);
            dtComplete57.EmptyMsg = null;
            dtComplete57.ErrMsg = null;
            dtComplete57.RegexExpression = null;
            dtComplete57.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtdeclared_currency, dtComplete57);
            dtComplete58.EmptyMsg = null;
            dtComplete58.ErrMsg = null;
            dtComplete58.RegexExpression = null;
            dtComplete58.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtdeclared_currency, dtComplete58);
            dtComplete59.EmptyMsg = null;
            dtComplete59.ErrMsg = null;
            dtComplete59.RegexExpression = null;
            dtComplete59.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtdeclared_currency, dtComplete59);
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
            dtComplete60.EmptyMsg = null;
            dtComplete60.ErrMsg = null;
            dtComplete60.RegexExpression = null;
            dtComplete60.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtproduct_code, dtComplete60);
            dtComplete61.EmptyMsg = null;
            dtComplete61.ErrMsg = null;
            dtComplete61.RegexExpression = null;
            dtComplete61.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtproduct_code, dtComplete61);
            dtComplete62.EmptyMsg = null;
            dtComplete62.ErrMsg = null;
            dtComplete62.RegexExpression = null;
            dtComplete62.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtproduct_code, dtComplete62);
            dtComplete63.AllowEmpty = false;
            dtComplete63.EmptyMsg = "不能为空";
            dtComplete63.ErrMsg = null;
            dtComplete63.RegexExpression = null;
            dtComplete63.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtproduct_code, dtComplete63);
            dtComplete64.EmptyMsg = null;
            dtComplete64.ErrMsg = null;
            dtComplete64.RegexExpression = null;
            dtComplete64.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtproduct_code, dtComplete64);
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
            dtComplete65.EmptyMsg = null;
            dtComplete65.ErrMsg = null;
            dtComplete65.RegexExpression = null;
            dtComplete65.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtbill_paymenttype, dtComplete65);
            dtComplete66.EmptyMsg = null;
            dtComplete66.ErrMsg = null;
            dtComplete66.RegexExpression = null;
            dtComplete66.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtbill_paymenttype, dtComplete66);
            dtComplete67.EmptyMsg = null;
            dtComplete67.ErrMsg = null;
            dtComplete67.RegexExpression = null;
            dtComplete67.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtbill_paymenttype, dtComplete67);
            dtComplete68.EmptyMsg = null;
            dtComplete68.ErrMsg = null;
            dtComplete68.RegexExpression = null;
            dtComplete68.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtbill_paymenttype, dtComplete68);
            dtComplete69.EmptyMsg = null;
            dtComplete69.ErrMsg = null;
            dtComplete69.RegexExpression = null;
            dtComplete69.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtbill_paymenttype, dtComplete69);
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
            dtComplete70.EmptyMsg = null;
            dtComplete70.ErrMsg = null;
            dtComplete70.RegexExpression = null;
            dtComplete70.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtbill_duty_paymenttype, dtComplete70);
            dtComplete71.EmptyMsg = null;
            dtComplete71.ErrMsg = null;
            dtComplete71.RegexExpression = null;
            dtComplete71.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtbill_duty_paymenttype, dtComplete71);
            dtComplete72.EmptyMsg = null;
            dtComplete72.ErrMsg = null;
            dtComplete72.RegexExpression = null;
            dtComplete72.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtbill_duty_paymenttype, dtComplete72);
            dtComplete73.EmptyMsg = null;
            dtComplete73.ErrMsg = null;
            dtComplete73.RegexExpression = null;
            dtComplete73.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtbill_duty_paymenttype, dtComplete73);
            dtComplete74.EmptyMsg = null;
            dtComplete74.ErrMsg = null;
            dtComplete74.RegexExpression = null;
            dtComplete74.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtbill_duty_paymenttype, dtComplete74);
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
            dtComplete75.EmptyMsg = null;
            dtComplete75.ErrMsg = null;
            dtComplete75.RegexExpression = null;
            dtComplete75.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender5.SetError(this.txtbill_account, dtComplete75);
            dtComplete76.EmptyMsg = null;
            dtComplete76.ErrMsg = null;
            dtComplete76.RegexExpression = null;
            dtComplete76.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender3.SetError(this.txtbill_account, dtComplete76);
            dtComplete77.EmptyMsg = null;
            dtComplete77.ErrMsg = null;
            dtComplete77.RegexExpression = null;
            dtComplete77.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender4.SetError(this.txtbill_account, dtComplete77);
            dtComplete78.EmptyMsg = null;
            dtComplete78.ErrMsg = null;
            dtComplete78.RegexExpression = null;
            dtComplete78.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender1.SetError(this.txtbill_account, dtComplete78);
            dtComplete79.EmptyMsg = null;
            dtComplete79.ErrMsg = null;
            dtComplete79.RegexExpression = null;
            dtComplete79.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.None;
            this.userDXValidateExtender2.SetError(this.txtbill_account, dtComplete79);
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
