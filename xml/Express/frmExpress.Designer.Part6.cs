/*
 * Configures layout positions, paired validation contexts, lookup popups and event handlers for
 * the form's editors.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace xml.Express
{
    public partial class frmExpress
    {
        /// <summary>
        /// Each editor gets its own context for each of the two validate extenders.
        /// </summary>
        private void InitializeComponentPart6()
        {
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.layoutControlItem55.Control = (System.Windows.Forms.Control)this.txtother_charges;
            this.layoutControlItem55.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem55.Location = new System.Drawing.Point(833, 48);
            this.layoutControlItem55.MaxSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem55.MinSize = new System.Drawing.Size(117, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem55.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem55.Size = new System.Drawing.Size(167, 24);
            this.layoutControlItem55.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem55.Text = "其他费(O)";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(70, 17);
            this.layoutControlItem87.Control = (System.Windows.Forms.Control)this.txtdiscount_charges;
            this.layoutControlItem87.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem87.Location = new System.Drawing.Point(1010, 0);
            this.layoutControlItem87.MaxSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem87.MinSize = new System.Drawing.Size(117, 24);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem87.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem87.Text = "折扣(D)";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(70, 17);
            this.emptySpaceItem8.Location = new System.Drawing.Point(1000, 48);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(187, 24);
            this.emptySpaceItem13.Location = new System.Drawing.Point(1000, 72);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(187, 24);
            this.layoutControlItem92.Control = (System.Windows.Forms.Control)this.btnHtsCode;
            this.layoutControlItem92.Location = new System.Drawing.Point(972, 96);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(108, 28);
            this.layoutControlItem92.TextVisible = false;
            this.layoutControlItem94.Control = (System.Windows.Forms.Control)this.btnOptimizeInvoice;
            this.layoutControlItem94.Location = new System.Drawing.Point(1080, 96);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(97, 28);
            this.layoutControlItem94.TextVisible = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(952, 96);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(10, 28);
            this.emptySpaceItem16.Location = new System.Drawing.Point(962, 96);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(10, 28);
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtreceiver_company, true);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtreceiver_company, regexContext5);
            regexContext6.AllowEmpty = false;
            regexContext6.EmptyMsg = "不能为空";
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtreceiver_company, regexContext6);
            this.txtreceiver_company.Location = new System.Drawing.Point(608, 103);
            this.txtreceiver_company.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtreceiver_company.Name = "txtreceiver_company";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_company, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_company, true);
            this.txtreceiver_company.Properties.MaxLength = 60;
            this.txtreceiver_company.Size = new System.Drawing.Size(471, 24);
            this.txtreceiver_company.StyleController = this.layoutControl1;
            this.txtreceiver_company.TabIndex = 16;
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtsender, true);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtsender, regexContext7);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtsender, regexContext8);
            this.txtsender.Location = new System.Drawing.Point(107, 75);
            this.txtsender.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtsender.Name = "txtsender";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtsender, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtsender, true);
            this.txtsender.Properties.MaxLength = 35;
            this.txtsender.Size = new System.Drawing.Size(385, 24);
            this.txtsender.StyleController = this.layoutControl1;
            this.txtsender.TabIndex = 4;
            this.txtsender_country.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtsender_country, true);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtsender_country, regexContext9);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtsender_country, regexContext10);
            this.txtsender_country.Location = new System.Drawing.Point(107, 221);
            this.txtsender_country.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtsender_country.Name = "txtsender_country";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtsender_country, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtsender_country, true);
            this.txtsender_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtsender_country.Properties.NullText = "";
            this.txtsender_country.Properties.PopupView = this.customGridLookUpEdit1View;
            this.txtsender_country.Properties.ShowFooter = false;
            this.txtsender_country.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtsender_country.Size = new System.Drawing.Size(150, 24);
            this.txtsender_country.StyleController = this.layoutControl1;
            this.txtsender_country.TabIndex = 7;
            this.customGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn12});
            this.customGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridLookUpEdit1View.Name = "customGridLookUpEdit1View";
            this.customGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridColumn12.Caption = "国家名";
            this.gridColumn12.FieldName = "Col002";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtsender_countrycode, true);
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtsender_countrycode, regexContext11);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtsender_countrycode, regexContext12);
            this.txtsender_countrycode.AutoProcessNewValue = false;
            this.txtsender_countrycode.Location = new System.Drawing.Point(308, 221);
            this.txtsender_countrycode.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtsender_countrycode.Name = "txtsender_countrycode";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtsender_countrycode, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtsender_countrycode, true);
            this.txtsender_countrycode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtsender_countrycode.Properties.NullText = "";
            this.txtsender_countrycode.Properties.PopupView = this.customGridView1;
            this.txtsender_countrycode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtsender_countrycode.Size = new System.Drawing.Size(184, 24);
            this.txtsender_countrycode.StyleController = this.layoutControl1;
            this.txtsender_countrycode.TabIndex = 8;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            this.gridColumn13.Caption = "国家代码";
            this.gridColumn13.FieldName = "Col001";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtreceiver_country, true);
            regexContext13.AllowEmpty = false;
            regexContext13.EmptyMsg = "不能为空";
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtreceiver_country, regexContext13);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtreceiver_country, regexContext14);
            this.txtreceiver_country.AutoProcessNewValue = false;
            this.txtreceiver_country.Location = new System.Drawing.Point(608, 249);
            this.txtreceiver_country.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtreceiver_country.Name = "txtreceiver_country";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_country, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_country, true);
            this.txtreceiver_country.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtreceiver_country.Properties.NullText = "";
            this.txtreceiver_country.Properties.PopupView = this.customGridView2;
            this.txtreceiver_country.Properties.ShowFooter = false;
            this.txtreceiver_country.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtreceiver_country.Size = new System.Drawing.Size(257, 24);
            this.txtreceiver_country.StyleController = this.layoutControl1;
            this.txtreceiver_country.TabIndex = 18;
            this.customGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15});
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
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtreceiver_countrycode, true);
            regexContext15.AllowEmpty = false;
            regexContext15.EmptyMsg = "不能为空";
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtreceiver_countrycode, regexContext15);
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtreceiver_countrycode, regexContext16);
            this.txtreceiver_countrycode.Location = new System.Drawing.Point(916, 249);
            this.txtreceiver_countrycode.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtreceiver_countrycode.Name = "txtreceiver_countrycode";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_countrycode, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_countrycode, true);
            this.txtreceiver_countrycode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtreceiver_countrycode.Properties.NullText = "";
            this.txtreceiver_countrycode.Properties.PopupView = this.customGridView3;
            this.txtreceiver_countrycode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtreceiver_countrycode.Size = new System.Drawing.Size(249, 24);
            this.txtreceiver_countrycode.StyleController = this.layoutControl1;
            this.txtreceiver_countrycode.TabIndex = 19;
            this.customGridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn14});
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
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtsender_city, true);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtsender_city, regexContext17);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtsender_city, regexContext18);
            this.txtsender_city.Location = new System.Drawing.Point(107, 249);
            this.txtsender_city.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtsender_city.Name = "txtsender_city";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtsender_city, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtsender_city, true);
            this.txtsender_city.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtsender_city.Properties.NullText = "";
            this.txtsender_city.Properties.PopupView = this.customGridView5;
            this.txtsender_city.Properties.ShowFooter = false;
            this.txtsender_city.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtsender_city.Size = new System.Drawing.Size(150, 24);
            this.txtsender_city.StyleController = this.layoutControl1;
            this.txtsender_city.TabIndex = 9;
            this.txtsender_city.Enter += new System.EventHandler(this.txtsender_city_Enter);
            this.customGridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn16});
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
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtreceiver_city, true);
            regexContext19.AllowEmpty = false;
            regexContext19.EmptyMsg = "不能为空";
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtreceiver_city, regexContext19);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtreceiver_city, regexContext20);
            this.txtreceiver_city.Location = new System.Drawing.Point(608, 277);
            this.txtreceiver_city.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtreceiver_city.Name = "txtreceiver_city";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_city, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_city, true);
            this.txtreceiver_city.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtreceiver_city.Properties.NullText = "";
            this.txtreceiver_city.Properties.PopupView = this.customGridView6;
            this.txtreceiver_city.Properties.ShowFooter = false;
            this.txtreceiver_city.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtreceiver_city.Size = new System.Drawing.Size(142, 24);
            this.txtreceiver_city.StyleController = this.layoutControl1;
            this.txtreceiver_city.TabIndex = 20;
            this.txtreceiver_city.Enter += new System.EventHandler(this.txtreceiver_city_Enter);
            this.customGridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17});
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
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtlabel_file_type, true);
            regexContext21.EmptyMsg = null;
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtlabel_file_type, regexContext21);
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtlabel_file_type, regexContext22);
            this.txtlabel_file_type.Location = new System.Drawing.Point(106, 792);
            this.txtlabel_file_type.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtlabel_file_type.Name = "txtlabel_file_type";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtlabel_file_type, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtlabel_file_type, true);
            this.txtlabel_file_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtlabel_file_type.Properties.NullText = "";
            this.txtlabel_file_type.Properties.PopupView = this.customGridView8;
            this.txtlabel_file_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtlabel_file_type.Size = new System.Drawing.Size(62, 24);
            this.txtlabel_file_type.StyleController = this.layoutControl1;
            this.txtlabel_file_type.TabIndex = 51;
            this.txtlabel_file_type.TabStop = false;
            this.customGridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6});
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
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtlabel_pagezise, true);
            regexContext23.EmptyMsg = null;
            regexContext23.ErrMsg = null;
            regexContext23.RegexExpression = null;
            regexContext23.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtlabel_pagezise, regexContext23);
            regexContext24.EmptyMsg = null;
            regexContext24.ErrMsg = null;
            regexContext24.RegexExpression = null;
            regexContext24.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtlabel_pagezise, regexContext24);
            this.txtlabel_pagezise.Location = new System.Drawing.Point(233, 792);
            this.txtlabel_pagezise.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtlabel_pagezise.Name = "txtlabel_pagezise";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtlabel_pagezise, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtlabel_pagezise, true);
            this.txtlabel_pagezise.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtlabel_pagezise.Properties.NullText = "";
            this.txtlabel_pagezise.Properties.PopupView = this.customGridView9;
            this.txtlabel_pagezise.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtlabel_pagezise.Size = new System.Drawing.Size(55, 24);
            this.txtlabel_pagezise.StyleController = this.layoutControl1;
            this.txtlabel_pagezise.TabIndex = 52;
            this.txtlabel_pagezise.TabStop = false;
            this.customGridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10});
            this.customGridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView9.Name = "customGridView9";
            this.customGridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView9.OptionsView.ShowGroupPanel = false;
            this.gridColumn10.Caption = "标签尺寸";
            this.gridColumn10.FieldName = "Key";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.cbPicCategory, true);
            regexContext25.EmptyMsg = null;
            regexContext25.ErrMsg = null;
            regexContext25.RegexExpression = null;
            regexContext25.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.cbPicCategory, regexContext25);
            regexContext26.EmptyMsg = null;
            regexContext26.ErrMsg = null;
            regexContext26.RegexExpression = null;
            regexContext26.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.cbPicCategory, regexContext26);
            this.cbPicCategory.Location = new System.Drawing.Point(68, 7);
            this.cbPicCategory.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.cbPicCategory.Name = "cbPicCategory";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.cbPicCategory, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.cbPicCategory, true);
            this.cbPicCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cbPicCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbPicCategory.Properties.PopupSizeable = true;
            this.cbPicCategory.Size = new System.Drawing.Size(96, 24);
            this.cbPicCategory.StyleController = this.layoutControl1;
            this.cbPicCategory.TabIndex = 0;
            this.cbPicCategory.TabStop = false;
            this.cbPicCategory.SelectedIndexChanged += new System.EventHandler(this.cbPicCategory_SelectedIndexChanged);
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.btnViewPic, true);
            regexContext27.EmptyMsg = null;
            regexContext27.ErrMsg = null;
            regexContext27.RegexExpression = null;
            regexContext27.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.btnViewPic, regexContext27);
            regexContext28.EmptyMsg = null;
            regexContext28.ErrMsg = null;
            regexContext28.RegexExpression = null;
            regexContext28.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.btnViewPic, regexContext28);
            this.btnViewPic.Location = new System.Drawing.Point(429, 7);
            this.btnViewPic.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnViewPic.Name = "btnViewPic";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.btnViewPic, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.btnViewPic, true);
            this.btnViewPic.Size = new System.Drawing.Size(71, 24);
            this.btnViewPic.StyleController = this.layoutControl1;
            this.btnViewPic.TabIndex = 27;
            this.btnViewPic.TabStop = false;
            this.btnViewPic.Text = "查图";
            this.btnViewPic.Click += new System.EventHandler(this.btnViewPic_Click);
            this.ucValReciverZip.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.ucValReciverZip.Appearance.ForeColor = System.Drawing.Color.Black;
            this.ucValReciverZip.Appearance.Options.UseFont = true;
            this.ucValReciverZip.Appearance.Options.UseForeColor = true;
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.ucValReciverZip, true);
            regexContext29.EmptyMsg = null;
            regexContext29.ErrMsg = null;
            regexContext29.RegexExpression = null;
            regexContext29.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.ucValReciverZip, regexContext29);
            regexContext30.EmptyMsg = null;
            regexContext30.ErrMsg = null;
            regexContext30.RegexExpression = null;
            regexContext30.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.ucValReciverZip, regexContext30);
            this.ucValReciverZip.Location = new System.Drawing.Point(1015, 277);
            this.ucValReciverZip.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ucValReciverZip.Name = "ucValReciverZip";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.ucValReciverZip, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.ucValReciverZip, true);
            this.ucValReciverZip.Size = new System.Drawing.Size(119, 14);
            this.ucValReciverZip.StyleController = this.layoutControl1;
            this.ucValReciverZip.TabIndex = 66;
            this.ucValReciverZip.ValidateStatus = xml.Express.Controls.ValidateStatus.Blank;
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtreceiver_province, true);
            regexContext31.EmptyMsg = null;
            regexContext31.ErrMsg = null;
            regexContext31.RegexExpression = null;
            regexContext31.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtreceiver_province, regexContext31);
            regexContext32.EmptyMsg = null;
            regexContext32.ErrMsg = null;
            regexContext32.RegexExpression = null;
            regexContext32.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtreceiver_province, regexContext32);
            this.txtreceiver_province.Location = new System.Drawing.Point(608, 305);
            this.txtreceiver_province.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtreceiver_province.Name = "txtreceiver_province";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_province, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_province, true);
            this.txtreceiver_province.Size = new System.Drawing.Size(557, 24);
            this.txtreceiver_province.StyleController = this.layoutControl1;
            this.txtreceiver_province.TabIndex = 22;
            this.txtreceiver_province.Enter += new System.EventHandler(this.txtreceiver_province_Enter);
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtsender_province, true);
            regexContext33.EmptyMsg = null;
            regexContext33.ErrMsg = null;
            regexContext33.RegexExpression = null;
            regexContext33.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtsender_province, regexContext33);
            regexContext34.EmptyMsg = null;
            regexContext34.ErrMsg = null;
            regexContext34.RegexExpression = null;
            regexContext34.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtsender_province, regexContext34);
            this.txtsender_province.Location = new System.Drawing.Point(107, 277);
            this.txtsender_province.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtsender_province.Name = "txtsender_province";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtsender_province, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtsender_province, true);
            this.txtsender_province.Size = new System.Drawing.Size(385, 24);
            this.txtsender_province.StyleController = this.layoutControl1;
            this.txtsender_province.TabIndex = 11;
            this.txtsender_province.Enter += new System.EventHandler(this.txtsender_province_Enter);
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.btnTariff, true);
            regexContext35.EmptyMsg = null;
            regexContext35.ErrMsg = null;
            regexContext35.RegexExpression = null;
            regexContext35.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.btnTariff, regexContext35);
            regexContext36.EmptyMsg = null;
            regexContext36.ErrMsg = null;
            regexContext36.RegexExpression = null;
            regexContext36.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.btnTariff, regexContext36);
            this.btnTariff.Location = new System.Drawing.Point(588, 792);
            this.btnTariff.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnTariff.Name = "btnTariff";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.btnTariff, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.btnTariff, true);
            this.btnTariff.Size = new System.Drawing.Size(100, 22);
            this.btnTariff.StyleController = this.layoutControl1;
            this.btnTariff.TabIndex = 69;
            this.btnTariff.TabStop = false;
            this.btnTariff.Text = "预估关税(U)";
            this.btnTariff.ToolTip = "需要在发票信息栏添加物品，才能使用该功能";
            this.btnTariff.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTariff.ToolTipTitle = "温馨提示";
            this.btnTariff.Click += new System.EventHandler(this.btnTariff_Click);
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.btnreceiver_warehouse_code, true);
            regexContext37.EmptyMsg = null;
            regexContext37.ErrMsg = null;
            regexContext37.RegexExpression = null;
            regexContext37.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.btnreceiver_warehouse_code, regexContext37);
            regexContext38.EmptyMsg = null;
            regexContext38.ErrMsg = null;
            regexContext38.RegexExpression = null;
            regexContext38.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.btnreceiver_warehouse_code, regexContext38);
            this.btnreceiver_warehouse_code.Location = new System.Drawing.Point(1126, 417);
            this.btnreceiver_warehouse_code.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnreceiver_warehouse_code.Name = "btnreceiver_warehouse_code";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.btnreceiver_warehouse_code, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.btnreceiver_warehouse_code, true);
            this.btnreceiver_warehouse_code.Size = new System.Drawing.Size(39, 22);
            this.btnreceiver_warehouse_code.StyleController = this.layoutControl1;
            this.btnreceiver_warehouse_code.TabIndex = 30;
            this.btnreceiver_warehouse_code.TabStop = false;
            this.btnreceiver_warehouse_code.Text = "(W)";
            this.enterNextControlExtender1.SetEnterNext((System.Windows.Forms.Control)this.txtreceiver_address_cn, true);
            regexContext39.EmptyMsg = null;
            regexContext39.ErrMsg = null;
            regexContext39.RegexExpression = null;
            regexContext39.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError((System.Windows.Forms.Control)this.txtreceiver_address_cn, regexContext39);
            regexContext40.EmptyMsg = null;
            regexContext40.ErrMsg = null;
            regexContext40.RegexExpression = null;
            regexContext40.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError((System.Windows.Forms.Control)this.txtreceiver_address_cn, regexContext40);
            this.txtreceiver_address_cn.Location = new System.Drawing.Point(608, 221);
            this.txtreceiver_address_cn.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtreceiver_address_cn.Name = "txtreceiver_address_cn";
            this.ocrPasteControl1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_address_cn, true);
            this.ocrPasteExtender1.SetPasteText((System.Windows.Forms.Control)this.txtreceiver_address_cn, true);
            this.txtreceiver_address_cn.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtreceiver_address_cn.Properties.Appearance.Options.UseForeColor = true;
            this.txtreceiver_address_cn.Properties.ReadOnly = true;
            this.txtreceiver_address_cn.Size = new System.Drawing.Size(557, 24);
            this.txtreceiver_address_cn.StyleController = this.layoutControl1;
            this.txtreceiver_address_cn.TabIndex = 70;
            // 
            // Root
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcgsender,
            this.lcgreceiver,
            this.layoutControlItem33,
            this.layoutControlItem4,
            this.layoutControlItem34,
            this.layoutControlItem44,
            this.layoutControlItem41,
            this.layoutControlItem39,
            this.layoutControlItem45,
            this.layoutControlGroup8,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem37,
            this.emptySpaceItem5,
            this.splitterItem1,
            this.layoutControlItem77,
            this.layoutControlItem78,
            this.layoutControlItem83});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1184, 821);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgsender
            // 
            this.lcgsender.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("系统发件人", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, true, null, -1)});
            this.lcgsender.CustomizationFormText = "发件人";
            this.lcgsender.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.lcgsender.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem20,
            this.layoutControlItem31,
            this.layoutControlItem35,
            this.layoutControlItem58,
            this.layItemSenderCompany,
            this.layoutControlItem73});
            this.lcgsender.Location = new System.Drawing.Point(0, 28);
            this.lcgsender.Name = "lcgsender";
            this.lcgsender.Size = new System.Drawing.Size(501, 422);
            this.lcgsender.Text = "发件人";
            this.lcgsender.TextLocation = DevExpress.Utils.Locations.Default;
            this.lcgsender.CustomButtonUnchecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.lcgsender_CustomButtonUnchecked);
            this.lcgsender.CustomButtonChecked += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.lcgsender_CustomButtonChecked);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtsender;
            this.layoutControlItem1.CustomizationFormText = "发件人";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(477, 28);
            this.layoutControlItem1.Text = "发件人";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtsender_company;
            this.layoutControlItem5.CustomizationFormText = "发件人公司";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(459, 28);
            this.layoutControlItem5.Text = "发件人公司";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtsender_country;
            this.layoutControlItem6.CustomizationFormText = "发件人国家二字码";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(242, 28);
            this.layoutControlItem6.Text = "国家";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtsender_province;
            this.layoutControlItem8.CustomizationFormText = " 发件人州/省";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(477, 28);
            this.layoutControlItem8.Text = "发件人州/省";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtsender_phone;
            this.layoutControlItem11.CustomizationFormText = "发件人电话";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 230);
        }

    }
}
