#region
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GlobalControl.ValidateExtender;
#endregion
namespace xml.DHL {
  public partial class frmShipment : DevExpress.XtraEditors.XtraForm {
    #region Designer generated code
    /// <summary>
    /// 设计器支持所需的方法 - 不要使用代码编辑器
    /// 修改此方法的内容。
    /// </summary>
    private void InitializeComponentPart2(){
      this.dateTimePicker1.Location = new System.Drawing.Point(567, 509);
      this.dateTimePicker1.MenuManager = barManager1;
      this.dateTimePicker1.Name = "dateTimePicker1";
      this.ocrPasteControl1.SetPasteText(this.dateTimePicker1, true);
      this.dateTimePicker1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dateTimePicker1.Properties.Appearance.Options.UseFont = true;
      this.dateTimePicker1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateTimePicker1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

      this.dateTimePicker1.Properties.DisplayFormat.FormatString = "yyy-MM-dd";
      this.dateTimePicker1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.dateTimePicker1.Properties.EditFormat.FormatString = "yyy-MM-dd";
      this.dateTimePicker1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.dateTimePicker1.Properties.Mask.EditMask = "yyy-MM-dd";
      this.dateTimePicker1.Size = new System.Drawing.Size(487, 24);
      this.dateTimePicker1.StyleController = this.layoutControl1;
      this.dateTimePicker1.TabIndex = 35;
      this.enterNextControlExtender1.SetEnterNext(this.comctype, true);
      RegexContext regexcontext1 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext1.EmptyMsg = null;
      regexcontext1.ErrMsg = null;
      regexcontext1.RegexExpression = null;
      regexcontext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.comctype, regexcontext1);
      this.comctype.Location = new System.Drawing.Point(614, 401);
      this.comctype.MenuManager = barManager1;
      this.comctype.Name = "comctype";
      this.ocrPasteControl1.SetPasteText(this.comctype, true);
      this.comctype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.comctype.Properties.Appearance.Options.UseFont = true;
      this.comctype.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.comctype.Properties.AppearanceDropDown.Options.UseFont = true;
      this.comctype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.comctype.Properties.Items.AddRange(new object[] {
            "普货",
            "非普货"});
      this.comctype.Size = new System.Drawing.Size(193, 24);
      this.comctype.StyleController = this.layoutControl1;
      this.comctype.TabIndex = 28;
      this.enterNextControlExtender1.SetEnterNext(this.cbshCode, true);
      RegexContext regexcontext2 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext2.EmptyMsg = null;
      regexcontext2.ErrMsg = null;
      regexcontext2.RegexExpression = null;
      regexcontext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.cbshCode, regexcontext2);
      this.cbshCode.Location = new System.Drawing.Point(87, 77);
      this.cbshCode.MenuManager = barManager1;
      this.cbshCode.Name = "cbshCode";
      this.ocrPasteControl1.SetPasteText(this.cbshCode, true);
      this.cbshCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbshCode.Size = new System.Drawing.Size(362, 20);
      this.cbshCode.StyleController = this.layoutControl1;
      this.cbshCode.TabIndex = 0;
      this.cbshCode.SelectedIndexChanged += new System.EventHandler(this.cbshCode_SelectedIndexChanged);
      this.enterNextControlExtender1.SetEnterNext(this.txtreceiver_taxno, true);
      RegexContext regexcontext3 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext3.EmptyMsg = null;
      regexcontext3.ErrMsg = null;
      regexcontext3.RegexExpression = null;
      regexcontext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.txtreceiver_taxno, regexcontext3);
      this.txtreceiver_taxno.Location = new System.Drawing.Point(614, 351);
      this.txtreceiver_taxno.MenuManager = barManager1;
      this.txtreceiver_taxno.Name = "txtreceiver_taxno";
      this.ocrPasteControl1.SetPasteText(this.txtreceiver_taxno, true);
      this.txtreceiver_taxno.Size = new System.Drawing.Size(459, 20);
      this.txtreceiver_taxno.StyleController = this.layoutControl1;
      this.txtreceiver_taxno.TabIndex = 27;
      this.txtreceiver_taxno.TabStop = false;
      this.enterNextControlExtender1.SetEnterNext(this.txtsender_taxno, true);
      RegexContext regexcontext4 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext4.EmptyMsg = null;
      regexcontext4.ErrMsg = null;
      regexcontext4.RegexExpression = null;
      regexcontext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.txtsender_taxno, regexcontext4);
      this.txtsender_taxno.Location = new System.Drawing.Point(87, 407);
      this.txtsender_taxno.MenuManager = barManager1;
      this.txtsender_taxno.Name = "txtsender_taxno";
      this.ocrPasteControl1.SetPasteText(this.txtsender_taxno, true);
      this.txtsender_taxno.Size = new System.Drawing.Size(436, 20);
      this.txtsender_taxno.StyleController = this.layoutControl1;
      this.txtsender_taxno.TabIndex = 14;
      this.txtsender_taxno.TabStop = false;
      this.enterNextControlExtender1.SetEnterNext(this.btnInvoiceFile, true);
      RegexContext regexcontext5 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext5.EmptyMsg = null;
      regexcontext5.ErrMsg = null;
      regexcontext5.RegexExpression = null;
      regexcontext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.btnInvoiceFile, regexcontext5);
      this.btnInvoiceFile.Location = new System.Drawing.Point(300, 766);
      this.btnInvoiceFile.MaximumSize = new System.Drawing.Size(0, 20);
      this.btnInvoiceFile.MenuManager = barManager1;
      this.btnInvoiceFile.MinimumSize = new System.Drawing.Size(0, 20);
      this.btnInvoiceFile.Name = "btnInvoiceFile";
      this.ocrPasteControl1.SetPasteText(this.btnInvoiceFile, true);
      this.btnInvoiceFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.btnInvoiceFile.Size = new System.Drawing.Size(406, 20);
      this.btnInvoiceFile.StyleController = this.layoutControl1;
      this.btnInvoiceFile.TabIndex = 129;
      this.btnInvoiceFile.Click += new System.EventHandler(this.btnInvoiceFile_Click);
      this.ucOutputMessage1.Clear = true;
      this.enterNextControlExtender1.SetEnterNext(this.ucOutputMessage1, true);
      this.ucOutputMessage1.FontColor = null;
      this.ucOutputMessage1.FontName = null;
      this.ucOutputMessage1.FontSize = 0;
      this.ucOutputMessage1.Location = new System.Drawing.Point(10, 659);
      this.ucOutputMessage1.Margin = new System.Windows.Forms.Padding(0);
      this.ucOutputMessage1.MinimumSize = new System.Drawing.Size(0, 100);
      this.ucOutputMessage1.Name = "outputMessageControl1";
      this.ocrPasteControl1.SetPasteText(this.ucOutputMessage1, true);
      this.ucOutputMessage1.ReforState = false;
      this.ucOutputMessage1.Size = new System.Drawing.Size(1077, 100);
      this.ucOutputMessage1.TabIndex = 128;
      this.ucOutputMessage1.TimerState = false;
      this.enterNextControlExtender1.SetEnterNext(this.txtreceiver_suburb, true);
      RegexContext regexcontext6 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext6.EmptyMsg = null;
      regexcontext6.ErrMsg = null;
      regexcontext6.RegexExpression = null;
      regexcontext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.txtreceiver_suburb, regexcontext6);
      this.txtreceiver_suburb.Location = new System.Drawing.Point(794, 229);
      this.txtreceiver_suburb.MenuManager = barManager1;
      this.txtreceiver_suburb.Name = "txtreceiver_suburb";
      this.ocrPasteControl1.SetPasteText(this.txtreceiver_suburb, true);
      this.txtreceiver_suburb.Size = new System.Drawing.Size(75, 20);
      this.txtreceiver_suburb.StyleController = this.layoutControl1;
      this.txtreceiver_suburb.TabIndex = 22;
      this.specialCountryAlter.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
      this.specialCountryAlter.Appearance.ForeColor = System.Drawing.Color.Red;
      this.specialCountryAlter.Appearance.Options.UseFont = true;
      this.specialCountryAlter.Appearance.Options.UseForeColor = true;
      this.specialCountryAlter.Appearance.Options.UseTextOptions = true;
      this.specialCountryAlter.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.specialCountryAlter.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.enterNextControlExtender1.SetEnterNext(this.specialCountryAlter, true);
      RegexContext regexcontext7 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext7.EmptyMsg = null;
      regexcontext7.ErrMsg = null;
      regexcontext7.RegexExpression = null;
      regexcontext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.specialCountryAlter, regexcontext7);
      this.specialCountryAlter.Location = new System.Drawing.Point(12, 443);
      this.specialCountryAlter.Name = "specialCountryAlter";
      this.ocrPasteControl1.SetPasteText(this.specialCountryAlter, true);
      this.specialCountryAlter.Size = new System.Drawing.Size(1073, 23);
      this.specialCountryAlter.StyleController = this.layoutControl1;
      this.specialCountryAlter.TabIndex = 127;
      this.specialCountryAlter.Text = "提示:【此国家需要正本发票，请查明是否有提供】";
      this.enterNextControlExtender1.SetEnterNext(this.txtreceiver_address, false);
      RegexContext regexcontext8 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext8.EmptyMsg = null;
      regexcontext8.ErrMsg = null;
      regexcontext8.RegexExpression = null;
      regexcontext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.txtreceiver_address, regexcontext8);
      this.txtreceiver_address.Location = new System.Drawing.Point(614, 149);
      this.txtreceiver_address.Name = "txtreceiver_address";
      this.ocrPasteControl1.SetPasteText(this.txtreceiver_address, true);
      this.txtreceiver_address.Properties.MaxLength = 135;
      this.txtreceiver_address.Size = new System.Drawing.Size(459, 76);
      this.txtreceiver_address.StyleController = this.layoutControl1;
      this.txtreceiver_address.TabIndex = 18;
      this.enterNextControlExtender1.SetEnterNext(this.txtsender_address, false);
      RegexContext regexcontext9 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext9.EmptyMsg = null;
      regexcontext9.ErrMsg = null;
      regexcontext9.RegexExpression = null;
      regexcontext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.txtsender_address, regexcontext9);
      this.txtsender_address.Location = new System.Drawing.Point(87, 175);
      this.txtsender_address.Name = "txtsender_address";
      this.ocrPasteControl1.SetPasteText(this.txtsender_address, true);
      this.txtsender_address.Properties.MaxLength = 135;
      this.txtsender_address.Size = new System.Drawing.Size(436, 106);
      this.txtsender_address.StyleController = this.layoutControl1;
      this.txtsender_address.TabIndex = 121;
      this.rd_IsVerification.EditValue = "NO";
      this.enterNextControlExtender1.SetEnterNext(this.rd_IsVerification, true);
      RegexContext regexcontext10 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext10.EmptyMsg = null;
      regexcontext10.ErrMsg = null;
      regexcontext10.RegexExpression = null;
      regexcontext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.rd_IsVerification, regexcontext10);
      this.rd_IsVerification.Location = new System.Drawing.Point(567, 566);
      this.rd_IsVerification.Name = "rd_IsVerification";
      this.ocrPasteControl1.SetPasteText(this.rd_IsVerification, true);
      this.rd_IsVerification.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("YES", "YES"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NO", "NO")});
      this.rd_IsVerification.Size = new System.Drawing.Size(487, 25);
      this.rd_IsVerification.StyleController = this.layoutControl1;
      this.rd_IsVerification.TabIndex = 125;
      this.enterNextControlExtender1.SetEnterNext(this.btnViewPicture, true);
      RegexContext regexcontext11 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext11.EmptyMsg = null;
      regexcontext11.ErrMsg = null;
      regexcontext11.RegexExpression = null;
      regexcontext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.btnViewPicture, regexcontext11);
      this.btnViewPicture.Location = new System.Drawing.Point(361, 12);
      this.btnViewPicture.MaximumSize = new System.Drawing.Size(32, 0);
      this.btnViewPicture.Name = "btnViewPicture";
      this.ocrPasteControl1.SetPasteText(this.btnViewPicture, true);
      this.btnViewPicture.Size = new System.Drawing.Size(32, 22);
      this.btnViewPicture.StyleController = this.layoutControl1;
      this.btnViewPicture.TabIndex = 123;
      this.btnViewPicture.Text = "查图";
      this.btnViewPicture.Click += new System.EventHandler(this.btnViewPicture_Click);
      this.cbshccode.AutoProcessNewValue = false;
      this.enterNextControlExtender1.SetEnterNext(this.cbshccode, true);
      RegexContext regexcontext12 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext12.EmptyMsg = null;
      regexcontext12.ErrMsg = null;
      regexcontext12.RegexExpression = null;
      regexcontext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.cbshccode, regexcontext12);
      this.cbshccode.Location = new System.Drawing.Point(354, 151);
      this.cbshccode.Name = "cbshccode";
      this.ocrPasteControl1.SetPasteText(this.cbshccode, true);
      this.cbshccode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.cbshccode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbshccode.Properties.ImmediatePopup = true;
      this.cbshccode.Properties.NullText = "";
      this.cbshccode.Properties.PopupView = this.dhlGridLookUpEdit2View;
      this.cbshccode.Properties.ShowFooter = false;
      this.cbshccode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.cbshccode.Size = new System.Drawing.Size(169, 20);
      this.cbshccode.StyleController = this.layoutControl1;
      this.cbshccode.TabIndex = 120;
      this.cbshccode.ItemSelected += new System.EventHandler<GlobalControl.ItemSelectedEventArgs>(this.cbshccode_ItemSelected);
      this.dhlGridLookUpEdit2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5});
      this.dhlGridLookUpEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.dhlGridLookUpEdit2View.Name = "dhlGridLookUpEdit2View";
      this.dhlGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.dhlGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
      this.gridColumn5.Caption = "代码";
      this.gridColumn5.FieldName = "Col001";
      this.gridColumn5.Name = "gridColumn5";
      this.gridColumn5.Visible = true;
      this.gridColumn5.VisibleIndex = 0;
      this.cbshcontry.AutoProcessNewValue = false;
      this.enterNextControlExtender1.SetEnterNext(this.cbshcontry, true);
      RegexContext regexcontext13 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext13.EmptyMsg = null;
      regexcontext13.ErrMsg = null;
      regexcontext13.RegexExpression = null;
      regexcontext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.cbshcontry, regexcontext13);
      this.cbshcontry.Location = new System.Drawing.Point(87, 151);
      this.cbshcontry.Name = "cbshcontry";
      this.ocrPasteControl1.SetPasteText(this.cbshcontry, true);
      this.cbshcontry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.cbshcontry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbshcontry.Properties.ImmediatePopup = true;
      this.cbshcontry.Properties.NullText = "";
      this.cbshcontry.Properties.PopupView = this.dhlGridLookUpEdit1View;
      this.cbshcontry.Properties.ShowFooter = false;
      this.cbshcontry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.cbshcontry.Size = new System.Drawing.Size(222, 20);
      this.cbshcontry.StyleController = this.layoutControl1;
      this.cbshcontry.TabIndex = 119;
      this.cbshcontry.ItemSelected += new System.EventHandler<GlobalControl.ItemSelectedEventArgs>(this.cbshcontry_ItemSelected);
      this.dhlGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4});
      this.dhlGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.dhlGridLookUpEdit1View.Name = "dhlGridLookUpEdit1View";
      this.dhlGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.dhlGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      this.gridColumn4.Caption = "国家名称";
      this.gridColumn4.FieldName = "Col002";
      this.gridColumn4.Name = "gridColumn4";
      this.gridColumn4.Visible = true;
      this.gridColumn4.VisibleIndex = 0;
      this.valRemoteArea1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valRemoteArea1.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
      this.valRemoteArea1.Appearance.Options.UseFont = true;
      this.valRemoteArea1.Appearance.Options.UseForeColor = true;
      this.valRemoteArea1.ccodetextEdit = this.cbcncode;
      this.enterNextControlExtender1.SetEnterNext(this.valRemoteArea1, true);
      RegexContext regexcontext14 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext14.EmptyMsg = null;
      regexcontext14.ErrMsg = null;
      regexcontext14.RegexExpression = null;
      regexcontext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.valRemoteArea1, regexcontext14);
      this.valRemoteArea1.IsValidated = null;
      this.valRemoteArea1.layoutControlItem = this.layoutControlItem92;
      this.valRemoteArea1.Location = new System.Drawing.Point(1002, 229);
      this.valRemoteArea1.Name = "valRemoteArea1";
      this.ocrPasteControl1.SetPasteText(this.valRemoteArea1, true);
      this.valRemoteArea1.Size = new System.Drawing.Size(34, 19);
      this.valRemoteArea1.StyleController = this.layoutControl1;
      this.valRemoteArea1.TabIndex = 115;
      this.valRemoteArea1.Text = "偏远";
      this.valRemoteArea1.ziptextEdit = this.cbcnpostcode;
      this.cbcncode.AutoProcessNewValue = false;
      this.enterNextControlExtender1.SetEnterNext(this.cbcncode, true);
      RegexContext regexcontext15 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext15.AllowEmpty = false;
      regexcontext15.EmptyMsg = "请输入国家二字码";
      regexcontext15.ErrMsg = null;
      regexcontext15.RegexExpression = null;
      regexcontext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.cbcncode, regexcontext15);
      this.cbcncode.Location = new System.Drawing.Point(1017, 125);
      this.cbcncode.Name = "cbcncode";
      this.ocrPasteControl1.SetPasteText(this.cbcncode, true);
      this.cbcncode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.cbcncode.Properties.Appearance.Options.UseFont = true;
      this.cbcncode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbcncode.Properties.ImmediatePopup = true;
      this.cbcncode.Properties.NullText = "";
      this.cbcncode.Properties.PopupView = this.customGridView3;
      this.cbcncode.Properties.ShowFooter = false;
      this.cbcncode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.cbcncode.Size = new System.Drawing.Size(56, 20);
      this.cbcncode.StyleController = this.layoutControl1;
      this.cbcncode.TabIndex = 17;
      this.cbcncode.ItemSelected += new System.EventHandler<GlobalControl.ItemSelectedEventArgs>(this.cbcncode_ItemSelected);
      this.customGridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
      this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.customGridView3.Name = "customGridView3";
      this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.customGridView3.OptionsView.ShowGroupPanel = false;
      this.gridColumn2.Caption = "二字码";
      this.gridColumn2.FieldName = "Col001";
      this.gridColumn2.Name = "gridColumn2";
      this.gridColumn2.Visible = true;
      this.gridColumn2.VisibleIndex = 0;
      this.gridColumn2.Width = 201;
      this.layoutControlItem92.Control = this.valRemoteArea1;
      this.layoutControlItem92.CustomizationFormText = "layoutControlItem92";
      this.layoutControlItem92.Location = new System.Drawing.Point(451, 152);
      this.layoutControlItem92.Name = "layoutControlItem92";
      this.layoutControlItem92.Size = new System.Drawing.Size(38, 26);
      this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem92.TextVisible = false;
      this.layoutControlItem92.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      this.cbcnpostcode.EditValue = "";
      this.enterNextControlExtender1.SetEnterNext(this.cbcnpostcode, true);
      RegexContext regexcontext16 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext16.EmptyMsg = null;
      regexcontext16.ErrMsg = null;
      regexcontext16.RegexExpression = null;
      regexcontext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.cbcnpostcode, regexcontext16);
      this.cbcnpostcode.Location = new System.Drawing.Point(902, 229);
      this.cbcnpostcode.Name = "cbcnpostcode";
      this.ocrPasteControl1.SetPasteText(this.cbcnpostcode, true);
      this.cbcnpostcode.Properties.Appearance.Options.UseFont = true;
      this.cbcnpostcode.Size = new System.Drawing.Size(96, 20);
      this.cbcnpostcode.StyleController = this.layoutControl1;
      this.cbcnpostcode.TabIndex = 22;
      this.btnRest.Appearance.Options.UseFont = true;
      this.enterNextControlExtender1.SetEnterNext(this.btnRest, true);
      RegexContext regexcontext17 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext17.EmptyMsg = null;
      regexcontext17.ErrMsg = null;
      regexcontext17.RegexExpression = null;
      regexcontext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.btnRest, regexcontext17);
      this.btnRest.Location = new System.Drawing.Point(976, 761);
      this.btnRest.Name = "btnRest";
      this.ocrPasteControl1.SetPasteText(this.btnRest, true);
      this.btnRest.Size = new System.Drawing.Size(109, 30);
      this.btnRest.StyleController = this.layoutControl1;
      this.btnRest.TabIndex = 43;
      this.btnRest.TabStop = false;
      this.btnRest.Text = "重置(&R)";
      this.btnRest.Click += new System.EventHandler(this.btnRest_Click);
      this.valCompanyBlackList2.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.valCompanyBlackList2.Appearance.ForeColor = System.Drawing.Color.Red;
      this.valCompanyBlackList2.Appearance.Options.UseFont = true;
      this.valCompanyBlackList2.Appearance.Options.UseForeColor = true;
      this.enterNextControlExtender1.SetEnterNext(this.valCompanyBlackList2, true);
      RegexContext regexcontext19 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext19.EmptyMsg = null;
      regexcontext19.ErrMsg = null;
      regexcontext19.RegexExpression = null;
      regexcontext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.valCompanyBlackList2, regexcontext19);
      this.valCompanyBlackList2.IsValidate = null;
      this.valCompanyBlackList2.layoutControlItem = this.chipperBlackList;
      this.valCompanyBlackList2.Location = new System.Drawing.Point(1028, 77);
      this.valCompanyBlackList2.Name = "valCompanyBlackList2";
      this.ocrPasteControl1.SetPasteText(this.valCompanyBlackList2, true);
      this.valCompanyBlackList2.Size = new System.Drawing.Size(45, 17);
      this.valCompanyBlackList2.StyleController = this.layoutControl1;
      this.valCompanyBlackList2.TabIndex = 114;
      this.valCompanyBlackList2.Text = "黑名单";
      this.valCompanyBlackList2.textEdit = this.txtcncompany;
      this.chipperBlackList.Control = this.valCompanyBlackList2;
      this.chipperBlackList.CustomizationFormText = "chipperBlackList";
      this.chipperBlackList.Location = new System.Drawing.Point(477, 0);
      this.chipperBlackList.Name = "chipperBlackList";
      this.chipperBlackList.Size = new System.Drawing.Size(49, 24);
      this.chipperBlackList.TextSize = new System.Drawing.Size(0, 0);
      this.chipperBlackList.TextVisible = false;
      this.chipperBlackList.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      this.enterNextControlExtender1.SetEnterNext(this.txtcncompany, true);
      RegexContext regexcontext21 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext21.AllowEmpty = false;
      regexcontext21.EmptyMsg = "请输入收件人名";
      regexcontext21.ErrMsg = null;
      regexcontext21.RegexExpression = null;
      regexcontext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.txtcncompany, regexcontext21);
      this.txtcncompany.Location = new System.Drawing.Point(614, 77);
      this.txtcncompany.Name = "txtcncompany";
      this.ocrPasteControl1.SetPasteText(this.txtcncompany, true);
      this.txtcncompany.Properties.Appearance.Options.UseFont = true;
      this.txtcncompany.Properties.MaxLength = 35;
      this.txtcncompany.Size = new System.Drawing.Size(410, 20);
      this.txtcncompany.StyleController = this.layoutControl1;
      this.txtcncompany.TabIndex = 14;
      this.txtcncompany.Tag = "1";
      this.ShipperBlackList.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ShipperBlackList.Appearance.ForeColor = System.Drawing.Color.Red;
      this.ShipperBlackList.Appearance.Options.UseFont = true;
      this.ShipperBlackList.Appearance.Options.UseForeColor = true;
      this.enterNextControlExtender1.SetEnterNext(this.ShipperBlackList, true);
      RegexContext regexcontext23 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext23.EmptyMsg = null;
      regexcontext23.ErrMsg = null;
      regexcontext23.RegexExpression = null;
      regexcontext23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.ShipperBlackList, regexcontext23);
      this.ShipperBlackList.IsValidate = null;
      this.ShipperBlackList.layoutControlItem = this.layoutControlItem58;
      this.ShipperBlackList.Location = new System.Drawing.Point(450, 103);
      this.ShipperBlackList.Name = "ShipperBlackList";
      this.ocrPasteControl1.SetPasteText(this.ShipperBlackList, true);
      this.ShipperBlackList.Size = new System.Drawing.Size(45, 17);
      this.ShipperBlackList.StyleController = this.layoutControl1;
      this.ShipperBlackList.TabIndex = 114;
      this.ShipperBlackList.Text = "黑名单";
      this.ShipperBlackList.textEdit = this.txtshcomname;
      this.layoutControlItem58.Control = this.ShipperBlackList;
      this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
      this.layoutControlItem58.Location = new System.Drawing.Point(426, 26);
      this.layoutControlItem58.Name = "layoutControlItem58";
      this.layoutControlItem58.Size = new System.Drawing.Size(49, 24);
      this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem58.TextVisible = false;
      this.layoutControlItem58.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      this.enterNextControlExtender1.SetEnterNext(this.txtshcomname, true);
      RegexContext regexcontext25 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext25.EmptyMsg = null;
      regexcontext25.ErrMsg = null;
      regexcontext25.RegexExpression = null;
      regexcontext25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.txtshcomname, regexcontext25);
      this.txtshcomname.Location = new System.Drawing.Point(87, 103);
      this.txtshcomname.Name = "txtshcomname";
      this.ocrPasteControl1.SetPasteText(this.txtshcomname, true);
      this.txtshcomname.Properties.Appearance.Options.UseFont = true;
      this.txtshcomname.Properties.MaxLength = 35;
      this.txtshcomname.Size = new System.Drawing.Size(359, 20);
      this.txtshcomname.StyleController = this.layoutControl1;
      this.txtshcomname.TabIndex = 1;
      this.cbcelltype.EditValue = "";
      this.enterNextControlExtender1.SetEnterNext(this.cbcelltype, true);
      RegexContext regexcontext26 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext26.EmptyMsg = null;
      regexcontext26.ErrMsg = null;
      regexcontext26.RegexExpression = null;
      regexcontext26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.cbcelltype, regexcontext26);
      this.cbcelltype.Location = new System.Drawing.Point(614, 327);
      this.cbcelltype.Name = "cbcelltype";
      this.ocrPasteControl1.SetPasteText(this.cbcelltype, true);
      this.cbcelltype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbcelltype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("type", "电池类型"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("cmemo", "备注", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.cbcelltype.Properties.NullText = "";
      this.cbcelltype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
      this.cbcelltype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.cbcelltype.Size = new System.Drawing.Size(459, 20);
      this.cbcelltype.StyleController = this.layoutControl1;
      this.cbcelltype.TabIndex = 26;
      this.cbDeclaredCurrency.EditValue = "USD";
      this.enterNextControlExtender1.SetEnterNext(this.cbDeclaredCurrency, true);
      RegexContext regexcontext27 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext27.EmptyMsg = null;
      regexcontext27.ErrMsg = null;
      regexcontext27.RegexExpression = null;
      regexcontext27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.cbDeclaredCurrency, regexcontext27);
      this.cbDeclaredCurrency.Location = new System.Drawing.Point(994, 595);
      this.cbDeclaredCurrency.Name = "cbDeclaredCurrency";
      this.ocrPasteControl1.SetPasteText(this.cbDeclaredCurrency, true);
      this.cbDeclaredCurrency.Properties.Appearance.Options.UseFont = true;
      this.cbDeclaredCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cbDeclaredCurrency.Properties.Items.AddRange(new object[] {
            "USD",
            "EUR",
            "JPY",
            "HKD",
            "MOP",
            "TWD",
            "RUB",
            "CAD",
            "AUD",
            "SGD",
            "INR",
            "KRW",
            "PHP",
            "NZD",
            "THB",
            "VND",
            "MNT",
            "GBP",
            "CHF"});
      this.cbDeclaredCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.cbDeclaredCurrency.Size = new System.Drawing.Size(60, 20);
      this.cbDeclaredCurrency.StyleController = this.layoutControl1;
      this.cbDeclaredCurrency.TabIndex = 38;
      this.enterNextControlExtender1.SetEnterNext(this.cpcnprovince, true);
      RegexContext regexcontext28 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext28.EmptyMsg = null;
      regexcontext28.ErrMsg = null;
      regexcontext28.RegexExpression = null;
      regexcontext28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.cpcnprovince, regexcontext28);
      this.cpcnprovince.Location = new System.Drawing.Point(614, 255);
      this.cpcnprovince.Name = "cpcnprovince";
      this.ocrPasteControl1.SetPasteText(this.cpcnprovince, true);
      this.cpcnprovince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cpcnprovince.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Col004", "州/省")});
      this.cpcnprovince.Properties.NullText = "";
      this.cpcnprovince.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
      this.cpcnprovince.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
      this.cpcnprovince.Size = new System.Drawing.Size(459, 20);
      this.cpcnprovince.StyleController = this.layoutControl1;
      this.cpcnprovince.TabIndex = 23;
      this.cpcnprovince.Enter += new System.EventHandler(this.cpcnprovince_Enter);
      this.enterNextControlExtender1.SetEnterNext(this.cb_aclass, true);
      RegexContext regexcontext29 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext29.AllowEmpty = false;
      regexcontext29.EmptyMsg = "请选择一个服务类别";
      regexcontext29.ErrMsg = null;
      regexcontext29.RegexExpression = null;
      regexcontext29.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.cb_aclass, regexcontext29);
      this.cb_aclass.Location = new System.Drawing.Point(87, 383);
      this.cb_aclass.Name = "cb_aclass";
      this.ocrPasteControl1.SetPasteText(this.cb_aclass, true);
      this.cb_aclass.Properties.Appearance.Options.UseFont = true;
      this.cb_aclass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cb_aclass.Size = new System.Drawing.Size(436, 20);
      this.cb_aclass.StyleController = this.layoutControl1;
      this.cb_aclass.TabIndex = 13;
      this.cb_aclass.SelectedIndexChanged += new System.EventHandler(this.cb_aclass_SelectedIndexChanged);
      this.txtDeclaredValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.enterNextControlExtender1.SetEnterNext(this.txtDeclaredValue, true);
      RegexContext regexcontext30 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext30.EmptyMsg = null;
      regexcontext30.ErrMsg = null;
      regexcontext30.RegexExpression = null;
      regexcontext30.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.txtDeclaredValue, regexcontext30);
      this.txtDeclaredValue.Location = new System.Drawing.Point(567, 595);
      this.txtDeclaredValue.Name = "txtDeclaredValue";
      this.ocrPasteControl1.SetPasteText(this.txtDeclaredValue, true);
      this.txtDeclaredValue.Properties.Appearance.Options.UseFont = true;
      this.txtDeclaredValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtDeclaredValue.Properties.DisplayFormat.FormatString = "0.000";
      this.txtDeclaredValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtDeclaredValue.Properties.EditFormat.FormatString = "0.000";
      this.txtDeclaredValue.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtDeclaredValue.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
      this.txtDeclaredValue.Size = new System.Drawing.Size(423, 20);
      this.txtDeclaredValue.StyleController = this.layoutControl1;
      this.txtDeclaredValue.TabIndex = 37;
      this.txtWeight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.enterNextControlExtender1.SetEnterNext(this.txtWeight, true);
      RegexContext regexcontext31 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext31.EmptyMsg = null;
      regexcontext31.ErrMsg = null;
      regexcontext31.RegexExpression = null;
      regexcontext31.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.txtWeight, regexcontext31);
      this.txtWeight.Location = new System.Drawing.Point(87, 533);
      this.txtWeight.Name = "txtWeight";
      this.ocrPasteControl1.SetPasteText(this.txtWeight, true);
      this.txtWeight.Properties.Appearance.Options.UseFont = true;
      this.txtWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtWeight.Properties.DisplayFormat.FormatString = "0.000";
      this.txtWeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtWeight.Properties.EditFormat.FormatString = "0.000";
      this.txtWeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtWeight.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
      this.txtWeight.Size = new System.Drawing.Size(399, 20);
      this.txtWeight.StyleController = this.layoutControl1;
      this.txtWeight.TabIndex = 30;
      this.txtNumberOfPieces.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.enterNextControlExtender1.SetEnterNext(this.txtNumberOfPieces, true);
      RegexContext regexcontext32 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext32.EmptyMsg = null;
      regexcontext32.ErrMsg = null;
      regexcontext32.RegexExpression = null;
      regexcontext32.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.txtNumberOfPieces, regexcontext32);
      this.txtNumberOfPieces.Location = new System.Drawing.Point(87, 509);
      this.txtNumberOfPieces.Name = "txtNumberOfPieces";
      this.ocrPasteControl1.SetPasteText(this.txtNumberOfPieces, true);
      this.txtNumberOfPieces.Properties.Appearance.Options.UseFont = true;
      this.txtNumberOfPieces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.txtNumberOfPieces.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtNumberOfPieces.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.txtNumberOfPieces.Properties.IsFloatValue = false;
      this.txtNumberOfPieces.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
      this.txtNumberOfPieces.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.txtNumberOfPieces.Size = new System.Drawing.Size(399, 20);
      this.txtNumberOfPieces.StyleController = this.layoutControl1;
      this.txtNumberOfPieces.TabIndex = 29;
      this.enterNextControlExtender1.SetEnterNext(this.cargoType, true);
      RegexContext regexcontext33 = new GlobalControl.ValidateExtender.RegexContext();
      regexcontext33.EmptyMsg = null;
      regexcontext33.ErrMsg = null;
      regexcontext33.RegexExpression = null;
      regexcontext33.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
      this.usValidate.SetError(this.cargoType, regexcontext33);
      this.cargoType.Location = new System.Drawing.Point(567, 537);
      this.cargoType.Name = "cargoType";
      this.ocrPasteControl1.SetPasteText(this.cargoType, true);
      this.cargoType.Properties.Appearance.Options.UseFont = true;
      this.cargoType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "文件"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "包裹")});
      this.cargoType.Size = new System.Drawing.Size(487, 25);
      this.cargoType.StyleController = this.layoutControl1;
      this.cargoType.TabIndex = 36;
      this.enterNextControlExtender1.SetEnterNext(this.txtDutyType, true);
      this.txtDutyType.Location = new System.Drawing.Point(840, 399);
      this.txtDutyType.Margin = new System.Windows.Forms.Padding(0);
    }
    #endregion
  }
}
