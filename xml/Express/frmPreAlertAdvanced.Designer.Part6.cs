/*
 * Configures lookup editors for country, country code, city and label options, each with grid
 * popups, validation, OCR paste and Enter navigation, then lays out the sender and receiver
 * groups.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using GlobalControl.ValidateExtender;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace xml.Express
{
  public partial class frmPreAlertAdvanced : XtraForm
  {
    /// <summary>
    /// Of the five validation extenders, only userDXValidateExtender1 gets an empty-field message,
    /// and only on the country, country-code and city editors.
    /// </summary>
    private void InitializeComponentPart6()
    {
      ButtonImageOptions buttonImageOptions1 = new ButtonImageOptions();
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtsender_country, true);
      RegexContext regexContext1 = new RegexContext();
      regexContext1.EmptyMsg = (string) null;
      regexContext1.ErrMsg = (string) null;
      regexContext1.RegexExpression = (string) null;
      regexContext1.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender5.SetError((Control) this.txtsender_country, regexContext1);
      RegexContext regexContext2 = new RegexContext();
      regexContext2.EmptyMsg = (string) null;
      regexContext2.ErrMsg = (string) null;
      regexContext2.RegexExpression = (string) null;
      regexContext2.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender3.SetError((Control) this.txtsender_country, regexContext2);
      RegexContext regexContext3 = new RegexContext();
      regexContext3.EmptyMsg = (string) null;
      regexContext3.ErrMsg = (string) null;
      regexContext3.RegexExpression = (string) null;
      regexContext3.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender4.SetError((Control) this.txtsender_country, regexContext3);
      RegexContext regexContext4 = new RegexContext();
      regexContext4.EmptyMsg = "不能为空";
      regexContext4.ErrMsg = (string) null;
      regexContext4.RegexExpression = (string) null;
      regexContext4.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender1.SetError((Control) this.txtsender_country, regexContext4);
      RegexContext regexContext5 = new RegexContext();
      regexContext5.EmptyMsg = (string) null;
      regexContext5.ErrMsg = (string) null;
      regexContext5.RegexExpression = (string) null;
      regexContext5.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender2.SetError((Control) this.txtsender_country, regexContext5);
      this.txtsender_country.Location = new Point(99, 216);
      this.txtsender_country.Name = "txtsender_country";
      this.ocrPasteControl3.SetPasteText((Control) this.txtsender_country, true);
      this.ocrPasteControl1.SetPasteText((Control) this.txtsender_country, true);
      this.ocrPasteControl2.SetPasteText((Control) this.txtsender_country, true);
      this.txtsender_country.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.txtsender_country.Properties.NullText = "";
      this.txtsender_country.Properties.PopupView = (ColumnView) this.customGridLookUpEdit1View;
      this.txtsender_country.Properties.ShowFooter = false;
      this.txtsender_country.Properties.TextEditStyle = TextEditStyles.Standard;
      this.txtsender_country.Size = new Size(135, 20);
      this.txtsender_country.StyleController = (IStyleController) this.layoutControl1;
      this.txtsender_country.TabIndex = 7;
      this.customGridLookUpEdit1View.Columns.AddRange(new GridColumn[1]
      {
        this.gridColumn12
      });
      this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
      this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
      this.gridColumn12.Caption = "国家名";
      this.gridColumn12.FieldName = "Col002";
      this.gridColumn12.Name = "gridColumn12";
      this.gridColumn12.Visible = true;
      this.gridColumn12.VisibleIndex = 0;
      this.txtsender_countrycode.AutoProcessNewValue = false;
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtsender_countrycode, true);
      RegexContext regexContext6 = new RegexContext();
      regexContext6.EmptyMsg = (string) null;
      regexContext6.ErrMsg = (string) null;
      regexContext6.RegexExpression = (string) null;
      regexContext6.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender5.SetError((Control) this.txtsender_countrycode, regexContext6);
      RegexContext regexContext7 = new RegexContext();
      regexContext7.EmptyMsg = (string) null;
      regexContext7.ErrMsg = (string) null;
      regexContext7.RegexExpression = (string) null;
      regexContext7.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender3.SetError((Control) this.txtsender_countrycode, regexContext7);
      RegexContext regexContext8 = new RegexContext();
      regexContext8.EmptyMsg = (string) null;
      regexContext8.ErrMsg = (string) null;
      regexContext8.RegexExpression = (string) null;
      regexContext8.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender4.SetError((Control) this.txtsender_countrycode, regexContext8);
      RegexContext regexContext9 = new RegexContext();
      regexContext9.EmptyMsg = "不能为空";
      regexContext9.ErrMsg = (string) null;
      regexContext9.RegexExpression = (string) null;
      regexContext9.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender1.SetError((Control) this.txtsender_countrycode, regexContext9);
      RegexContext regexContext10 = new RegexContext();
      regexContext10.EmptyMsg = (string) null;
      regexContext10.ErrMsg = (string) null;
      regexContext10.RegexExpression = (string) null;
      regexContext10.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender2.SetError((Control) this.txtsender_countrycode, regexContext10);
      this.txtsender_countrycode.Location = new Point(313, 216);
      this.txtsender_countrycode.Name = "txtsender_countrycode";
      this.ocrPasteControl3.SetPasteText((Control) this.txtsender_countrycode, true);
      this.ocrPasteControl1.SetPasteText((Control) this.txtsender_countrycode, true);
      this.ocrPasteControl2.SetPasteText((Control) this.txtsender_countrycode, true);
      this.txtsender_countrycode.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.txtsender_countrycode.Properties.NullText = "";
      this.txtsender_countrycode.Properties.PopupView = (ColumnView) this.customGridView1;
      this.txtsender_countrycode.Properties.TextEditStyle = TextEditStyles.Standard;
      this.txtsender_countrycode.Size = new Size(267, 20);
      this.txtsender_countrycode.StyleController = (IStyleController) this.layoutControl1;
      this.txtsender_countrycode.TabIndex = 8;
      this.customGridView1.Columns.AddRange(new GridColumn[1]
      {
        this.gridColumn13
      });
      this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.customGridView1.Name = "customGridView1";
      this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.customGridView1.OptionsView.ShowGroupPanel = false;
      this.gridColumn13.Caption = "国家代码";
      this.gridColumn13.FieldName = "Col001";
      this.gridColumn13.Name = "gridColumn13";
      this.gridColumn13.Visible = true;
      this.gridColumn13.VisibleIndex = 0;
      this.txtreceiver_country.AutoProcessNewValue = false;
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtreceiver_country, true);
      RegexContext regexContext11 = new RegexContext();
      regexContext11.EmptyMsg = (string) null;
      regexContext11.ErrMsg = (string) null;
      regexContext11.RegexExpression = (string) null;
      regexContext11.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender5.SetError((Control) this.txtreceiver_country, regexContext11);
      RegexContext regexContext12 = new RegexContext();
      regexContext12.EmptyMsg = (string) null;
      regexContext12.ErrMsg = (string) null;
      regexContext12.RegexExpression = (string) null;
      regexContext12.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender3.SetError((Control) this.txtreceiver_country, regexContext12);
      RegexContext regexContext13 = new RegexContext();
      regexContext13.EmptyMsg = (string) null;
      regexContext13.ErrMsg = (string) null;
      regexContext13.RegexExpression = (string) null;
      regexContext13.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender4.SetError((Control) this.txtreceiver_country, regexContext13);
      RegexContext regexContext14 = new RegexContext();
      regexContext14.AllowEmpty = false;
      regexContext14.EmptyMsg = "不能为空";
      regexContext14.ErrMsg = (string) null;
      regexContext14.RegexExpression = (string) null;
      regexContext14.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender1.SetError((Control) this.txtreceiver_country, regexContext14);
      RegexContext regexContext15 = new RegexContext();
      regexContext15.EmptyMsg = (string) null;
      regexContext15.ErrMsg = (string) null;
      regexContext15.RegexExpression = (string) null;
      regexContext15.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender2.SetError((Control) this.txtreceiver_country, regexContext15);
      this.txtreceiver_country.Location = new Point(683, 192);
      this.txtreceiver_country.Name = "txtreceiver_country";
      this.ocrPasteControl3.SetPasteText((Control) this.txtreceiver_country, true);
      this.ocrPasteControl1.SetPasteText((Control) this.txtreceiver_country, true);
      this.ocrPasteControl2.SetPasteText((Control) this.txtreceiver_country, true);
      this.txtreceiver_country.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.txtreceiver_country.Properties.NullText = "";
      this.txtreceiver_country.Properties.PopupView = (ColumnView) this.customGridView2;
      this.txtreceiver_country.Properties.ShowFooter = false;
      this.txtreceiver_country.Properties.TextEditStyle = TextEditStyles.Standard;
      this.txtreceiver_country.Size = new Size(363, 20);
      this.txtreceiver_country.StyleController = (IStyleController) this.layoutControl1;
      this.txtreceiver_country.TabIndex = 18;
      this.customGridView2.Columns.AddRange(new GridColumn[1]
      {
        this.gridColumn15
      });
      this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.customGridView2.Name = "customGridView2";
      this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.customGridView2.OptionsView.ShowGroupPanel = false;
      this.gridColumn15.Caption = "国家名";
      this.gridColumn15.FieldName = "Col002";
      this.gridColumn15.Name = "gridColumn15";
      this.gridColumn15.Visible = true;
      this.gridColumn15.VisibleIndex = 0;
      this.txtreceiver_countrycode.AutoProcessNewValue = false;
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtreceiver_countrycode, true);
      RegexContext regexContext16 = new RegexContext();
      regexContext16.EmptyMsg = (string) null;
      regexContext16.ErrMsg = (string) null;
      regexContext16.RegexExpression = (string) null;
      regexContext16.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender5.SetError((Control) this.txtreceiver_countrycode, regexContext16);
      RegexContext regexContext17 = new RegexContext();
      regexContext17.EmptyMsg = (string) null;
      regexContext17.ErrMsg = (string) null;
      regexContext17.RegexExpression = (string) null;
      regexContext17.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender3.SetError((Control) this.txtreceiver_countrycode, regexContext17);
      RegexContext regexContext18 = new RegexContext();
      regexContext18.EmptyMsg = (string) null;
      regexContext18.ErrMsg = (string) null;
      regexContext18.RegexExpression = (string) null;
      regexContext18.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender4.SetError((Control) this.txtreceiver_countrycode, regexContext18);
      RegexContext regexContext19 = new RegexContext();
      regexContext19.AllowEmpty = false;
      regexContext19.EmptyMsg = "不能为空";
      regexContext19.ErrMsg = (string) null;
      regexContext19.RegexExpression = (string) null;
      regexContext19.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender1.SetError((Control) this.txtreceiver_countrycode, regexContext19);
      RegexContext regexContext20 = new RegexContext();
      regexContext20.EmptyMsg = (string) null;
      regexContext20.ErrMsg = (string) null;
      regexContext20.RegexExpression = (string) null;
      regexContext20.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender2.SetError((Control) this.txtreceiver_countrycode, regexContext20);
      this.txtreceiver_countrycode.Location = new Point(1091, 192);
      this.txtreceiver_countrycode.Name = "txtreceiver_countrycode";
      this.ocrPasteControl3.SetPasteText((Control) this.txtreceiver_countrycode, true);
      this.ocrPasteControl1.SetPasteText((Control) this.txtreceiver_countrycode, true);
      this.ocrPasteControl2.SetPasteText((Control) this.txtreceiver_countrycode, true);
      this.txtreceiver_countrycode.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.txtreceiver_countrycode.Properties.NullText = "";
      this.txtreceiver_countrycode.Properties.PopupView = (ColumnView) this.customGridView3;
      this.txtreceiver_countrycode.Properties.TextEditStyle = TextEditStyles.Standard;
      this.txtreceiver_countrycode.Size = new Size(179, 20);
      this.txtreceiver_countrycode.StyleController = (IStyleController) this.layoutControl1;
      this.txtreceiver_countrycode.TabIndex = 19;
      this.customGridView3.Columns.AddRange(new GridColumn[1]
      {
        this.gridColumn14
      });
      this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.customGridView3.Name = "customGridView3";
      this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.customGridView3.OptionsView.ShowGroupPanel = false;
      this.gridColumn14.Caption = "国家代码";
      this.gridColumn14.FieldName = "Col001";
      this.gridColumn14.Name = "gridColumn14";
      this.gridColumn14.Visible = true;
      this.gridColumn14.VisibleIndex = 0;
      this.txtsender_city.AutoProcessNewValue = false;
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtsender_city, true);
      RegexContext regexContext21 = new RegexContext();
      regexContext21.EmptyMsg = (string) null;
      regexContext21.ErrMsg = (string) null;
      regexContext21.RegexExpression = (string) null;
      regexContext21.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender5.SetError((Control) this.txtsender_city, regexContext21);
      RegexContext regexContext22 = new RegexContext();
      regexContext22.EmptyMsg = (string) null;
      regexContext22.ErrMsg = (string) null;
      regexContext22.RegexExpression = (string) null;
      regexContext22.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender3.SetError((Control) this.txtsender_city, regexContext22);
      RegexContext regexContext23 = new RegexContext();
      regexContext23.EmptyMsg = (string) null;
      regexContext23.ErrMsg = (string) null;
      regexContext23.RegexExpression = (string) null;
      regexContext23.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender4.SetError((Control) this.txtsender_city, regexContext23);
      RegexContext regexContext24 = new RegexContext();
      regexContext24.EmptyMsg = "不能为空";
      regexContext24.ErrMsg = (string) null;
      regexContext24.RegexExpression = (string) null;
      regexContext24.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender1.SetError((Control) this.txtsender_city, regexContext24);
      RegexContext regexContext25 = new RegexContext();
      regexContext25.EmptyMsg = (string) null;
      regexContext25.ErrMsg = (string) null;
      regexContext25.RegexExpression = (string) null;
      regexContext25.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender2.SetError((Control) this.txtsender_city, regexContext25);
      this.txtsender_city.Location = new Point(99, 240);
      this.txtsender_city.Name = "txtsender_city";
      this.ocrPasteControl3.SetPasteText((Control) this.txtsender_city, true);
      this.ocrPasteControl1.SetPasteText((Control) this.txtsender_city, true);
      this.ocrPasteControl2.SetPasteText((Control) this.txtsender_city, true);
      this.txtsender_city.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.txtsender_city.Properties.NullText = "";
      this.txtsender_city.Properties.PopupView = (ColumnView) this.customGridView5;
      this.txtsender_city.Properties.ShowFooter = false;
      this.txtsender_city.Properties.TextEditStyle = TextEditStyles.Standard;
      this.txtsender_city.Size = new Size(135, 20);
      this.txtsender_city.StyleController = (IStyleController) this.layoutControl1;
      this.txtsender_city.TabIndex = 9;
      this.txtsender_city.Enter += new EventHandler(this.txtsender_city_Enter);
      this.customGridView5.Columns.AddRange(new GridColumn[1]
      {
        this.gridColumn16
      });
      this.customGridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.customGridView5.Name = "customGridView5";
      this.customGridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.customGridView5.OptionsView.ShowGroupPanel = false;
      this.gridColumn16.Caption = "城市";
      this.gridColumn16.FieldName = "Col005";
      this.gridColumn16.Name = "gridColumn16";
      this.gridColumn16.Visible = true;
      this.gridColumn16.VisibleIndex = 0;
      this.txtreceiver_city.AutoProcessNewValue = false;
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtreceiver_city, true);
      RegexContext regexContext26 = new RegexContext();
      regexContext26.EmptyMsg = (string) null;
      regexContext26.ErrMsg = (string) null;
      regexContext26.RegexExpression = (string) null;
      regexContext26.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender5.SetError((Control) this.txtreceiver_city, regexContext26);
      RegexContext regexContext27 = new RegexContext();
      regexContext27.EmptyMsg = (string) null;
      regexContext27.ErrMsg = (string) null;
      regexContext27.RegexExpression = (string) null;
      regexContext27.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender3.SetError((Control) this.txtreceiver_city, regexContext27);
      RegexContext regexContext28 = new RegexContext();
      regexContext28.EmptyMsg = (string) null;
      regexContext28.ErrMsg = (string) null;
      regexContext28.RegexExpression = (string) null;
      regexContext28.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender4.SetError((Control) this.txtreceiver_city, regexContext28);
      RegexContext regexContext29 = new RegexContext();
      regexContext29.AllowEmpty = false;
      regexContext29.EmptyMsg = "不能为空";
      regexContext29.ErrMsg = (string) null;
      regexContext29.RegexExpression = (string) null;
      regexContext29.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender1.SetError((Control) this.txtreceiver_city, regexContext29);
      RegexContext regexContext30 = new RegexContext();
      regexContext30.EmptyMsg = (string) null;
      regexContext30.ErrMsg = (string) null;
      regexContext30.RegexExpression = (string) null;
      regexContext30.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender2.SetError((Control) this.txtreceiver_city, regexContext30);
      this.txtreceiver_city.Location = new Point(683, 216);
      this.txtreceiver_city.Name = "txtreceiver_city";
      this.ocrPasteControl3.SetPasteText((Control) this.txtreceiver_city, true);
      this.ocrPasteControl1.SetPasteText((Control) this.txtreceiver_city, true);
      this.ocrPasteControl2.SetPasteText((Control) this.txtreceiver_city, true);
      this.txtreceiver_city.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.txtreceiver_city.Properties.NullText = "";
      this.txtreceiver_city.Properties.PopupView = (ColumnView) this.customGridView6;
      this.txtreceiver_city.Properties.ShowFooter = false;
      this.txtreceiver_city.Properties.TextEditStyle = TextEditStyles.Standard;
      this.txtreceiver_city.Size = new Size(219, 20);
      this.txtreceiver_city.StyleController = (IStyleController) this.layoutControl1;
      this.txtreceiver_city.TabIndex = 20;
      this.txtreceiver_city.Enter += new EventHandler(this.txtreceiver_city_Enter);
      this.customGridView6.Columns.AddRange(new GridColumn[1]
      {
        this.gridColumn17
      });
      this.customGridView6.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.customGridView6.Name = "customGridView6";
      this.customGridView6.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.customGridView6.OptionsView.ShowGroupPanel = false;
      this.gridColumn17.Caption = "城市";
      this.gridColumn17.FieldName = "Col005";
      this.gridColumn17.Name = "gridColumn17";
      this.gridColumn17.Visible = true;
      this.gridColumn17.VisibleIndex = 0;
      this.txtlabel_file_type.AutoProcessNewValue = false;
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtlabel_file_type, true);
      RegexContext regexContext31 = new RegexContext();
      regexContext31.EmptyMsg = (string) null;
      regexContext31.ErrMsg = (string) null;
      regexContext31.RegexExpression = (string) null;
      regexContext31.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender5.SetError((Control) this.txtlabel_file_type, regexContext31);
      RegexContext regexContext32 = new RegexContext();
      regexContext32.EmptyMsg = (string) null;
      regexContext32.ErrMsg = (string) null;
      regexContext32.RegexExpression = (string) null;
      regexContext32.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender3.SetError((Control) this.txtlabel_file_type, regexContext32);
      RegexContext regexContext33 = new RegexContext();
      regexContext33.EmptyMsg = (string) null;
      regexContext33.ErrMsg = (string) null;
      regexContext33.RegexExpression = (string) null;
      regexContext33.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender4.SetError((Control) this.txtlabel_file_type, regexContext33);
      RegexContext regexContext34 = new RegexContext();
      regexContext34.EmptyMsg = (string) null;
      regexContext34.ErrMsg = (string) null;
      regexContext34.RegexExpression = (string) null;
      regexContext34.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender1.SetError((Control) this.txtlabel_file_type, regexContext34);
      RegexContext regexContext35 = new RegexContext();
      regexContext35.EmptyMsg = (string) null;
      regexContext35.ErrMsg = (string) null;
      regexContext35.RegexExpression = (string) null;
      regexContext35.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender2.SetError((Control) this.txtlabel_file_type, regexContext35);
      this.txtlabel_file_type.Location = new Point(438, 696);
      this.txtlabel_file_type.Name = "txtlabel_file_type";
      this.ocrPasteControl3.SetPasteText((Control) this.txtlabel_file_type, true);
      this.ocrPasteControl1.SetPasteText((Control) this.txtlabel_file_type, true);
      this.ocrPasteControl2.SetPasteText((Control) this.txtlabel_file_type, true);
      this.txtlabel_file_type.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.txtlabel_file_type.Properties.NullText = "";
      this.txtlabel_file_type.Properties.PopupView = (ColumnView) this.customGridView8;
      this.txtlabel_file_type.Properties.TextEditStyle = TextEditStyles.Standard;
      this.txtlabel_file_type.Size = new Size(106, 20);
      this.txtlabel_file_type.StyleController = (IStyleController) this.layoutControl1;
      this.txtlabel_file_type.TabIndex = 51;
      this.txtlabel_file_type.TabStop = false;
      this.customGridView8.Columns.AddRange(new GridColumn[1]
      {
        this.gridColumn6
      });
      this.customGridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.customGridView8.Name = "customGridView8";
      this.customGridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.customGridView8.OptionsView.ShowGroupPanel = false;
      this.gridColumn6.Caption = "文件类型";
      this.gridColumn6.FieldName = "Key";
      this.gridColumn6.Name = "gridColumn6";
      this.gridColumn6.Visible = true;
      this.gridColumn6.VisibleIndex = 0;
      this.txtlabel_pagezise.AutoProcessNewValue = false;
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtlabel_pagezise, true);
      RegexContext regexContext36 = new RegexContext();
      regexContext36.EmptyMsg = (string) null;
      regexContext36.ErrMsg = (string) null;
      regexContext36.RegexExpression = (string) null;
      regexContext36.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender5.SetError((Control) this.txtlabel_pagezise, regexContext36);
      RegexContext regexContext37 = new RegexContext();
      regexContext37.EmptyMsg = (string) null;
      regexContext37.ErrMsg = (string) null;
      regexContext37.RegexExpression = (string) null;
      regexContext37.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender3.SetError((Control) this.txtlabel_pagezise, regexContext37);
      RegexContext regexContext38 = new RegexContext();
      regexContext38.EmptyMsg = (string) null;
      regexContext38.ErrMsg = (string) null;
      regexContext38.RegexExpression = (string) null;
      regexContext38.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender4.SetError((Control) this.txtlabel_pagezise, regexContext38);
      RegexContext regexContext39 = new RegexContext();
      regexContext39.EmptyMsg = (string) null;
      regexContext39.ErrMsg = (string) null;
      regexContext39.RegexExpression = (string) null;
      regexContext39.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender1.SetError((Control) this.txtlabel_pagezise, regexContext39);
      RegexContext regexContext40 = new RegexContext();
      regexContext40.EmptyMsg = (string) null;
      regexContext40.ErrMsg = (string) null;
      regexContext40.RegexExpression = (string) null;
      regexContext40.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender2.SetError((Control) this.txtlabel_pagezise, regexContext40);
      this.txtlabel_pagezise.Location = new Point(623, 696);
      this.txtlabel_pagezise.Name = "txtlabel_pagezise";
      this.ocrPasteControl3.SetPasteText((Control) this.txtlabel_pagezise, true);
      this.ocrPasteControl1.SetPasteText((Control) this.txtlabel_pagezise, true);
      this.ocrPasteControl2.SetPasteText((Control) this.txtlabel_pagezise, true);
      this.txtlabel_pagezise.Properties.Buttons.AddRange(new EditorButton[1]
      {
        new EditorButton(ButtonPredefines.Combo)
      });
      this.txtlabel_pagezise.Properties.NullText = "";
      this.txtlabel_pagezise.Properties.PopupView = (ColumnView) this.customGridView9;
      this.txtlabel_pagezise.Properties.TextEditStyle = TextEditStyles.Standard;
      this.txtlabel_pagezise.Size = new Size(133, 20);
      this.txtlabel_pagezise.StyleController = (IStyleController) this.layoutControl1;
      this.txtlabel_pagezise.TabIndex = 52;
      this.txtlabel_pagezise.TabStop = false;
      this.customGridView9.Columns.AddRange(new GridColumn[1]
      {
        this.gridColumn10
      });
      this.customGridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.customGridView9.Name = "customGridView9";
      this.customGridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.customGridView9.OptionsView.ShowGroupPanel = false;
      this.gridColumn10.Caption = "标签尺寸";
      this.gridColumn10.FieldName = "Key";
      this.gridColumn10.Name = "gridColumn10";
      this.gridColumn10.Visible = true;
      this.gridColumn10.VisibleIndex = 0;
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtreceiver_province, true);
      RegexContext regexContext41 = new RegexContext();
      regexContext41.EmptyMsg = (string) null;
      regexContext41.ErrMsg = (string) null;
      regexContext41.RegexExpression = (string) null;
      regexContext41.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender5.SetError((Control) this.txtreceiver_province, regexContext41);
      RegexContext regexContext42 = new RegexContext();
      regexContext42.EmptyMsg = (string) null;
      regexContext42.ErrMsg = (string) null;
      regexContext42.RegexExpression = (string) null;
      regexContext42.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender3.SetError((Control) this.txtreceiver_province, regexContext42);
      RegexContext regexContext43 = new RegexContext();
      regexContext43.EmptyMsg = (string) null;
      regexContext43.ErrMsg = (string) null;
      regexContext43.RegexExpression = (string) null;
      regexContext43.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender4.SetError((Control) this.txtreceiver_province, regexContext43);
      RegexContext regexContext44 = new RegexContext();
      regexContext44.EmptyMsg = (string) null;
      regexContext44.ErrMsg = (string) null;
      regexContext44.RegexExpression = (string) null;
      regexContext44.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender2.SetError((Control) this.txtreceiver_province, regexContext44);
      RegexContext regexContext45 = new RegexContext();
      regexContext45.EmptyMsg = (string) null;
      regexContext45.ErrMsg = (string) null;
      regexContext45.RegexExpression = (string) null;
      regexContext45.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender1.SetError((Control) this.txtreceiver_province, regexContext45);
      this.txtreceiver_province.Location = new Point(683, 242);
      this.txtreceiver_province.Name = "txtreceiver_province";
      this.ocrPasteControl1.SetPasteText((Control) this.txtreceiver_province, true);
      this.ocrPasteControl2.SetPasteText((Control) this.txtreceiver_province, true);
      this.ocrPasteControl3.SetPasteText((Control) this.txtreceiver_province, true);
      this.txtreceiver_province.Size = new Size(587, 20);
      this.txtreceiver_province.StyleController = (IStyleController) this.layoutControl1;
      this.txtreceiver_province.TabIndex = 22;
      this.txtreceiver_province.Enter += new EventHandler(this.txtreceiver_province_Enter);
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtsender_province, true);
      RegexContext regexContext46 = new RegexContext();
      regexContext46.EmptyMsg = (string) null;
      regexContext46.ErrMsg = (string) null;
      regexContext46.RegexExpression = (string) null;
      regexContext46.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender5.SetError((Control) this.txtsender_province, regexContext46);
      RegexContext regexContext47 = new RegexContext();
      regexContext47.EmptyMsg = (string) null;
      regexContext47.ErrMsg = (string) null;
      regexContext47.RegexExpression = (string) null;
      regexContext47.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender3.SetError((Control) this.txtsender_province, regexContext47);
      RegexContext regexContext48 = new RegexContext();
      regexContext48.EmptyMsg = (string) null;
      regexContext48.ErrMsg = (string) null;
      regexContext48.RegexExpression = (string) null;
      regexContext48.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender4.SetError((Control) this.txtsender_province, regexContext48);
      RegexContext regexContext49 = new RegexContext();
      regexContext49.EmptyMsg = (string) null;
      regexContext49.ErrMsg = (string) null;
      regexContext49.RegexExpression = (string) null;
      regexContext49.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender2.SetError((Control) this.txtsender_province, regexContext49);
      RegexContext regexContext50 = new RegexContext();
      regexContext50.EmptyMsg = (string) null;
      regexContext50.ErrMsg = (string) null;
      regexContext50.RegexExpression = (string) null;
      regexContext50.ShowMethod = ValidateShowMethod.ErrorProderMethod;
      this.userDXValidateExtender1.SetError((Control) this.txtsender_province, regexContext50);
      this.txtsender_province.Location = new Point(99, 266);
      this.txtsender_province.Name = "txtsender_province";
      this.ocrPasteControl1.SetPasteText((Control) this.txtsender_province, true);
      this.ocrPasteControl2.SetPasteText((Control) this.txtsender_province, true);
      this.ocrPasteControl3.SetPasteText((Control) this.txtsender_province, true);
      this.txtsender_province.Size = new Size(481, 20);
      this.txtsender_province.StyleController = (IStyleController) this.layoutControl1;
      this.txtsender_province.TabIndex = 11;
      this.txtsender_province.Enter += new EventHandler(this.txtsender_province_Enter);
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[12]
      {
        (BaseLayoutItem) this.lcgsender,
        (BaseLayoutItem) this.lcgreceiver,
        (BaseLayoutItem) this.layoutControlItem33,
        (BaseLayoutItem) this.layoutControlItem4,
        (BaseLayoutItem) this.layoutControlItem34,
        (BaseLayoutItem) this.layoutControlItem44,
        (BaseLayoutItem) this.layoutControlItem41,
        (BaseLayoutItem) this.layoutControlItem39,
        (BaseLayoutItem) this.layoutControlItem45,
        (BaseLayoutItem) this.emptySpaceItem6,
        (BaseLayoutItem) this.layoutControlItem64,
        (BaseLayoutItem) this.layoutControlItem65
      });
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new Size(1294, 730);
      this.layoutControlGroup1.TextVisible = false;
      this.lcgsender.CustomHeaderButtons.AddRange(new IBaseButton[1]
      {
        (IBaseButton) new GroupBoxButton("系统发件人", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, (SuperToolTip) null, true, false, true, (object) null, -1)
      });
      this.lcgsender.CustomizationFormText = "发件人";
      this.lcgsender.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
      this.lcgsender.Items.AddRange(new BaseLayoutItem[13]
      {
        (BaseLayoutItem) this.layoutControlItem1,
        (BaseLayoutItem) this.layoutControlItem5,
        (BaseLayoutItem) this.layoutControlItem6,
        (BaseLayoutItem) this.layoutControlItem8,
        (BaseLayoutItem) this.layoutControlItem11,
        (BaseLayoutItem) this.layoutControlItem9,
        (BaseLayoutItem) this.layoutControlItem10,
        (BaseLayoutItem) this.layoutControlItem20,
        (BaseLayoutItem) this.layoutControlItem31,
        (BaseLayoutItem) this.layoutControlItem35,
        (BaseLayoutItem) this.layoutControlItem58,
        (BaseLayoutItem) this.layItemSenderCompany,
        (BaseLayoutItem) this.layoutControlItem47
      });
      this.lcgsender.Location = new Point(0, 0);
      this.lcgsender.Name = "lcgsender";
      this.lcgsender.Size = new Size(584, 362);
      this.lcgsender.Text = "发件人";
      this.lcgsender.TextLocation = DevExpress.Utils.Locations.Default;
      this.lcgsender.CustomButtonUnchecked += new BaseButtonEventHandler(this.lcgsender_CustomButtonUnchecked);
      this.lcgsender.CustomButtonChecked += new BaseButtonEventHandler(this.lcgsender_CustomButtonChecked);
      this.layoutControlItem1.Control = (Control) this.txtsender;
      this.layoutControlItem1.CustomizationFormText = "发件人";
      this.layoutControlItem1.Location = new Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new Size(560, 24);
      this.layoutControlItem1.Text = "发件人";
      this.layoutControlItem1.TextSize = new Size(72, 14);
      this.layoutControlItem5.Control = (Control) this.txtsender_company;
      this.layoutControlItem5.CustomizationFormText = "发件人公司";
      this.layoutControlItem5.Location = new Point(0, 24);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new Size(526, 24);
      this.layoutControlItem5.Text = "发件人公司";
      this.layoutControlItem5.TextSize = new Size(72, 14);
      this.layoutControlItem6.Control = (Control) this.txtsender_country;
      this.layoutControlItem6.CustomizationFormText = "发件人国家二字码";
      this.layoutControlItem6.Location = new Point(0, 167);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Size = new Size(214, 24);
      this.layoutControlItem6.Text = "国家";
      this.layoutControlItem6.TextSize = new Size(72, 14);
      this.layoutControlItem8.Control = (Control) this.txtsender_province;
      this.layoutControlItem8.CustomizationFormText = " 发件人州/省";
      this.layoutControlItem8.Location = new Point(0, 217);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Size = new Size(560, 24);
      this.layoutControlItem8.Text = "发件人州/省";
      this.layoutControlItem8.TextSize = new Size(72, 14);
      this.layoutControlItem11.Control = (Control) this.txtsender_phone;
      this.layoutControlItem11.CustomizationFormText = "发件人电话";
      this.layoutControlItem11.Location = new Point(0, 241);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new Size(560, 24);
      this.layoutControlItem11.Text = "发件人电话";
      this.layoutControlItem11.TextSize = new Size(72, 14);
      this.layoutControlItem9.Control = (Control) this.txtsender_city;
      this.layoutControlItem9.CustomizationFormText = "发件人城市";
      this.layoutControlItem9.Location = new Point(0, 191);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Size = new Size(214, 26);
      this.layoutControlItem9.Text = "发件人城市";
      this.layoutControlItem9.TextSize = new Size(72, 14);
      this.layoutControlItem10.Control = (Control) this.txtsender_zipcode;
      this.layoutControlItem10.CustomizationFormText = "发件人邮编";
      this.layoutControlItem10.Location = new Point(214, 191);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Size = new Size(312, 26);
      this.layoutControlItem10.Text = "邮编";
      this.layoutControlItem10.TextSize = new Size(72, 14);
      this.layoutControlItem20.Control = (Control) this.txtsender_countrycode;
      this.layoutControlItem20.CustomizationFormText = "二字码";
      this.layoutControlItem20.Location = new Point(214, 167);
      this.layoutControlItem20.Name = "layoutControlItem20";
      this.layoutControlItem20.Size = new Size(346, 24);
      this.layoutControlItem20.Text = "二字码";
      this.layoutControlItem20.TextSize = new Size(72, 14);
      this.layoutControlItem31.Control = (Control) this.txtsender_email;
      this.layoutControlItem31.CustomizationFormText = "发件人Email";
      this.layoutControlItem31.Location = new Point(0, 265);
      this.layoutControlItem31.Name = "layoutControlItem31";
      this.layoutControlItem31.Size = new Size(560, 24);
      this.layoutControlItem31.Text = "发件人Email";
      this.layoutControlItem31.TextSize = new Size(72, 14);
      this.layoutControlItem35.Control = (Control) this.txtsender_address;
      this.layoutControlItem35.CustomizationFormText = "发件人地址";
      this.layoutControlItem35.Location = new Point(0, 48);
      this.layoutControlItem35.MaxSize = new Size(0, 119);
      this.layoutControlItem35.MinSize = new Size(89, 119);
      this.layoutControlItem35.Name = "layoutControlItem35";
      this.layoutControlItem35.Size = new Size(560, 119);
      this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem35.Text = "发件人地址";
      this.layoutControlItem35.TextSize = new Size(72, 14);
      this.layoutControlItem58.Control = (Control) this.btnSenderZip;
      this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
      this.layoutControlItem58.Location = new Point(526, 191);
      this.layoutControlItem58.MaxSize = new Size(34, 0);
      this.layoutControlItem58.MinSize = new Size(34, 26);
      this.layoutControlItem58.Name = "layoutControlItem58";
      this.layoutControlItem58.Size = new Size(34, 26);
      this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem58.TextSize = new Size(0, 0);
      this.layoutControlItem58.TextVisible = false;
      this.layItemSenderCompany.Control = (Control) this.ucValSenderCompany;
      this.layItemSenderCompany.Location = new Point(526, 24);
      this.layItemSenderCompany.Name = "layoutControlItem57";
      this.layItemSenderCompany.Size = new Size(34, 24);
      this.layItemSenderCompany.TextSize = new Size(0, 0);
      this.layItemSenderCompany.TextVisible = false;
      this.layoutControlItem47.Control = (Control) this.txtsender_ioss;
      this.layoutControlItem47.CustomizationFormText = "发件人税号";
      this.layoutControlItem47.Location = new Point(0, 289);
      this.layoutControlItem47.Name = "layoutControlItem47";
      this.layoutControlItem47.Size = new Size(560, 24);
      this.layoutControlItem47.Text = "发件IOSS号";
      this.layoutControlItem47.TextSize = new Size(72, 14);
      this.lcgreceiver.ContentImageOptions.Alignment = ContentAlignment.TopCenter;
      this.lcgreceiver.CustomizationFormText = "收件人";
      this.lcgreceiver.Items.AddRange(new BaseLayoutItem[15]
      {
        (BaseLayoutItem) this.layoutControlItem2,
        (BaseLayoutItem) this.layoutControlItem12,
        (BaseLayoutItem) this.layoutControlItem13,
        (BaseLayoutItem) this.layoutControlItem16,
        (BaseLayoutItem) this.layoutControlItem18,
        (BaseLayoutItem) this.layoutControlItem17,
        (BaseLayoutItem) this.layoutControlItem15,
        (BaseLayoutItem) this.layoutControlItem21,
        (BaseLayoutItem) this.layoutControlItem7,
        (BaseLayoutItem) this.layoutControlItem32,
        (BaseLayoutItem) this.layoutControlItem59,
        (BaseLayoutItem) this.emptySpaceItem5,
        (BaseLayoutItem) this.layoutControlItem55,
        (BaseLayoutItem) this.layoutControlItem62,
        (BaseLayoutItem) this.txt_receiver_taxno
      });
      this.lcgreceiver.Location = new Point(584, 0);
      this.lcgreceiver.Name = "lcgreceiver";
      this.lcgreceiver.Size = new Size(690, 362);
      this.lcgreceiver.Text = "收件人";
      this.layoutControlItem2.Control = (Control) this.txtreceiver_company;
      this.layoutControlItem2.CustomizationFormText = "收件人公司名称";
      this.layoutControlItem2.Location = new Point(0, 34);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new Size(666, 24);
      this.layoutControlItem2.Text = "收件人公司";
      this.layoutControlItem2.TextSize = new Size(72, 14);
      this.layoutControlItem12.Control = (Control) this.txtreceiver;
      this.layoutControlItem12.CustomizationFormText = "收件人";
      this.layoutControlItem12.Location = new Point(0, 10);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Size = new Size(666, 24);
      this.layoutControlItem12.Text = "收件人";
      this.layoutControlItem12.TextSize = new Size(72, 14);
      this.layoutControlItem13.Control = (Control) this.txtreceiver_country;
      this.layoutControlItem13.CustomizationFormText = "收件人国家";
      this.layoutControlItem13.Location = new Point(0, 149);
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.Size = new Size(442, 24);
    }
  }
}
