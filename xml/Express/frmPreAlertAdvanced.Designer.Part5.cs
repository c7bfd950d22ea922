/*
 * Sets up the customs-invoice editors and item grid. Each editor is registered with five
 * validation extenders, three paste controls and Enter-key navigation, then placed in a layout
 * item.
 */
using GlobalControl.ValidateExtender;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Editors;
using GlobalControl.ValidateExtender.SpecialValidator;
namespace xml.Express{
    using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

public partial class frmPreAlertAdvanced : DevExpress.XtraEditors.XtraForm{
/// <summary>
/// Only userDXValidateExtender1 gets an empty-value message, and only for the special-instructions,
/// receiver-company and sender fields.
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

        this.chkenable_paperless.Properties.Caption = "启用无纸化（电子发票）";
        this.chkenable_paperless.Size = new System.Drawing.Size(154, 19);
        this.chkenable_paperless.StyleController = this.layoutControl3;
        this.chkenable_paperless.TabIndex = 45;

            this.enterNextControlExtender1.SetEnterNext(this.btnShowSoldTo, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.btnShowSoldTo, regexContext1);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.btnShowSoldTo, regexContext2);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.btnShowSoldTo, regexContext3);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.btnShowSoldTo, regexContext4);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.btnShowSoldTo, regexContext5);
            this.btnShowSoldTo.Location = new System.Drawing.Point(462, 12);
            this.btnShowSoldTo.Name = "btnShowSoldTo";
            this.ocrPasteControl3.SetPasteText(this.btnShowSoldTo, true);
            this.ocrPasteControl2.SetPasteText(this.btnShowSoldTo, true);
            this.ocrPasteControl1.SetPasteText(this.btnShowSoldTo, true);
            this.btnShowSoldTo.Size = new System.Drawing.Size(31, 22);
            this.btnShowSoldTo.StyleController = this.layoutControl3;
            this.btnShowSoldTo.TabIndex = 56;
            this.btnShowSoldTo.TabStop = false;
            this.btnShowSoldTo.Text = "(M)";
            this.btnShowSoldTo.Click += new System.EventHandler(this.btnShowSoldTo_Click);

            this.chksold_to_is_receiver.EditValue = ((object)(true));
            
            this.enterNextControlExtender1.SetEnterNext(this.chksold_to_is_receiver, true);
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.chksold_to_is_receiver, regexContext6);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.chksold_to_is_receiver, regexContext7);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.chksold_to_is_receiver, regexContext8);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.chksold_to_is_receiver, regexContext9);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.chksold_to_is_receiver, regexContext10);
            this.chksold_to_is_receiver.Location = new System.Drawing.Point(270, 12);
            this.chksold_to_is_receiver.Name = "chksold_to_is_receiver";
            this.ocrPasteControl2.SetPasteText(this.chksold_to_is_receiver, true);
            this.ocrPasteControl3.SetPasteText(this.chksold_to_is_receiver, true);
            this.ocrPasteControl1.SetPasteText(this.chksold_to_is_receiver, true);
            this.chksold_to_is_receiver.Properties.Caption = "进口商（买方）与”收件人“相同";
            this.chksold_to_is_receiver.Size = new System.Drawing.Size(188, 19);
            this.chksold_to_is_receiver.StyleController = this.layoutControl3;
            this.chksold_to_is_receiver.TabIndex = 41;
            this.chksold_to_is_receiver.CheckedChanged += new System.EventHandler(this.chksold_to_is_receiver_CheckedChanged);

            this.enterNextControlExtender1.SetEnterNext(this.txtspecial_instructions, true);
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtspecial_instructions, regexContext11);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtspecial_instructions, regexContext12);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtspecial_instructions, regexContext13);
            regexContext14.EmptyMsg = "不能为空";
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtspecial_instructions, regexContext14);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtspecial_instructions, regexContext15);
            this.txtspecial_instructions.Location = new System.Drawing.Point(77, 65);
            this.txtspecial_instructions.MaximumSize = new System.Drawing.Size(250, 55);
            this.txtspecial_instructions.MinimumSize = new System.Drawing.Size(250, 55);
            this.txtspecial_instructions.Name = "txtspecial_instructions";
            this.ocrPasteControl2.SetPasteText(this.txtspecial_instructions, true);
            this.ocrPasteControl3.SetPasteText(this.txtspecial_instructions, true);
            this.ocrPasteControl1.SetPasteText(this.txtspecial_instructions, true);
            this.txtspecial_instructions.Size = new System.Drawing.Size(250, 55);
            this.txtspecial_instructions.StyleController = this.layoutControl3;
            this.txtspecial_instructions.TabIndex = 47;

            this.enterNextControlExtender1.SetEnterNext(this.txtinvoice_number, true);
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtinvoice_number, regexContext16);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtinvoice_number, regexContext17);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtinvoice_number, regexContext18);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtinvoice_number, regexContext19);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtinvoice_number, regexContext20);
            this.txtinvoice_number.Location = new System.Drawing.Point(75, 12);
            this.txtinvoice_number.Name = "txtinvoice_number";
            this.ocrPasteControl1.SetPasteText(this.txtinvoice_number, true);
            this.ocrPasteControl2.SetPasteText(this.txtinvoice_number, true);
            this.ocrPasteControl3.SetPasteText(this.txtinvoice_number, true);
            this.txtinvoice_number.Size = new System.Drawing.Size(191, 20);
            this.txtinvoice_number.StyleController = this.layoutControl3;
            this.txtinvoice_number.TabIndex = 40;

            this.dgvCustomsItems.Cursor = System.Windows.Forms.Cursors.Default;
            
            this.enterNextControlExtender1.SetEnterNext(this.dgvCustomsItems, true);

            this.dgvCustomsItems.Location = new System.Drawing.Point(12, 124);
            this.dgvCustomsItems.MainView = this.gridView6;
            this.dgvCustomsItems.Name = "dgvCustomsItems";
            this.ocrPasteControl2.SetPasteText(this.dgvCustomsItems, true);
            this.ocrPasteControl3.SetPasteText(this.dgvCustomsItems, true);
            this.ocrPasteControl1.SetPasteText(this.dgvCustomsItems, true);
            this.dgvCustomsItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.glquantity_unit,
            this.glcurrency,
            this.glorigin_countrycode,
            this.repositoryItemSpinEdit1,
            this.repositoryItemUserSpinEdit1,
            this.repositoryItemUserSpinEdit2,
            this.repositoryItemUserSpinEdit3,
            this.repositoryItemUserSpinEdit4});
            this.dgvCustomsItems.Size = new System.Drawing.Size(1240, 157);
            this.dgvCustomsItems.TabIndex = 50;
            this.dgvCustomsItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            this.dgvCustomsItems.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControl_ProcessGridKey);

            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn28,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.colcurrency,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.gridView6.GridControl = this.dgvCustomsItems;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView6.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridView6.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView6_InitNewRow);
            this.gridView6.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView6_CellValueChanged);
            this.gridView6.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView6_InvalidRowException);
            
            this.gridView6.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView6_ValidatingEditor);

            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "英文品名";
            this.gridColumn1.FieldName = "description";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 99;

            this.gridColumn28.Caption = "中文品名";
            this.gridColumn28.FieldName = "cn_description";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 88;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "数量";
            this.gridColumn2.ColumnEdit = this.repositoryItemUserSpinEdit4;
            this.gridColumn2.FieldName = "quantity";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 99;
            // 
            // repositoryItemUserSpinEdit4
            // 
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
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "单价";
            this.gridColumn3.ColumnEdit = this.repositoryItemUserSpinEdit1;
            this.gridColumn3.DisplayFormat.FormatString = "0.000";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "value";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 91;
            // 
            // repositoryItemUserSpinEdit1
            // 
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
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "总重量";
            this.gridColumn4.ColumnEdit = this.repositoryItemUserSpinEdit3;
            this.gridColumn4.FieldName = "weight";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 91;
            // 
            // repositoryItemUserSpinEdit3
            // 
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
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "海关编码";
            this.gridColumn5.FieldName = "hscode";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            this.gridColumn5.Width = 91;
            // 
            // colcurrency
            // 
            this.colcurrency.Caption = "币种";
            this.colcurrency.ColumnEdit = this.glcurrency;
            this.colcurrency.FieldName = "currency";
            this.colcurrency.Name = "colcurrency";
            this.colcurrency.Visible = true;
            this.colcurrency.VisibleIndex = 5;
            this.colcurrency.Width = 91;
            // 
            // glcurrency
            // 
            this.glcurrency.AutoHeight = false;
            this.glcurrency.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glcurrency.Name = "glcurrency";
            this.glcurrency.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.gridColumn7.Caption = "SKU";
            this.gridColumn7.FieldName = "code";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 8;
            this.gridColumn7.Width = 91;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "生产地";
            this.gridColumn8.ColumnEdit = this.glorigin_countrycode;
            this.gridColumn8.FieldName = "origin_countrycode";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 9;
            this.gridColumn8.Width = 99;
            // 
            // glorigin_countrycode
            // 
            this.glorigin_countrycode.AutoHeight = false;
            this.glorigin_countrycode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glorigin_countrycode.Name = "glorigin_countrycode";
            this.glorigin_countrycode.NullText = "";
            this.glorigin_countrycode.PopupView = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn22,
            this.gridColumn23});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "二字码";
            this.gridColumn22.FieldName = "Col001";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 0;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "国家名";
            this.gridColumn23.FieldName = "Col002";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 1;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "数量单位";
            this.gridColumn9.ColumnEdit = this.glquantity_unit;
            this.gridColumn9.FieldName = "quantity_unit";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 143;
            // 
            // glquantity_unit
            // 
            this.glquantity_unit.AutoHeight = false;
            this.glquantity_unit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glquantity_unit.ImmediatePopup = true;
            this.glquantity_unit.Name = "glquantity_unit";
            this.glquantity_unit.NullText = "";
            this.glquantity_unit.PopupView = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn20});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "数量单位";
            this.gridColumn20.FieldName = "Display";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;

            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemUserSpinEdit2
            // 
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
            regexContext21.EmptyMsg = null;
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtreason_for_export, regexContext21);
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtreason_for_export, regexContext22);
            regexContext23.EmptyMsg = null;
            regexContext23.ErrMsg = null;
            regexContext23.RegexExpression = null;
            regexContext23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtreason_for_export, regexContext23);
            regexContext24.EmptyMsg = null;
            regexContext24.ErrMsg = null;
            regexContext24.RegexExpression = null;
            regexContext24.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtreason_for_export, regexContext24);
            regexContext25.EmptyMsg = null;
            regexContext25.ErrMsg = null;
            regexContext25.RegexExpression = null;
            regexContext25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtreason_for_export, regexContext25);
            this.txtreason_for_export.Location = new System.Drawing.Point(75, 38);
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
            "Repair",
            "Return",
            "Other"});
            this.txtreason_for_export.Properties.PopupSizeable = true;
            this.txtreason_for_export.Size = new System.Drawing.Size(191, 20);
            this.txtreason_for_export.StyleController = this.layoutControl3;
            this.txtreason_for_export.TabIndex = 43;

            this.txtterms_of_shipment.EditValue = "";
            
            this.enterNextControlExtender1.SetEnterNext(this.txtterms_of_shipment, true);
            regexContext26.EmptyMsg = null;
            regexContext26.ErrMsg = null;
            regexContext26.RegexExpression = null;
            regexContext26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtterms_of_shipment, regexContext26);
            regexContext27.EmptyMsg = null;
            regexContext27.ErrMsg = null;
            regexContext27.RegexExpression = null;
            regexContext27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtterms_of_shipment, regexContext27);
            regexContext28.EmptyMsg = null;
            regexContext28.ErrMsg = null;
            regexContext28.RegexExpression = null;
            regexContext28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtterms_of_shipment, regexContext28);
            regexContext29.EmptyMsg = null;
            regexContext29.ErrMsg = null;
            regexContext29.RegexExpression = null;
            regexContext29.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtterms_of_shipment, regexContext29);
            regexContext30.EmptyMsg = null;
            regexContext30.ErrMsg = null;
            regexContext30.RegexExpression = null;
            regexContext30.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtterms_of_shipment, regexContext30);
            this.txtterms_of_shipment.Location = new System.Drawing.Point(333, 39);
            this.txtterms_of_shipment.Name = "txtterms_of_shipment";
            this.ocrPasteControl1.SetPasteText(this.txtterms_of_shipment, true);
            this.ocrPasteControl2.SetPasteText(this.txtterms_of_shipment, true);
            this.ocrPasteControl3.SetPasteText(this.txtterms_of_shipment, true);
            this.txtterms_of_shipment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtterms_of_shipment.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "贸易条款")});
            this.txtterms_of_shipment.Properties.NullText = "";
            this.txtterms_of_shipment.Size = new System.Drawing.Size(160, 20);
            this.txtterms_of_shipment.StyleController = this.layoutControl3;
            this.txtterms_of_shipment.TabIndex = 44;

            this.txtdeclaration_statement.EditValue = "";
            
            this.enterNextControlExtender1.SetEnterNext(this.txtdeclaration_statement, true);
            regexContext31.EmptyMsg = null;
            regexContext31.ErrMsg = null;
            regexContext31.RegexExpression = null;
            regexContext31.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtdeclaration_statement, regexContext31);
            regexContext32.EmptyMsg = null;
            regexContext32.ErrMsg = null;
            regexContext32.RegexExpression = null;
            regexContext32.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtdeclaration_statement, regexContext32);
            regexContext33.EmptyMsg = null;
            regexContext33.ErrMsg = null;
            regexContext33.RegexExpression = null;
            regexContext33.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtdeclaration_statement, regexContext33);
            regexContext34.EmptyMsg = null;
            regexContext34.ErrMsg = null;
            regexContext34.RegexExpression = null;
            regexContext34.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtdeclaration_statement, regexContext34);
            regexContext35.EmptyMsg = null;
            regexContext35.ErrMsg = null;
            regexContext35.RegexExpression = null;
            regexContext35.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtdeclaration_statement, regexContext35);
            this.txtdeclaration_statement.Location = new System.Drawing.Point(396, 65);
            this.txtdeclaration_statement.MaximumSize = new System.Drawing.Size(250, 0);
            this.txtdeclaration_statement.MinimumSize = new System.Drawing.Size(250, 0);
            this.txtdeclaration_statement.Name = "txtdeclaration_statement";
            this.ocrPasteControl2.SetPasteText(this.txtdeclaration_statement, true);
            this.ocrPasteControl3.SetPasteText(this.txtdeclaration_statement, true);
            this.ocrPasteControl1.SetPasteText(this.txtdeclaration_statement, true);
            this.txtdeclaration_statement.Properties.NullText = "I hereby certify that the information on this invoice is true and correct and the contents and value of this shipment is as stated above.";
            this.txtdeclaration_statement.Size = new System.Drawing.Size(250, 55);
            this.txtdeclaration_statement.StyleController = this.layoutControl3;
            this.txtdeclaration_statement.TabIndex = 48;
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
            this.layoutControlItem52,
            this.layoutControlGroup2,
            this.layoutControlItem57,
            this.emptySpaceItem8,
            this.emptySpaceItem10,
            this.layoutControlItem60,
            this.emptySpaceItem9});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1264, 293);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.dgvCustomsItems;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(104, 161);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(1244, 161);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.txtreason_for_export;
            this.layoutControlItem38.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem38.CustomizationFormText = "出口原因";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(258, 29);
            this.layoutControlItem38.Text = "出口原因";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem38.TrimClientAreaToControl = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.txtterms_of_shipment;
            this.layoutControlItem42.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem42.CustomizationFormText = "条款";
            this.layoutControlItem42.Location = new System.Drawing.Point(258, 26);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(227, 27);
            this.layoutControlItem42.Text = "贸易条款";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem42.TrimClientAreaToControl = false;
            // 
            // lytSoldToDetail
            // 
            this.lytSoldToDetail.Control = this.btnShowSoldTo;
            this.lytSoldToDetail.CustomizationFormText = "lytSoldToDetail";
            this.lytSoldToDetail.Location = new System.Drawing.Point(450, 0);
            this.lytSoldToDetail.MaxSize = new System.Drawing.Size(35, 0);
            this.lytSoldToDetail.MinSize = new System.Drawing.Size(35, 26);
            this.lytSoldToDetail.Name = "lytSoldToDetail";
            this.lytSoldToDetail.Size = new System.Drawing.Size(35, 26);
            this.lytSoldToDetail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytSoldToDetail.TextSize = new System.Drawing.Size(0, 0);
            this.lytSoldToDetail.TextVisible = false;
            this.lytSoldToDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txtinvoice_number;
            this.layoutControlItem36.CustomizationFormText = "发票号码";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(258, 24);
            this.layoutControlItem36.Text = "发票号码";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.chksold_to_is_receiver;
            this.layoutControlItem66.CustomizationFormText = "layoutControlItem66";
            this.layoutControlItem66.Location = new System.Drawing.Point(258, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(192, 26);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.chkenable_paperless;
            this.layoutControlItem67.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem67.CustomizationFormText = "layoutControlItem67";
            this.layoutControlItem67.Location = new System.Drawing.Point(485, 24);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(158, 29);
            this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem67.TextVisible = false;
            this.layoutControlItem67.TrimClientAreaToControl = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.radcustom_form_type;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
            this.layoutControlItem69.Location = new System.Drawing.Point(643, 24);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(189, 29);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.btnInvoiceFile;
            this.layoutControlItem52.Location = new System.Drawing.Point(485, 0);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(347, 24);
            this.layoutControlItem52.Text = "无纸化发票";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem63,
            this.layoutControlItem43,
            this.layoutControlItem53,
            this.emptySpaceItem7,
            this.layoutControlItem56});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 53);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(832, 59);
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.txtspecial_instructions;
            this.layoutControlItem63.CustomizationFormText = "特别说明";
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(319, 59);
            this.layoutControlItem63.Text = "特别说明";
            this.layoutControlItem63.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem63.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem63.TextToControlDistance = 5;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.txtdeclaration_statement;
            this.layoutControlItem43.CustomizationFormText = "申报声明";
            this.layoutControlItem43.Location = new System.Drawing.Point(319, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(319, 59);
            this.layoutControlItem43.Text = "申报声明";
            this.layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem43.TextSize = new System.Drawing.Size(60, 14);
            this.layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.txtother_charges;
            this.layoutControlItem53.Location = new System.Drawing.Point(638, 34);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(194, 0);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(194, 24);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(194, 25);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Text = "其他费(O)";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(638, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(194, 10);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.txtfreight_charges;
            this.layoutControlItem56.Location = new System.Drawing.Point(638, 10);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem56.Text = "运费(G)";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.lbAmount;
            this.layoutControlItem57.Location = new System.Drawing.Point(832, 91);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(119, 21);
            this.layoutControlItem57.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem57.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(832, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(412, 67);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(951, 91);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(293, 21);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.txtinsurance_charges;
            this.layoutControlItem60.Location = new System.Drawing.Point(832, 67);
            this.layoutControlItem60.MaxSize = new System.Drawing.Size(194, 0);
            this.layoutControlItem60.MinSize = new System.Drawing.Size(194, 24);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(194, 24);
            this.layoutControlItem60.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem60.Text = "保险费(I)";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.CustomizationFormText = "emptySpaceItem9";
            this.emptySpaceItem9.Location = new System.Drawing.Point(1026, 67);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(218, 24);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtreceiver_company
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtreceiver_company, true);
            regexContext36.EmptyMsg = null;
            regexContext36.ErrMsg = null;
            regexContext36.RegexExpression = null;
            regexContext36.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtreceiver_company, regexContext36);
            regexContext37.EmptyMsg = null;
            regexContext37.ErrMsg = null;
            regexContext37.RegexExpression = null;
            regexContext37.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtreceiver_company, regexContext37);
            regexContext38.EmptyMsg = null;
            regexContext38.ErrMsg = null;
            regexContext38.RegexExpression = null;
            regexContext38.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtreceiver_company, regexContext38);
            regexContext39.EmptyMsg = null;
            regexContext39.ErrMsg = null;
            regexContext39.RegexExpression = null;
            regexContext39.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtreceiver_company, regexContext39);
            regexContext40.AllowEmpty = false;
            regexContext40.EmptyMsg = "不能为空";
            regexContext40.ErrMsg = null;
            regexContext40.RegexExpression = null;
            regexContext40.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtreceiver_company, regexContext40);
            this.txtreceiver_company.Location = new System.Drawing.Point(683, 77);
            this.txtreceiver_company.Name = "txtreceiver_company";
            this.ocrPasteControl1.SetPasteText(this.txtreceiver_company, true);
            this.ocrPasteControl2.SetPasteText(this.txtreceiver_company, true);
            this.ocrPasteControl3.SetPasteText(this.txtreceiver_company, true);
            this.txtreceiver_company.Properties.MaxLength = 60;
            this.txtreceiver_company.Size = new System.Drawing.Size(587, 20);
            this.txtreceiver_company.StyleController = this.layoutControl1;
            this.txtreceiver_company.TabIndex = 16;
            
            this.enterNextControlExtender1.SetEnterNext(this.txtsender, true);
            regexContext41.EmptyMsg = null;
            regexContext41.ErrMsg = null;
            regexContext41.RegexExpression = null;
            regexContext41.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtsender, regexContext41);
            regexContext42.EmptyMsg = null;
            regexContext42.ErrMsg = null;
            regexContext42.RegexExpression = null;
            regexContext42.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtsender, regexContext42);
            regexContext43.EmptyMsg = null;
            regexContext43.ErrMsg = null;
            regexContext43.RegexExpression = null;
            regexContext43.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtsender, regexContext43);
            regexContext44.EmptyMsg = null;
            regexContext44.ErrMsg = null;
            regexContext44.RegexExpression = null;
            regexContext44.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtsender, regexContext44);
            regexContext45.EmptyMsg = "不能为空";
            regexContext45.ErrMsg = null;
            regexContext45.RegexExpression = null;
            regexContext45.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtsender, regexContext45);
            this.txtsender.Location = new System.Drawing.Point(99, 49);
            this.txtsender.Name = "txtsender";
            this.ocrPasteControl1.SetPasteText(this.txtsender, true);
            this.ocrPasteControl2.SetPasteText(this.txtsender, true);
            this.ocrPasteControl3.SetPasteText(this.txtsender, true);
            this.txtsender.Properties.MaxLength = 35;
            this.txtsender.Size = new System.Drawing.Size(481, 20);
            this.txtsender.StyleController = this.layoutControl1;
            this.txtsender.TabIndex = 4;
            this.txtsender_country.AutoProcessNewValue = false;
        }
}
}
