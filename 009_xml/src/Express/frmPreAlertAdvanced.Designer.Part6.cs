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
    /// Only userDXValidateExtender1 gets an empty-field message, and only for sender and receiver
    /// country, country code and city.
    /// </summary>
    private void InitializeComponentPart6()
    {
      ButtonImageOptions buttonImageOptions1 = new ButtonImageOptions();
      this.enterNextControlExtender1.SetEnterNext((Control) this.txtsender_country, true);
      RegexContext validateExtenderEx5 = new RegexContext();
      validateExtenderEx5.EmptyMsg = (string) null;
      validateExtenderEx5.ErrMsg = (string) null;
      validateExtenderEx5.RegexExpression = (string) null;
      validateExtenderEx5.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender5.SetError((Control) this.txtsender_country, validateExtenderEx5);
      RegexContext validateExtenderEx6 = new RegexContext();
      validateExtenderEx6.EmptyMsg = (string) null;
      validateExtenderEx6.ErrMsg = (string) null;
      validateExtenderEx6.RegexExpression = (string) null;
      validateExtenderEx6.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender3.SetError((Control) this.txtsender_country, validateExtenderEx6);
      RegexContext validateExtenderEx7 = new RegexContext();
      validateExtenderEx7.EmptyMsg = (string) null;
      validateExtenderEx7.ErrMsg = (string) null;
      validateExtenderEx7.RegexExpression = (string) null;
      validateExtenderEx7.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender4.SetError((Control) this.txtsender_country, validateExtenderEx7);
      RegexContext validateExtenderEx8 = new RegexContext();
      validateExtenderEx8.EmptyMsg = "不能为空";
      validateExtenderEx8.ErrMsg = (string) null;
      validateExtenderEx8.RegexExpression = (string) null;
      validateExtenderEx8.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender1.SetError((Control) this.txtsender_country, validateExtenderEx8);
      RegexContext validateExtenderEx9 = new RegexContext();
      validateExtenderEx9.EmptyMsg = (string) null;
      validateExtenderEx9.ErrMsg = (string) null;
      validateExtenderEx9.RegexExpression = (string) null;
      validateExtenderEx9.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender2.SetError((Control) this.txtsender_country, validateExtenderEx9);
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
      RegexContext validateExtenderEx10 = new RegexContext();
      validateExtenderEx10.EmptyMsg = (string) null;
      validateExtenderEx10.ErrMsg = (string) null;
      validateExtenderEx10.RegexExpression = (string) null;
      validateExtenderEx10.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender5.SetError((Control) this.txtsender_countrycode, validateExtenderEx10);
      RegexContext validateExtenderEx11 = new RegexContext();
      validateExtenderEx11.EmptyMsg = (string) null;
      validateExtenderEx11.ErrMsg = (string) null;
      validateExtenderEx11.RegexExpression = (string) null;
      validateExtenderEx11.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender3.SetError((Control) this.txtsender_countrycode, validateExtenderEx11);
      RegexContext validateExtenderEx12 = new RegexContext();
      validateExtenderEx12.EmptyMsg = (string) null;
      validateExtenderEx12.ErrMsg = (string) null;
      validateExtenderEx12.RegexExpression = (string) null;
      validateExtenderEx12.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender4.SetError((Control) this.txtsender_countrycode, validateExtenderEx12);
      RegexContext validateExtenderEx13 = new RegexContext();
      validateExtenderEx13.EmptyMsg = "不能为空";
      validateExtenderEx13.ErrMsg = (string) null;
      validateExtenderEx13.RegexExpression = (string) null;
      validateExtenderEx13.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender1.SetError((Control) this.txtsender_countrycode, validateExtenderEx13);
      RegexContext validateExtenderEx14 = new RegexContext();
      validateExtenderEx14.EmptyMsg = (string) null;
      validateExtenderEx14.ErrMsg = (string) null;
      validateExtenderEx14.RegexExpression = (string) null;
      validateExtenderEx14.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender2.SetError((Control) this.txtsender_countrycode, validateExtenderEx14);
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
      RegexContext validateExtenderEx15 = new RegexContext();
      validateExtenderEx15.EmptyMsg = (string) null;
      validateExtenderEx15.ErrMsg = (string) null;
      validateExtenderEx15.RegexExpression = (string) null;
      validateExtenderEx15.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender5.SetError((Control) this.txtreceiver_country, validateExtenderEx15);
      RegexContext validateExtenderEx16 = new RegexContext();
      validateExtenderEx16.EmptyMsg = (string) null;
      validateExtenderEx16.ErrMsg = (string) null;
      validateExtenderEx16.RegexExpression = (string) null;
      validateExtenderEx16.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender3.SetError((Control) this.txtreceiver_country, validateExtenderEx16);
      RegexContext validateExtenderEx17 = new RegexContext();
      validateExtenderEx17.EmptyMsg = (string) null;
      validateExtenderEx17.ErrMsg = (string) null;
      validateExtenderEx17.RegexExpression = (string) null;
      validateExtenderEx17.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender4.SetError((Control) this.txtreceiver_country, validateExtenderEx17);
      RegexContext validateExtenderEx18 = new RegexContext();
      validateExtenderEx18.AllowEmpty = false;
      validateExtenderEx18.EmptyMsg = "不能为空";
      validateExtenderEx18.ErrMsg = (string) null;
      validateExtenderEx18.RegexExpression = (string) null;
      validateExtenderEx18.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender1.SetError((Control) this.txtreceiver_country, validateExtenderEx18);
      RegexContext validateExtenderEx19 = new RegexContext();
      validateExtenderEx19.EmptyMsg = (string) null;
      validateExtenderEx19.ErrMsg = (string) null;
      validateExtenderEx19.RegexExpression = (string) null;
      validateExtenderEx19.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender2.SetError((Control) this.txtreceiver_country, validateExtenderEx19);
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
      RegexContext validateExtenderEx20 = new RegexContext();
      validateExtenderEx20.EmptyMsg = (string) null;
      validateExtenderEx20.ErrMsg = (string) null;
      validateExtenderEx20.RegexExpression = (string) null;
      validateExtenderEx20.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender5.SetError((Control) this.txtreceiver_countrycode, validateExtenderEx20);
      RegexContext validateExtenderEx21 = new RegexContext();
      validateExtenderEx21.EmptyMsg = (string) null;
      validateExtenderEx21.ErrMsg = (string) null;
      validateExtenderEx21.RegexExpression = (string) null;
      validateExtenderEx21.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender3.SetError((Control) this.txtreceiver_countrycode, validateExtenderEx21);
      RegexContext validateExtenderEx22 = new RegexContext();
      validateExtenderEx22.EmptyMsg = (string) null;
      validateExtenderEx22.ErrMsg = (string) null;
      validateExtenderEx22.RegexExpression = (string) null;
      validateExtenderEx22.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender4.SetError((Control) this.txtreceiver_countrycode, validateExtenderEx22);
      RegexContext validateExtenderEx23 = new RegexContext();
      validateExtenderEx23.AllowEmpty = false;
      validateExtenderEx23.EmptyMsg = "不能为空";
      validateExtenderEx23.ErrMsg = (string) null;
      validateExtenderEx23.RegexExpression = (string) null;
      validateExtenderEx23.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender1.SetError((Control) this.txtreceiver_countrycode, validateExtenderEx23);
      RegexContext validateExtenderEx24 = new RegexContext();
      validateExtenderEx24.EmptyMsg = (string) null;
      validateExtenderEx24.ErrMsg = (string) null;
      validateExtenderEx24.RegexExpression = (string) null;
      validateExtenderEx24.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender2.SetError((Control) this.txtreceiver_countrycode, validateExtenderEx24);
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
      RegexContext validateExtenderEx25 = new RegexContext();
      validateExtenderEx25.EmptyMsg = (string) null;
      validateExtenderEx25.ErrMsg = (string) null;
      validateExtenderEx25.RegexExpression = (string) null;
      validateExtenderEx25.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender5.SetError((Control) this.txtsender_city, validateExtenderEx25);
      RegexContext validateExtenderEx26 = new RegexContext();
      validateExtenderEx26.EmptyMsg = (string) null;
      validateExtenderEx26.ErrMsg = (string) null;
      validateExtenderEx26.RegexExpression = (string) null;
      validateExtenderEx26.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender3.SetError((Control) this.txtsender_city, validateExtenderEx26);
      RegexContext validateExtenderEx27 = new RegexContext();
      validateExtenderEx27.EmptyMsg = (string) null;
      validateExtenderEx27.ErrMsg = (string) null;
      validateExtenderEx27.RegexExpression = (string) null;
      validateExtenderEx27.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender4.SetError((Control) this.txtsender_city, validateExtenderEx27);
      RegexContext validateExtenderEx28 = new RegexContext();
      validateExtenderEx28.EmptyMsg = "不能为空";
      validateExtenderEx28.ErrMsg = (string) null;
      validateExtenderEx28.RegexExpression = (string) null;
      validateExtenderEx28.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender1.SetError((Control) this.txtsender_city, validateExtenderEx28);
      RegexContext validateExtenderEx29 = new RegexContext();
      validateExtenderEx29.EmptyMsg = (string) null;
      validateExtenderEx29.ErrMsg = (string) null;
      validateExtenderEx29.RegexExpression = (string) null;
      validateExtenderEx29.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender2.SetError((Control) this.txtsender_city, validateExtenderEx29);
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
      RegexContext validateExtenderEx30 = new RegexContext();
      validateExtenderEx30.EmptyMsg = (string) null;
      validateExtenderEx30.ErrMsg = (string) null;
      validateExtenderEx30.RegexExpression = (string) null;
      validateExtenderEx30.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender5.SetError((Control) this.txtreceiver_city, validateExtenderEx30);
      RegexContext validateExtenderEx31 = new RegexContext();
      validateExtenderEx31.EmptyMsg = (string) null;
      validateExtenderEx31.ErrMsg = (string) null;
      validateExtenderEx31.RegexExpression = (string) null;
      validateExtenderEx31.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender3.SetError((Control) this.txtreceiver_city, validateExtenderEx31);
      RegexContext validateExtenderEx32 = new RegexContext();
      validateExtenderEx32.EmptyMsg = (string) null;
      validateExtenderEx32.ErrMsg = (string) null;
      validateExtenderEx32.RegexExpression = (string) null;
      validateExtenderEx32.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender4.SetError((Control) this.txtreceiver_city, validateExtenderEx32);
      RegexContext validateExtenderEx33 = new RegexContext();
      validateExtenderEx33.AllowEmpty = false;
      validateExtenderEx33.EmptyMsg = "不能为空";
      validateExtenderEx33.ErrMsg = (string) null;
      validateExtenderEx33.RegexExpression = (string) null;
      validateExtenderEx33.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender1.SetError((Control) this.txtreceiver_city, validateExtenderEx33);
      RegexContext validateExtenderEx34 = new RegexContext();
      validateExtenderEx34.EmptyMsg = (string) null;
      validateExtenderEx34.ErrMsg = (string) null;
      validateExtenderEx34.RegexExpression = (string) null;
      validateExtenderEx34.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender2.SetError((Control) this.txtreceiver_city, validateExtenderEx34);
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
      RegexContext validateExtenderEx35 = new RegexContext();
      validateExtenderEx35.EmptyMsg = (string) null;
      validateExtenderEx35.ErrMsg = (string) null;
      validateExtenderEx35.RegexExpression = (string) null;
      validateExtenderEx35.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender5.SetError((Control) this.txtlabel_file_type, validateExtenderEx35);
      RegexContext validateExtenderEx36 = new RegexContext();
      validateExtenderEx36.EmptyMsg = (string) null;
      validateExtenderEx36.ErrMsg = (string) null;
      validateExtenderEx36.RegexExpression = (string) null;
      validateExtenderEx36.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender3.SetError((Control) this.txtlabel_file_type, validateExtenderEx36);
      RegexContext validateExtenderEx37 = new RegexContext();
      validateExtenderEx37.EmptyMsg = (string) null;
      validateExtenderEx37.ErrMsg = (string) null;
      validateExtenderEx37.RegexExpression = (string) null;
      validateExtenderEx37.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender4.SetError((Control) this.txtlabel_file_type, validateExtenderEx37);
      RegexContext validateExtenderEx38 = new RegexContext();
      validateExtenderEx38.EmptyMsg = (string) null;
      validateExtenderEx38.ErrMsg = (string) null;
      validateExtenderEx38.RegexExpression = (string) null;
      validateExtenderEx38.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender1.SetError((Control) this.txtlabel_file_type, validateExtenderEx38);
      RegexContext validateExtenderEx39 = new RegexContext();
      validateExtenderEx39.EmptyMsg = (string) null;
      validateExtenderEx39.ErrMsg = (string) null;
      validateExtenderEx39.RegexExpression = (string) null;
      validateExtenderEx39.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender2.SetError((Control) this.txtlabel_file_type, validateExtenderEx39);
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
      RegexContext validateExtenderEx40 = new RegexContext();
      validateExtenderEx40.EmptyMsg = (string) null;
      validateExtenderEx40.ErrMsg = (string) null;
      validateExtenderEx40.RegexExpression = (string) null;
      validateExtenderEx40.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender5.SetError((Control) this.txtlabel_pagezise, validateExtenderEx40);
      RegexContext validateExtenderEx41 = new RegexContext();
      validateExtenderEx41.EmptyMsg = (string) null;
      validateExtenderEx41.ErrMsg = (string) null;
      validateExtenderEx41.RegexExpression = (string) null;
      validateExtenderEx41.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender3.SetError((Control) this.txtlabel_pagezise, validateExtenderEx41);
      RegexContext validateExtenderEx42 = new RegexContext();
      validateExtenderEx42.EmptyMsg = (string) null;
      validateExtenderEx42.ErrMsg = (string) null;
      validateExtenderEx42.RegexExpression = (string) null;
      validateExtenderEx42.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender4.SetError((Control) this.txtlabel_pagezise, validateExtenderEx42);
      RegexContext validateExtenderEx43 = new RegexContext();
      validateExtenderEx43.EmptyMsg = (string) null;
      validateExtenderEx43.ErrMsg = (string) null;
      validateExtenderEx43.RegexExpression = (string) null;
      validateExtenderEx43.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender1.SetError((Control) this.txtlabel_pagezise, validateExtenderEx43);
      RegexContext validateExtenderEx44 = new RegexContext();
      validateExtenderEx44.EmptyMsg = (string) null;
      validateExtenderEx44.ErrMsg = (string) null;
      validateExtenderEx44.RegexExpression = (string) null;
      validateExtenderEx44.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender2.SetError((Control) this.txtlabel_pagezise, validateExtenderEx44);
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
      RegexContext validateExtenderEx45 = new RegexContext();
      validateExtenderEx45.EmptyMsg = (string) null;
      validateExtenderEx45.ErrMsg = (string) null;
      validateExtenderEx45.RegexExpression = (string) null;
      validateExtenderEx45.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender5.SetError((Control) this.txtreceiver_province, validateExtenderEx45);
      RegexContext validateExtenderEx46 = new RegexContext();
      validateExtenderEx46.EmptyMsg = (string) null;
      validateExtenderEx46.ErrMsg = (string) null;
      validateExtenderEx46.RegexExpression = (string) null;
      validateExtenderEx46.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender3.SetError((Control) this.txtreceiver_province, validateExtenderEx46);
      RegexContext validateExtenderEx47 = new RegexContext();
      validateExtenderEx47.EmptyMsg = (string) null;
      validateExtenderEx47.ErrMsg = (string) null;
      validateExtenderEx47.RegexExpression = (string) null;
      validateExtenderEx47.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender4.SetError((Control) this.txtreceiver_province, validateExtenderEx47);
      RegexContext validateExtenderEx48 = new RegexContext();
      validateExtenderEx48.EmptyMsg = (string) null;
      validateExtenderEx48.ErrMsg = (string) null;
      validateExtenderEx48.RegexExpression = (string) null;
      validateExtenderEx48.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender2.SetError((Control) this.txtreceiver_province, validateExtenderEx48);
      RegexContext validateExtenderEx49 = new RegexContext();
      validateExtenderEx49.EmptyMsg = (string) null;
      validateExtenderEx49.ErrMsg = (string) null;
      validateExtenderEx49.RegexExpression = (string) null;
      validateExtenderEx49.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender1.SetError((Control) this.txtreceiver_province, validateExtenderEx49);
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
      RegexContext validateExtenderEx50 = new RegexContext();
      validateExtenderEx50.EmptyMsg = (string) null;
      validateExtenderEx50.ErrMsg = (string) null;
      validateExtenderEx50.RegexExpression = (string) null;
      validateExtenderEx50.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender5.SetError((Control) this.txtsender_province, validateExtenderEx50);
      RegexContext validateExtenderEx51 = new RegexContext();
      validateExtenderEx51.EmptyMsg = (string) null;
      validateExtenderEx51.ErrMsg = (string) null;
      validateExtenderEx51.RegexExpression = (string) null;
      validateExtenderEx51.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender3.SetError((Control) this.txtsender_province, validateExtenderEx51);
      RegexContext validateExtenderEx52 = new RegexContext();
      validateExtenderEx52.EmptyMsg = (string) null;
      validateExtenderEx52.ErrMsg = (string) null;
      validateExtenderEx52.RegexExpression = (string) null;
      validateExtenderEx52.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender4.SetError((Control) this.txtsender_province, validateExtenderEx52);
      RegexContext validateExtenderEx53 = new RegexContext();
      validateExtenderEx53.EmptyMsg = (string) null;
      validateExtenderEx53.ErrMsg = (string) null;
      validateExtenderEx53.RegexExpression = (string) null;
      validateExtenderEx53.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender2.SetError((Control) this.txtsender_province, validateExtenderEx53);
      RegexContext validateExtenderEx54 = new RegexContext();
      validateExtenderEx54.EmptyMsg = (string) null;
      validateExtenderEx54.ErrMsg = (string) null;
      validateExtenderEx54.RegexExpression = (string) null;
      validateExtenderEx54.ShowMethod = ValidateShowMethod.NoParse;
      this.userDXValidateExtender1.SetError((Control) this.txtsender_province, validateExtenderEx54);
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
