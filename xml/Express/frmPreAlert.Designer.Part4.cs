namespace xml.Express
{
    public partial class frmPreAlert : DevExpress.XtraEditors.XtraForm
    {      
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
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

            // 
            // gridColumn21
            // 
            this.gridColumn21.Width = 86;
            // 
            // txtbill_paymenttype
            // 
            this.txtbill_paymenttype.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_paymenttype, true);
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtbill_paymenttype, regexContext11);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtbill_paymenttype, regexContext12);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_paymenttype, regexContext13);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtbill_paymenttype, regexContext14);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_paymenttype, regexContext15);
            this.txtbill_paymenttype.Location = new System.Drawing.Point(710, 96);
            this.txtbill_paymenttype.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtbill_paymenttype.Name = "txtbill_paymenttype";
            this.ocrPasteControl1.SetPasteText(this.txtbill_paymenttype, true);
            this.ocrPasteControl2.SetPasteText(this.txtbill_paymenttype, true);
            this.ocrPasteControl3.SetPasteText(this.txtbill_paymenttype, true);
            this.txtbill_paymenttype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbill_paymenttype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "支付方式", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.txtbill_paymenttype.Properties.NullText = "";
            this.txtbill_paymenttype.Size = new System.Drawing.Size(118, 24);
            this.txtbill_paymenttype.StyleController = this.layoutControl2;
            this.txtbill_paymenttype.TabIndex = 40;
            this.txtbill_paymenttype.EditValueChanged += new System.EventHandler(this.txtbill_paymenttype_SelectedIndexChanged);
            // 
            // txtbill_duty_paymenttype
            // 
            this.txtbill_duty_paymenttype.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_duty_paymenttype, true);
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtbill_duty_paymenttype, regexContext16);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtbill_duty_paymenttype, regexContext17);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_duty_paymenttype, regexContext18);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtbill_duty_paymenttype, regexContext19);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_duty_paymenttype, regexContext20);
            this.txtbill_duty_paymenttype.Location = new System.Drawing.Point(710, 124);
            this.txtbill_duty_paymenttype.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtbill_duty_paymenttype.Name = "txtbill_duty_paymenttype";
            this.ocrPasteControl1.SetPasteText(this.txtbill_duty_paymenttype, true);
            this.ocrPasteControl2.SetPasteText(this.txtbill_duty_paymenttype, true);
            this.ocrPasteControl3.SetPasteText(this.txtbill_duty_paymenttype, true);
            this.txtbill_duty_paymenttype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbill_duty_paymenttype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "支付方式", 23, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.txtbill_duty_paymenttype.Properties.NullText = "";
            this.txtbill_duty_paymenttype.Size = new System.Drawing.Size(118, 24);
            this.txtbill_duty_paymenttype.StyleController = this.layoutControl2;
            this.txtbill_duty_paymenttype.TabIndex = 42;
            this.txtbill_duty_paymenttype.EditValueChanged += new System.EventHandler(this.txtbill_duty_paymenttype_SelectedIndexChanged);
            // 
            // txtbill_account
            // 
            this.txtbill_account.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_account, true);
            regexContext21.EmptyMsg = null;
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtbill_account, regexContext21);
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtbill_account, regexContext22);
            regexContext23.EmptyMsg = null;
            regexContext23.ErrMsg = null;
            regexContext23.RegexExpression = null;
            regexContext23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtbill_account, regexContext23);
            regexContext24.EmptyMsg = null;
            regexContext24.ErrMsg = null;
            regexContext24.RegexExpression = null;
            regexContext24.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_account, regexContext24);
            regexContext25.EmptyMsg = null;
            regexContext25.ErrMsg = null;
            regexContext25.RegexExpression = null;
            regexContext25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_account, regexContext25);
            this.txtbill_account.Location = new System.Drawing.Point(865, 96);
            this.txtbill_account.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtbill_account.Name = "txtbill_account";
            this.ocrPasteControl1.SetPasteText(this.txtbill_account, true);
            this.ocrPasteControl2.SetPasteText(this.txtbill_account, true);
            this.ocrPasteControl3.SetPasteText(this.txtbill_account, true);
            this.txtbill_account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbill_account.Properties.ImmediatePopup = true;
            this.txtbill_account.Properties.NullText = "";
            this.txtbill_account.Properties.PopupView = this.customGridView13;
            this.txtbill_account.Properties.ShowFooter = false;
            this.txtbill_account.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtbill_account.Size = new System.Drawing.Size(467, 24);
            this.txtbill_account.StyleController = this.layoutControl2;
            this.txtbill_account.TabIndex = 41;
            this.txtbill_account.Enter += new System.EventHandler(this.txtbill_account_Enter);
            // 
            // customGridView13
            // 
            this.customGridView13.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26});
            this.customGridView13.DetailHeight = 425;
            this.customGridView13.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView13.Name = "customGridView13";
            this.customGridView13.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridView13.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView13.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "账号";
            this.gridColumn26.FieldName = "account";
            this.gridColumn26.MinWidth = 23;
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            this.gridColumn26.Width = 86;
            // 
            // txtbill_duty_account
            // 
            this.txtbill_duty_account.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_duty_account, true);
            regexContext26.EmptyMsg = null;
            regexContext26.ErrMsg = null;
            regexContext26.RegexExpression = null;
            regexContext26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtbill_duty_account, regexContext26);
            regexContext27.EmptyMsg = null;
            regexContext27.ErrMsg = null;
            regexContext27.RegexExpression = null;
            regexContext27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtbill_duty_account, regexContext27);
            regexContext28.EmptyMsg = null;
            regexContext28.ErrMsg = null;
            regexContext28.RegexExpression = null;
            regexContext28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtbill_duty_account, regexContext28);
            regexContext29.EmptyMsg = null;
            regexContext29.ErrMsg = null;
            regexContext29.RegexExpression = null;
            regexContext29.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_duty_account, regexContext29);
            regexContext30.EmptyMsg = null;
            regexContext30.ErrMsg = null;
            regexContext30.RegexExpression = null;
            regexContext30.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_duty_account, regexContext30);
            this.txtbill_duty_account.Location = new System.Drawing.Point(865, 124);
            this.txtbill_duty_account.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtbill_duty_account.Name = "txtbill_duty_account";
            this.ocrPasteControl1.SetPasteText(this.txtbill_duty_account, true);
            this.ocrPasteControl2.SetPasteText(this.txtbill_duty_account, true);
            this.ocrPasteControl3.SetPasteText(this.txtbill_duty_account, true);
            this.txtbill_duty_account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtbill_duty_account.Properties.NullText = "";
            this.txtbill_duty_account.Properties.PopupView = this.customGridView14;
            this.txtbill_duty_account.Properties.ShowFooter = false;
            this.txtbill_duty_account.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtbill_duty_account.Size = new System.Drawing.Size(467, 24);
            this.txtbill_duty_account.StyleController = this.layoutControl2;
            this.txtbill_duty_account.TabIndex = 43;
            this.txtbill_duty_account.Enter += new System.EventHandler(this.txtbill_duty_account_Enter);
            // 
            // customGridView14
            // 
            this.customGridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27});
            this.customGridView14.DetailHeight = 425;
            this.customGridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView14.Name = "customGridView14";
            this.customGridView14.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView14.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "账号";
            this.gridColumn27.FieldName = "account";
            this.gridColumn27.MinWidth = 23;
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 86;
            // 
            // chkspecial_exception
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chkspecial_exception, true);
            regexContext31.EmptyMsg = null;
            regexContext31.ErrMsg = null;
            regexContext31.RegexExpression = null;
            regexContext31.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.chkspecial_exception, regexContext31);
            regexContext32.EmptyMsg = null;
            regexContext32.ErrMsg = null;
            regexContext32.RegexExpression = null;
            regexContext32.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.chkspecial_exception, regexContext32);
            regexContext33.EmptyMsg = null;
            regexContext33.ErrMsg = null;
            regexContext33.RegexExpression = null;
            regexContext33.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.chkspecial_exception, regexContext33);
            regexContext34.EmptyMsg = null;
            regexContext34.ErrMsg = null;
            regexContext34.RegexExpression = null;
            regexContext34.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.chkspecial_exception, regexContext34);
            regexContext35.EmptyMsg = null;
            regexContext35.ErrMsg = null;
            regexContext35.RegexExpression = null;
            regexContext35.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.chkspecial_exception, regexContext35);
            this.chkspecial_exception.Location = new System.Drawing.Point(621, 183);
            this.chkspecial_exception.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkspecial_exception.Name = "chkspecial_exception";
            this.ocrPasteControl2.SetPasteText(this.chkspecial_exception, true);
            this.ocrPasteControl3.SetPasteText(this.chkspecial_exception, true);
            this.ocrPasteControl1.SetPasteText(this.chkspecial_exception, true);
            this.chkspecial_exception.Properties.Caption = "国际特殊商品:特殊例外";
            this.chkspecial_exception.Size = new System.Drawing.Size(225, 21);
            this.chkspecial_exception.StyleController = this.layoutControl2;
            this.chkspecial_exception.TabIndex = 45;
            // 
            // rdgdelivery_confirm
            // 
            this.rdgdelivery_confirm.EditValue = "<Null>";
            this.enterNextControlExtender1.SetEnterNext(this.rdgdelivery_confirm, true);
            regexContext36.EmptyMsg = null;
            regexContext36.ErrMsg = null;
            regexContext36.RegexExpression = null;
            regexContext36.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.rdgdelivery_confirm, regexContext36);
            regexContext37.EmptyMsg = null;
            regexContext37.ErrMsg = null;
            regexContext37.RegexExpression = null;
            regexContext37.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.rdgdelivery_confirm, regexContext37);
            regexContext38.EmptyMsg = null;
            regexContext38.ErrMsg = null;
            regexContext38.RegexExpression = null;
            regexContext38.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.rdgdelivery_confirm, regexContext38);
            regexContext39.EmptyMsg = null;
            regexContext39.ErrMsg = null;
            regexContext39.RegexExpression = null;
            regexContext39.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.rdgdelivery_confirm, regexContext39);
            regexContext40.EmptyMsg = null;
            regexContext40.ErrMsg = null;
            regexContext40.RegexExpression = null;
            regexContext40.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.rdgdelivery_confirm, regexContext40);
            this.rdgdelivery_confirm.Location = new System.Drawing.Point(938, 180);
            this.rdgdelivery_confirm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdgdelivery_confirm.Name = "rdgdelivery_confirm";
            this.ocrPasteControl3.SetPasteText(this.rdgdelivery_confirm, true);
            this.ocrPasteControl2.SetPasteText(this.rdgdelivery_confirm, true);
            this.ocrPasteControl1.SetPasteText(this.rdgdelivery_confirm, true);
            this.rdgdelivery_confirm.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rdgdelivery_confirm.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "无"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "要求签名"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "要求成人签名")});
            this.rdgdelivery_confirm.Size = new System.Drawing.Size(394, 27);
            this.rdgdelivery_confirm.StyleController = this.layoutControl2;
            this.rdgdelivery_confirm.TabIndex = 46;
            // 
            // txtexport_customs_type
            // 
            this.txtexport_customs_type.EditValue = 0;
            this.enterNextControlExtender1.SetEnterNext(this.txtexport_customs_type, true);
            regexContext41.EmptyMsg = null;
            regexContext41.ErrMsg = null;
            regexContext41.RegexExpression = null;
            regexContext41.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtexport_customs_type, regexContext41);
            regexContext42.EmptyMsg = null;
            regexContext42.ErrMsg = null;
            regexContext42.RegexExpression = null;
            regexContext42.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtexport_customs_type, regexContext42);
            regexContext43.EmptyMsg = null;
            regexContext43.ErrMsg = null;
            regexContext43.RegexExpression = null;
            regexContext43.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtexport_customs_type, regexContext43);
            regexContext44.EmptyMsg = null;
            regexContext44.ErrMsg = null;
            regexContext44.RegexExpression = null;
            regexContext44.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtexport_customs_type, regexContext44);
            regexContext45.EmptyMsg = null;
            regexContext45.ErrMsg = null;
            regexContext45.RegexExpression = null;
            regexContext45.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtexport_customs_type, regexContext45);
            this.txtexport_customs_type.Location = new System.Drawing.Point(709, 211);
            this.txtexport_customs_type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtexport_customs_type.Name = "txtexport_customs_type";
            this.ocrPasteControl3.SetPasteText(this.txtexport_customs_type, true);
            this.ocrPasteControl2.SetPasteText(this.txtexport_customs_type, true);
            this.ocrPasteControl1.SetPasteText(this.txtexport_customs_type, true);
            this.txtexport_customs_type.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Default;
            this.txtexport_customs_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "无"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "正式报关"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "买单报关")});
            this.txtexport_customs_type.Size = new System.Drawing.Size(240, 34);
            this.txtexport_customs_type.StyleController = this.layoutControl2;
            this.txtexport_customs_type.TabIndex = 47;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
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
            this.emptySpaceItem4,
            this.layoutControlItem68,
            this.layoutControlItem54,
            this.lyDeliveryConfirm,
            this.layoutControlItem46,
            this.layoutControlItem51,
            this.emptySpaceItem11,
            this.layoutControlItem72,
            this.layoutControlItem74});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1344, 374);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(609, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(715, 56);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtdeclared_currency;
            this.layoutControlItem25.CustomizationFormText = "币种";
            this.layoutControlItem25.Location = new System.Drawing.Point(303, 84);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(306, 28);
            this.layoutControlItem25.Text = "币种";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtbill_paymenttype;
            this.layoutControlItem27.CustomizationFormText = "运费支付方式";
            this.layoutControlItem27.Location = new System.Drawing.Point(609, 84);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(211, 28);
            this.layoutControlItem27.Text = "运费支付方式";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(84, 17);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtbill_account;
            this.layoutControlItem28.CustomizationFormText = "账号";
            this.layoutControlItem28.Location = new System.Drawing.Point(820, 84);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(504, 28);
            this.layoutControlItem28.Text = "账号";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(28, 17);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtbill_duty_paymenttype;
            this.layoutControlItem29.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem29.CustomizationFormText = "关税支付方式";
            this.layoutControlItem29.Location = new System.Drawing.Point(609, 112);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(211, 28);
            this.layoutControlItem29.Text = "关税支付方式";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(84, 17);
            this.layoutControlItem29.TextToControlDistance = 5;
            this.layoutControlItem29.TrimClientAreaToControl = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtbill_duty_account;
            this.layoutControlItem30.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem30.CustomizationFormText = "账号";
            this.layoutControlItem30.Location = new System.Drawing.Point(820, 112);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(504, 28);
            this.layoutControlItem30.Text = "账号";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(28, 17);
            this.layoutControlItem30.TextToControlDistance = 5;
            this.layoutControlItem30.TrimClientAreaToControl = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtproduct_code;
            this.layoutControlItem14.CustomizationFormText = "运输方式";
            this.layoutControlItem14.Location = new System.Drawing.Point(609, 56);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(715, 28);
            this.layoutControlItem14.Text = "收货产品";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(56, 17);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtdg_content_id;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem19.CustomizationFormText = "带电";
            this.layoutControlItem19.Location = new System.Drawing.Point(303, 112);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(306, 31);
            this.layoutControlItem19.Text = "电池类型";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(84, 17);
            this.layoutControlItem19.TrimClientAreaToControl = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txtdeclared_value;
            this.layoutControlItem22.CustomizationFormText = "申报价值";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(303, 28);
            this.layoutControlItem22.Text = "申报价值";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtcargo_type;
            this.layoutControlItem24.CustomizationFormText = "货物类型";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(303, 31);
            this.layoutControlItem24.Text = "包裹类型";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(84, 17);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 263);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1324, 91);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.cmb_FreightClass;
            this.layoutControlItem49.CustomizationFormText = "Freight Class";
            this.layoutControlItem49.Location = new System.Drawing.Point(609, 140);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(332, 28);
            this.layoutControlItem49.Text = "Freight Class";
            this.layoutControlItem49.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem49.TextSize = new System.Drawing.Size(76, 17);
            this.layoutControlItem49.TextToControlDistance = 5;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.spin_DimWeight;
            this.layoutControlItem50.CustomizationFormText = "体积重(KG)";
            this.layoutControlItem50.Location = new System.Drawing.Point(941, 140);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(383, 28);
            this.layoutControlItem50.Text = "体积重";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtrefno;
            this.layoutControlItem23.CustomizationFormText = "参考号";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(609, 28);
            this.layoutControlItem23.Text = "参考号";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtrefno1;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(609, 28);
            this.layoutControlItem37.Text = "参考号1";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtweight;
            this.layoutControlItem3.CustomizationFormText = "重量";
            this.layoutControlItem3.Location = new System.Drawing.Point(339, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(270, 28);
            this.layoutControlItem3.Text = "重量";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtcontents;
            this.layoutControlItem26.CustomizationFormText = "品名";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(0, 98);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(74, 98);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(609, 98);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "品名";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(84, 17);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(353, 241);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 22);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(11, 22);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(256, 22);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.lbFillInvoice;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(353, 22);
            this.layoutControlItem68.Text = " ";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.chkspecial_exception;
            this.layoutControlItem54.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(609, 168);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(229, 31);
            this.layoutControlItem54.TextVisible = false;
            this.layoutControlItem54.TrimClientAreaToControl = false;
            // 
            // lyDeliveryConfirm
            // 
            this.lyDeliveryConfirm.Control = this.rdgdelivery_confirm;
            this.lyDeliveryConfirm.CustomizationFormText = "交付确认";
            this.lyDeliveryConfirm.Location = new System.Drawing.Point(838, 168);
            this.lyDeliveryConfirm.Name = "lyDeliveryConfirm";
            this.lyDeliveryConfirm.Size = new System.Drawing.Size(486, 31);
            this.lyDeliveryConfirm.Text = "交付确认";
            this.lyDeliveryConfirm.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txtquantity;
            this.layoutControlItem46.CustomizationFormText = "件数";
            this.layoutControlItem46.Location = new System.Drawing.Point(195, 56);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(144, 28);
            this.layoutControlItem46.Text = "件数";
            this.layoutControlItem46.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem46.TextSize = new System.Drawing.Size(28, 17);
            this.layoutControlItem46.TextToControlDistance = 5;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.cmb_weightUnit;
            this.layoutControlItem51.CustomizationFormText = "重量";
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(195, 28);
            this.layoutControlItem51.Text = "重量单位";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(84, 17);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.Location = new System.Drawing.Point(609, 237);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(715, 26);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.txtexport_customs_type;
            this.layoutControlItem72.CustomizationFormText = "出口报关方式";
            this.layoutControlItem72.Location = new System.Drawing.Point(609, 199);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(332, 38);
            this.layoutControlItem72.Text = "出口报关方式";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.txtcommercial_mode;
            this.layoutControlItem74.Location = new System.Drawing.Point(941, 199);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(383, 38);
            this.layoutControlItem74.Text = "商业清关方式";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(84, 17);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl3);
            this.enterNextControlExtender1.SetEnterNext(this.xtraTabPage2, true);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.ocrPasteControl1.SetPasteText(this.xtraTabPage2, true);
            this.ocrPasteControl3.SetPasteText(this.xtraTabPage2, true);
            this.ocrPasteControl2.SetPasteText(this.xtraTabPage2, true);
            this.xtraTabPage2.Size = new System.Drawing.Size(1344, 374);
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
            this.layoutControl3.Controls.Add(this.txttariff);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl3, true);
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl3.Name = "layoutControl3";
            this.ocrPasteControl3.SetPasteText(this.layoutControl3, true);
            this.ocrPasteControl2.SetPasteText(this.layoutControl3, true);
            this.ocrPasteControl1.SetPasteText(this.layoutControl3, true);
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(1344, 374);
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
            regexContext46.EmptyMsg = null;
            regexContext46.ErrMsg = null;
            regexContext46.RegexExpression = null;
            regexContext46.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtinsurance_charges, regexContext46);
            regexContext47.EmptyMsg = null;
            regexContext47.ErrMsg = null;
            regexContext47.RegexExpression = null;
            regexContext47.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtinsurance_charges, regexContext47);
            regexContext48.EmptyMsg = null;
            regexContext48.ErrMsg = null;
            regexContext48.RegexExpression = null;
            regexContext48.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtinsurance_charges, regexContext48);
            regexContext49.EmptyMsg = null;
            regexContext49.ErrMsg = null;
            regexContext49.RegexExpression = null;
            regexContext49.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtinsurance_charges, regexContext49);
            regexContext50.EmptyMsg = null;
            regexContext50.ErrMsg = null;
            regexContext50.RegexExpression = null;
            regexContext50.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtinsurance_charges, regexContext50);
            this.txtinsurance_charges.Location = new System.Drawing.Point(1036, 62);
            this.txtinsurance_charges.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtinsurance_charges.Name = "txtinsurance_charges";
            this.ocrPasteControl3.SetPasteText(this.txtinsurance_charges, true);
            this.ocrPasteControl2.SetPasteText(this.txtinsurance_charges, true);
            this.ocrPasteControl1.SetPasteText(this.txtinsurance_charges, true);
            this.txtinsurance_charges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtinsurance_charges.Properties.DisplayFormat.FormatString = "0.000";
            this.txtinsurance_charges.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtinsurance_charges.Properties.Mask.EditMask = "n3";
            this.txtinsurance_charges.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtinsurance_charges.Size = new System.Drawing.Size(144, 24);
            this.txtinsurance_charges.StyleController = this.layoutControl3;
            this.txtinsurance_charges.TabIndex = 59;
            this.txtinsurance_charges.TabStop = false;
            this.txtinsurance_charges.EditValueChanged += new System.EventHandler(this.invoice_charges_EditValueChanged);
            // 
            // lbAmount
            // 
            this.lbAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAmount.Appearance.Options.UseFont = true;
            this.enterNextControlExtender1.SetEnterNext(this.lbAmount, true);
            regexContext51.EmptyMsg = null;
            regexContext51.ErrMsg = null;
            regexContext51.RegexExpression = null;
            regexContext51.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.lbAmount, regexContext51);
            regexContext52.EmptyMsg = null;
            regexContext52.ErrMsg = null;
            regexContext52.RegexExpression = null;
            regexContext52.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.lbAmount, regexContext52);
            regexContext53.EmptyMsg = null;
            regexContext53.ErrMsg = null;
            regexContext53.RegexExpression = null;
            regexContext53.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.lbAmount, regexContext53);
            regexContext54.EmptyMsg = null;
            regexContext54.ErrMsg = null;
            regexContext54.RegexExpression = null;
            regexContext54.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.lbAmount, regexContext54);
            regexContext55.EmptyMsg = null;
            regexContext55.ErrMsg = null;
            regexContext55.RegexExpression = null;
            regexContext55.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.lbAmount, regexContext55);
        }
    }
}
