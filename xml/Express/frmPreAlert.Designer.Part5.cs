/*
 * Sets up the invoice fields and the customs-item grid, with its columns and validators.
 */
namespace xml.Express
{
    public partial class frmPreAlert
    {
        /// <summary>
        /// Each editor gets one empty rule per validator and paste-text enabled.
        /// </summary>
        private void InitializeComponentPart5()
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
            this.lbAmount.Location = new System.Drawing.Point(962, 122);
            this.lbAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbAmount.Name = "lbAmount";
            this.ocrPasteControl2.SetPasteText(this.lbAmount, true);
            this.ocrPasteControl3.SetPasteText(this.lbAmount, true);
            this.ocrPasteControl1.SetPasteText(this.lbAmount, true);
            this.lbAmount.Size = new System.Drawing.Size(115, 17);
            this.lbAmount.StyleController = this.layoutControl3;
            this.lbAmount.TabIndex = 59;
            this.lbAmount.Text = "发票总额：0.000";
            this.txtfreight_charges.EditValue = new decimal(new int[] {  0,  0,  0, 0});
            this.enterNextControlExtender1.SetEnterNext(this.txtfreight_charges, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtfreight_charges, regexContext1);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtfreight_charges, regexContext2);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtfreight_charges, regexContext3);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtfreight_charges, regexContext4);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtfreight_charges, regexContext5);
            this.txtfreight_charges.Location = new System.Drawing.Point(814, 84);
            this.txtfreight_charges.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtfreight_charges.Name = "txtfreight_charges";
            this.ocrPasteControl3.SetPasteText(this.txtfreight_charges, true);
            this.ocrPasteControl2.SetPasteText(this.txtfreight_charges, true);
            this.ocrPasteControl1.SetPasteText(this.txtfreight_charges, true);
            this.txtfreight_charges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtfreight_charges.Properties.DisplayFormat.FormatString = "0.000";
            this.txtfreight_charges.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtfreight_charges.Properties.Mask.EditMask = "n3";
            this.txtfreight_charges.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtfreight_charges.Size = new System.Drawing.Size(144, 24);
            this.txtfreight_charges.StyleController = this.layoutControl3;
            this.txtfreight_charges.TabIndex = 57;
            this.txtfreight_charges.EditValueChanged += new System.EventHandler(this.invoice_charges_EditValueChanged);
            this.txtother_charges.EditValue = new decimal(new int[] {  0,  0,  0, 0});
            this.enterNextControlExtender1.SetEnterNext(this.txtother_charges, true);
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtother_charges, regexContext6);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtother_charges, regexContext7);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtother_charges, regexContext8);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtother_charges, regexContext9);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtother_charges, regexContext10);
            this.txtother_charges.Location = new System.Drawing.Point(814, 112);
            this.txtother_charges.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtother_charges.Name = "txtother_charges";
            this.ocrPasteControl3.SetPasteText(this.txtother_charges, true);
            this.ocrPasteControl2.SetPasteText(this.txtother_charges, true);
            this.ocrPasteControl1.SetPasteText(this.txtother_charges, true);
            this.txtother_charges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtother_charges.Properties.DisplayFormat.FormatString = "0.000";
            this.txtother_charges.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtother_charges.Properties.Mask.EditMask = "n3";
            this.txtother_charges.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtother_charges.Size = new System.Drawing.Size(144, 24);
            this.txtother_charges.StyleController = this.layoutControl3;
            this.txtother_charges.TabIndex = 58;
            this.txtother_charges.EditValueChanged += new System.EventHandler(this.invoice_charges_EditValueChanged);
            this.enterNextControlExtender1.SetEnterNext(this.btnInvoiceFile, true);
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.btnInvoiceFile, regexContext11);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.btnInvoiceFile, regexContext12);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.btnInvoiceFile, regexContext13);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.btnInvoiceFile, regexContext14);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.btnInvoiceFile, regexContext15);
            this.btnInvoiceFile.Location = new System.Drawing.Point(641, 12);
            this.btnInvoiceFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnInvoiceFile.Name = "btnInvoiceFile";
            this.ocrPasteControl1.SetPasteText(this.btnInvoiceFile, true);
            this.ocrPasteControl2.SetPasteText(this.btnInvoiceFile, true);
            this.ocrPasteControl3.SetPasteText(this.btnInvoiceFile, true);
            this.btnInvoiceFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnInvoiceFile.Size = new System.Drawing.Size(317, 24);
            this.btnInvoiceFile.StyleController = this.layoutControl3;
            this.btnInvoiceFile.TabIndex = 50;
            this.btnInvoiceFile.Click += new System.EventHandler(this.btnInvoiceFile_Click);
            this.radcustom_form_type.EditValue = "PRO_FORMA_INVOICE";
            this.enterNextControlExtender1.SetEnterNext(this.radcustom_form_type, true);
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.radcustom_form_type, regexContext16);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.radcustom_form_type, regexContext17);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.radcustom_form_type, regexContext18);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.radcustom_form_type, regexContext19);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.radcustom_form_type, regexContext20);
            this.radcustom_form_type.Location = new System.Drawing.Point(747, 40);
            this.radcustom_form_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radcustom_form_type.Name = "radcustom_form_type";
            this.ocrPasteControl3.SetPasteText(this.radcustom_form_type, true);
            this.ocrPasteControl2.SetPasteText(this.radcustom_form_type, true);
            this.ocrPasteControl1.SetPasteText(this.radcustom_form_type, true);
            this.radcustom_form_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PRO_FORMA_INVOICE", "形式发票"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("COMMERCIAL_INVOICE", "商业发票")});
            this.radcustom_form_type.Size = new System.Drawing.Size(211, 28);
            this.radcustom_form_type.StyleController = this.layoutControl3;
            this.radcustom_form_type.TabIndex = 54;
            this.chkenable_paperless.EditValue = true;
            this.enterNextControlExtender1.SetEnterNext(this.chkenable_paperless, true);
            regexContext21.EmptyMsg = null;
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.chkenable_paperless, regexContext21);
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.chkenable_paperless, regexContext22);
            regexContext23.EmptyMsg = null;
            regexContext23.ErrMsg = null;
            regexContext23.RegexExpression = null;
            regexContext23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.chkenable_paperless, regexContext23);
            regexContext24.EmptyMsg = null;
            regexContext24.ErrMsg = null;
            regexContext24.RegexExpression = null;
            regexContext24.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.chkenable_paperless, regexContext24);
            regexContext25.EmptyMsg = null;
            regexContext25.ErrMsg = null;
            regexContext25.RegexExpression = null;
            regexContext25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.chkenable_paperless, regexContext25);
            this.chkenable_paperless.Location = new System.Drawing.Point(567, 43);
            this.chkenable_paperless.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkenable_paperless.Name = "chkenable_paperless";
            this.ocrPasteControl2.SetPasteText(this.chkenable_paperless, true);
            this.ocrPasteControl3.SetPasteText(this.chkenable_paperless, true);
            this.ocrPasteControl1.SetPasteText(this.chkenable_paperless, true);
            this.chkenable_paperless.Properties.Caption = "启用无纸化（电子发票）";
            this.chkenable_paperless.Size = new System.Drawing.Size(176, 21);
            this.chkenable_paperless.StyleController = this.layoutControl3;
            this.chkenable_paperless.TabIndex = 53;
            this.enterNextControlExtender1.SetEnterNext(this.btnShowSoldTo, true);
            regexContext26.EmptyMsg = null;
            regexContext26.ErrMsg = null;
            regexContext26.RegexExpression = null;
            regexContext26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.btnShowSoldTo, regexContext26);
            regexContext27.EmptyMsg = null;
            regexContext27.ErrMsg = null;
            regexContext27.RegexExpression = null;
            regexContext27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.btnShowSoldTo, regexContext27);
            regexContext28.EmptyMsg = null;
            regexContext28.ErrMsg = null;
            regexContext28.RegexExpression = null;
            regexContext28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.btnShowSoldTo, regexContext28);
            regexContext29.EmptyMsg = null;
            regexContext29.ErrMsg = null;
            regexContext29.RegexExpression = null;
            regexContext29.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.btnShowSoldTo, regexContext29);
            regexContext30.EmptyMsg = null;
            regexContext30.ErrMsg = null;
            regexContext30.RegexExpression = null;
            regexContext30.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.btnShowSoldTo, regexContext30);
            this.btnShowSoldTo.Location = new System.Drawing.Point(527, 12);
            this.btnShowSoldTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnShowSoldTo.Name = "btnShowSoldTo";
            this.ocrPasteControl2.SetPasteText(this.btnShowSoldTo, true);
            this.ocrPasteControl1.SetPasteText(this.btnShowSoldTo, true);
            this.ocrPasteControl3.SetPasteText(this.btnShowSoldTo, true);
            this.btnShowSoldTo.Size = new System.Drawing.Size(36, 28);
            this.btnShowSoldTo.StyleController = this.layoutControl3;
            this.btnShowSoldTo.TabIndex = 56;
            this.btnShowSoldTo.TabStop = false;
            this.btnShowSoldTo.Text = "(M)";
            this.btnShowSoldTo.Click += new System.EventHandler(this.btnShowSoldTo_Click);
            this.chksold_to_is_receiver.EditValue = true;
            this.enterNextControlExtender1.SetEnterNext(this.chksold_to_is_receiver, true);
            regexContext31.EmptyMsg = null;
            regexContext31.ErrMsg = null;
            regexContext31.RegexExpression = null;
            regexContext31.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.chksold_to_is_receiver, regexContext31);
            regexContext32.EmptyMsg = null;
            regexContext32.ErrMsg = null;
            regexContext32.RegexExpression = null;
            regexContext32.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.chksold_to_is_receiver, regexContext32);
            regexContext33.EmptyMsg = null;
            regexContext33.ErrMsg = null;
            regexContext33.RegexExpression = null;
            regexContext33.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.chksold_to_is_receiver, regexContext33);
            regexContext34.EmptyMsg = null;
            regexContext34.ErrMsg = null;
            regexContext34.RegexExpression = null;
            regexContext34.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.chksold_to_is_receiver, regexContext34);
            regexContext35.EmptyMsg = null;
            regexContext35.ErrMsg = null;
            regexContext35.RegexExpression = null;
            regexContext35.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.chksold_to_is_receiver, regexContext35);
            this.chksold_to_is_receiver.Location = new System.Drawing.Point(307, 12);
            this.chksold_to_is_receiver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chksold_to_is_receiver.Name = "chksold_to_is_receiver";
            this.ocrPasteControl2.SetPasteText(this.chksold_to_is_receiver, true);
            this.ocrPasteControl3.SetPasteText(this.chksold_to_is_receiver, true);
            this.ocrPasteControl1.SetPasteText(this.chksold_to_is_receiver, true);
            this.chksold_to_is_receiver.Properties.Caption = "进口商（买方）与”收件人“相同";
            this.chksold_to_is_receiver.Size = new System.Drawing.Size(216, 21);
            this.chksold_to_is_receiver.StyleController = this.layoutControl3;
            this.chksold_to_is_receiver.TabIndex = 49;
            this.chksold_to_is_receiver.CheckedChanged += new System.EventHandler(this.chksold_to_is_receiver_CheckedChanged);
            this.enterNextControlExtender1.SetEnterNext(this.txtspecial_instructions, true);
            regexContext36.EmptyMsg = null;
            regexContext36.ErrMsg = null;
            regexContext36.RegexExpression = null;
            regexContext36.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtspecial_instructions, regexContext36);
            regexContext37.EmptyMsg = null;
            regexContext37.ErrMsg = null;
            regexContext37.RegexExpression = null;
            regexContext37.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtspecial_instructions, regexContext37);
            regexContext38.EmptyMsg = null;
            regexContext38.ErrMsg = null;
            regexContext38.RegexExpression = null;
            regexContext38.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtspecial_instructions, regexContext38);
            regexContext39.EmptyMsg = null;
            regexContext39.ErrMsg = null;
            regexContext39.RegexExpression = null;
            regexContext39.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtspecial_instructions, regexContext39);
            regexContext40.EmptyMsg = null;
            regexContext40.ErrMsg = null;
            regexContext40.RegexExpression = null;
            regexContext40.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtspecial_instructions, regexContext40);
            this.txtspecial_instructions.Location = new System.Drawing.Point(86, 72);
            this.txtspecial_instructions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtspecial_instructions.MaximumSize = new System.Drawing.Size(286, 67);
            this.txtspecial_instructions.MinimumSize = new System.Drawing.Size(286, 67);
            this.txtspecial_instructions.Name = "txtspecial_instructions";
            this.ocrPasteControl1.SetPasteText(this.txtspecial_instructions, true);
            this.ocrPasteControl2.SetPasteText(this.txtspecial_instructions, true);
            this.ocrPasteControl3.SetPasteText(this.txtspecial_instructions, true);
            this.txtspecial_instructions.Size = new System.Drawing.Size(286, 67);
            this.txtspecial_instructions.StyleController = this.layoutControl3;
            this.txtspecial_instructions.TabIndex = 55;
            this.enterNextControlExtender1.SetEnterNext(this.txtinvoice_number, true);
            regexContext41.EmptyMsg = null;
            regexContext41.ErrMsg = null;
            regexContext41.RegexExpression = null;
            regexContext41.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtinvoice_number, regexContext41);
            regexContext42.EmptyMsg = null;
            regexContext42.ErrMsg = null;
            regexContext42.RegexExpression = null;
            regexContext42.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtinvoice_number, regexContext42);
            regexContext43.EmptyMsg = null;
            regexContext43.ErrMsg = null;
            regexContext43.RegexExpression = null;
            regexContext43.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtinvoice_number, regexContext43);
            regexContext44.EmptyMsg = null;
            regexContext44.ErrMsg = null;
            regexContext44.RegexExpression = null;
            regexContext44.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtinvoice_number, regexContext44);
            regexContext45.EmptyMsg = null;
            regexContext45.ErrMsg = null;
            regexContext45.RegexExpression = null;
            regexContext45.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtinvoice_number, regexContext45);
            this.txtinvoice_number.Location = new System.Drawing.Point(86, 12);
            this.txtinvoice_number.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtinvoice_number.Name = "txtinvoice_number";
            this.ocrPasteControl3.SetPasteText(this.txtinvoice_number, true);
            this.ocrPasteControl2.SetPasteText(this.txtinvoice_number, true);
            this.ocrPasteControl1.SetPasteText(this.txtinvoice_number, true);
            this.txtinvoice_number.Size = new System.Drawing.Size(217, 24);
            this.txtinvoice_number.StyleController = this.layoutControl3;
            this.txtinvoice_number.TabIndex = 48;
            this.dgvCustomsItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvCustomsItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.enterNextControlExtender1.SetEnterNext(this.dgvCustomsItems, true);
            this.dgvCustomsItems.Location = new System.Drawing.Point(12, 143);
            this.dgvCustomsItems.MainView = this.gridView6;
            this.dgvCustomsItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgvCustomsItems.Name = "dgvCustomsItems";
            this.ocrPasteControl3.SetPasteText(this.dgvCustomsItems, true);
            this.ocrPasteControl2.SetPasteText(this.dgvCustomsItems, true);
            this.ocrPasteControl1.SetPasteText(this.dgvCustomsItems, true);
            this.dgvCustomsItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.glquantity_unit,
            this.glcurrency,
            this.glorigin_countrycode,
            this.repositoryItemSpinEdit1,
            this.repositoryItemUserSpinEdit1,
            this.repositoryItemUserSpinEdit2,
            this.repositoryItemUserSpinEdit3,
            this.repositoryItemUserSpinEdit4,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            this.dgvCustomsItems.Size = new System.Drawing.Size(1320, 219);
            this.dgvCustomsItems.TabIndex = 61;
            this.dgvCustomsItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView6 });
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
            this.gridColumn25,
            this.gridColumn29,
            this.gridColumn34,
            this.gridColumn8});
            this.gridView6.DetailHeight = 425;
            this.gridView6.GridControl = this.dgvCustomsItems;
            this.gridView6.IndicatorWidth = 34;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView6.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView6.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridView6.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView6_CustomDrawRowIndicator);
            this.gridView6.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView6_InitNewRow);
            this.gridView6.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView6_CellValueChanged);
            this.gridView6.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView6_InvalidRowException);
            this.gridView6.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView6_ValidatingEditor);
            this.gridColumn1.Caption = "英文品名";
            this.gridColumn1.FieldName = "description";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 113;
            this.gridColumn28.Caption = "中文品名";
            this.gridColumn28.FieldName = "cn_description";
            this.gridColumn28.MinWidth = 23;
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 101;
            this.gridColumn2.Caption = "数量";
            this.gridColumn2.ColumnEdit = this.repositoryItemUserSpinEdit4;
            this.gridColumn2.FieldName = "quantity";
            this.gridColumn2.MinWidth = 23;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 113;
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
            this.gridColumn9.MinWidth = 23;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 163;
            this.glquantity_unit.AutoHeight = false;
            this.glquantity_unit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glquantity_unit.ImmediatePopup = true;
            this.glquantity_unit.Name = "glquantity_unit";
            this.glquantity_unit.NullText = "";
            this.glquantity_unit.PopupView = this.repositoryItemGridLookUpEdit1View;
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20});
            this.repositoryItemGridLookUpEdit1View.DetailHeight = 425;
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridColumn20.Caption = "数量单位";
            this.gridColumn20.FieldName = "Display";
            this.gridColumn20.MinWidth = 23;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Width = 86;
            this.gridColumn3.Caption = "单价";
            this.gridColumn3.ColumnEdit = this.repositoryItemUserSpinEdit1;
            this.gridColumn3.DisplayFormat.FormatString = "0.000";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "value";
            this.gridColumn3.MinWidth = 23;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 104;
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
            this.colcurrency.MinWidth = 23;
            this.colcurrency.Name = "colcurrency";
            this.colcurrency.Visible = true;
            this.colcurrency.VisibleIndex = 5;
            this.colcurrency.Width = 104;
            this.glcurrency.AutoHeight = false;
            this.glcurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glcurrency.Name = "glcurrency";
            this.glcurrency.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.gridColumn4.Caption = "总重量";
            this.gridColumn4.ColumnEdit = this.repositoryItemUserSpinEdit3;
            this.gridColumn4.FieldName = "weight";
            this.gridColumn4.MinWidth = 23;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 104;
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
            this.gridColumn5.MinWidth = 23;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 104;
            this.custom_import_hscode.Caption = "进口海关编码";
            this.custom_import_hscode.FieldName = "import_hscode";
            this.custom_import_hscode.MinWidth = 23;
            this.custom_import_hscode.Name = "custom_import_hscode";
            this.custom_import_hscode.Visible = true;
            this.custom_import_hscode.VisibleIndex = 8;
            this.custom_import_hscode.Width = 131;
            this.gridColumn11.Caption = "材质";
            this.gridColumn11.FieldName = "material";
            this.gridColumn11.MinWidth = 23;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            this.gridColumn11.Width = 86;
            this.gridColumn24.Caption = "用途";
            this.gridColumn24.FieldName = "purpose";
            this.gridColumn24.MinWidth = 23;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 10;
            this.gridColumn24.Width = 86;
            this.gridColumn25.Caption = "商家产品ID";
            this.gridColumn25.ColumnEdit = this.repositoryItemTextEdit1;
            this.gridColumn25.FieldName = "merchant_product_id";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.ToolTip = "自 2026 年 11 月 1 日起，欧盟强制要求商品明细提供该产品标识符以完成进口清关";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 11;
            this.gridColumn25.Width = 100;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.NullText = "SKU";
            this.gridColumn29.Caption = "制造商产品ID";
            this.gridColumn29.ColumnEdit = this.repositoryItemTextEdit2;
            this.gridColumn29.FieldName = "manufacturer_product_id";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.ToolTip = "自 2026 年 11 月 1 日起，欧盟强制要求商品明细提供该产品标识符以完成进口清关";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 12;
            this.gridColumn29.Width = 100;
            this.gridColumn34.Caption = "标准化产品ID";
            this.gridColumn34.ColumnEdit = this.repositoryItemTextEdit3;
            this.gridColumn34.FieldName = "standard_product_id";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.ToolTip = "自 2026 年 11 月 1 日起，欧盟强制要求商品明细提供该产品标识符以完成进口清关";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 13;
            this.gridColumn34.Width = 100;
            this.gridColumn8.Caption = "生产地";
            this.gridColumn8.ColumnEdit = this.glorigin_countrycode;
            this.gridColumn8.FieldName = "origin_countrycode";
            this.gridColumn8.MinWidth = 23;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 14;
            this.gridColumn8.Width = 113;
            this.glorigin_countrycode.AutoHeight = false;
            this.glorigin_countrycode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glorigin_countrycode.Name = "glorigin_countrycode";
            this.glorigin_countrycode.NullText = "";
            this.glorigin_countrycode.PopupView = this.gridView1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22,
            this.gridColumn23});
            this.gridView1.DetailHeight = 425;
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumn22.Caption = "二字码";
            this.gridColumn22.FieldName = "Col001";
            this.gridColumn22.MinWidth = 23;
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 0;
            this.gridColumn22.Width = 86;
            this.gridColumn23.Caption = "国家名";
            this.gridColumn23.FieldName = "Col002";
            this.gridColumn23.MinWidth = 23;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 1;
            this.gridColumn23.Width = 86;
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
            regexContext46.EmptyMsg = null;
            regexContext46.ErrMsg = null;
            regexContext46.RegexExpression = null;
            regexContext46.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtreason_for_export, regexContext46);
            regexContext47.EmptyMsg = null;
            regexContext47.ErrMsg = null;
            regexContext47.RegexExpression = null;
            regexContext47.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtreason_for_export, regexContext47);
            regexContext48.EmptyMsg = null;
            regexContext48.ErrMsg = null;
            regexContext48.RegexExpression = null;
            regexContext48.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtreason_for_export, regexContext48);
            regexContext49.EmptyMsg = null;
            regexContext49.ErrMsg = null;
            regexContext49.RegexExpression = null;
            regexContext49.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtreason_for_export, regexContext49);
            regexContext50.EmptyMsg = null;
            regexContext50.ErrMsg = null;
            regexContext50.RegexExpression = null;
            regexContext50.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtreason_for_export, regexContext50);
            this.txtreason_for_export.Location = new System.Drawing.Point(86, 42);
            this.txtreason_for_export.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtreason_for_export.Name = "txtreason_for_export";
            this.ocrPasteControl2.SetPasteText(this.txtreason_for_export, true);
            this.ocrPasteControl3.SetPasteText(this.txtreason_for_export, true);
            this.ocrPasteControl1.SetPasteText(this.txtreason_for_export, true);
            this.txtreason_for_export.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtreason_for_export.Properties.Items.AddRange(new object[] {
            "Gift",
            "Intercompany Data",
            "Sale",
            "Sample",
            "Other"});
            this.txtreason_for_export.Properties.PopupSizeable = true;
            this.txtreason_for_export.Size = new System.Drawing.Size(217, 24);
            this.txtreason_for_export.StyleController = this.layoutControl3;
            this.txtreason_for_export.TabIndex = 51;
            this.txtterms_of_shipment.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.txtterms_of_shipment, true);
            regexContext51.EmptyMsg = null;
            regexContext51.ErrMsg = null;
            regexContext51.RegexExpression = null;
            regexContext51.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtterms_of_shipment, regexContext51);
            regexContext52.EmptyMsg = null;
            regexContext52.ErrMsg = null;
            regexContext52.RegexExpression = null;
            regexContext52.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtterms_of_shipment, regexContext52);
            regexContext53.EmptyMsg = null;
            regexContext53.ErrMsg = null;
            regexContext53.RegexExpression = null;
            regexContext53.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtterms_of_shipment, regexContext53);
            regexContext54.EmptyMsg = null;
            regexContext54.ErrMsg = null;
            regexContext54.RegexExpression = null;
            regexContext54.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtterms_of_shipment, regexContext54);
            regexContext55.EmptyMsg = null;
            regexContext55.ErrMsg = null;
            regexContext55.RegexExpression = null;
            regexContext55.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtterms_of_shipment, regexContext55);
            this.txtterms_of_shipment.Location = new System.Drawing.Point(381, 44);
            this.txtterms_of_shipment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtterms_of_shipment.Name = "txtterms_of_shipment";
            this.ocrPasteControl1.SetPasteText(this.txtterms_of_shipment, true);
            this.ocrPasteControl2.SetPasteText(this.txtterms_of_shipment, true);
            this.ocrPasteControl3.SetPasteText(this.txtterms_of_shipment, true);
            this.txtterms_of_shipment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtterms_of_shipment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "贸易条款", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.txtterms_of_shipment.Properties.NullText = "";
            this.txtterms_of_shipment.Size = new System.Drawing.Size(182, 24);
            this.txtterms_of_shipment.StyleController = this.layoutControl3;
            this.txtterms_of_shipment.TabIndex = 52;
            this.txtdeclaration_statement.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.txtdeclaration_statement, true);
            regexContext56.EmptyMsg = null;
            regexContext56.ErrMsg = null;
            regexContext56.RegexExpression = null;
            regexContext56.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdeclaration_statement, regexContext56);
            regexContext57.EmptyMsg = null;
            regexContext57.ErrMsg = null;
            regexContext57.RegexExpression = null;
            regexContext57.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdeclaration_statement, regexContext57);
            regexContext58.EmptyMsg = null;
            regexContext58.ErrMsg = null;
            regexContext58.RegexExpression = null;
            regexContext58.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtdeclaration_statement, regexContext58);
            regexContext59.EmptyMsg = null;
            regexContext59.ErrMsg = null;
            regexContext59.RegexExpression = null;
            regexContext59.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtdeclaration_statement, regexContext59);
        }
    }
}
