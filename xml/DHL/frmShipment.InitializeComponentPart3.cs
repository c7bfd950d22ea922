/*
 * Assigns positions, sizes, tab order, validation contexts and layout groups to the form's
 * controls.
 */
namespace xml.DHL
{
    public partial class frmShipment : DevExpress.XtraEditors.XtraForm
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShipment));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            // 
            // txtDutyType
            // 
            txtDutyType.Name = "txtDutyType";
            ocrPasteControl1.SetPasteText(txtDutyType, true);
            txtDutyType.Size = new System.Drawing.Size(233, 28);
            txtDutyType.TabIndex = 28;
            // 
            // btnInvoice
            // 
            btnInvoice.Appearance.Options.UseFont = true;
            enterNextControlExtender1.SetEnterNext(btnInvoice, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(btnInvoice, regexContext1);
            btnInvoice.Location = new System.Drawing.Point(751, 761);
            btnInvoice.Name = "btnInvoice";
            ocrPasteControl1.SetPasteText(btnInvoice, true);
            btnInvoice.Size = new System.Drawing.Size(102, 30);
            btnInvoice.StyleController = layoutControl1;
            btnInvoice.TabIndex = 41;
            btnInvoice.Text = "发票(&I)";
            btnInvoice.Click += new System.EventHandler(btnInvoice_Click);
            btnInvoice.Paint += new System.Windows.Forms.PaintEventHandler(btnInvoice_Paint);
            // 
            // txt_ChinaContent
            // 
            enterNextControlExtender1.SetEnterNext(txt_ChinaContent, true);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txt_ChinaContent, regexContext2);
            txt_ChinaContent.Location = new System.Drawing.Point(567, 619);
            txt_ChinaContent.Name = "txt_ChinaContent";
            ocrPasteControl1.SetPasteText(txt_ChinaContent, true);
            txt_ChinaContent.Properties.Appearance.Options.UseFont = true;
            txt_ChinaContent.Properties.MaxLength = 35;
            txt_ChinaContent.Size = new System.Drawing.Size(487, 20);
            txt_ChinaContent.StyleController = layoutControl1;
            txt_ChinaContent.TabIndex = 39;
            // 
            // btnSave
            // 
            btnSave.Appearance.Options.UseFont = true;
            enterNextControlExtender1.SetEnterNext(btnSave, true);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(btnSave, regexContext3);
            btnSave.Location = new System.Drawing.Point(857, 761);
            btnSave.Name = "btnSave";
            ocrPasteControl1.SetPasteText(btnSave, true);
            btnSave.Size = new System.Drawing.Size(115, 30);
            btnSave.StyleController = layoutControl1;
            btnSave.TabIndex = 42;
            btnSave.Tag = "5";
            btnSave.Text = "寄件(&C)";
            btnSave.Click += new System.EventHandler(btnSave_Click);
            btnSave.KeyDown += new System.Windows.Forms.KeyEventHandler(btnSave_KeyDown);
            // 
            // txtRef3
            // 
            enterNextControlExtender1.SetEnterNext(txtRef3, true);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtRef3, regexContext4);
            txtRef3.Location = new System.Drawing.Point(87, 605);
            txtRef3.Name = "txtRef3";
            ocrPasteControl1.SetPasteText(txtRef3, true);
            txtRef3.Properties.Appearance.Options.UseFont = true;
            txtRef3.Properties.MaxLength = 35;
            txtRef3.Size = new System.Drawing.Size(399, 20);
            txtRef3.StyleController = layoutControl1;
            txtRef3.TabIndex = 34;
            // 
            // txtRef2
            // 
            enterNextControlExtender1.SetEnterNext(txtRef2, true);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtRef2, regexContext5);
            txtRef2.Location = new System.Drawing.Point(87, 581);
            txtRef2.Name = "txtRef2";
            ocrPasteControl1.SetPasteText(txtRef2, true);
            txtRef2.Properties.Appearance.Options.UseFont = true;
            txtRef2.Properties.MaxLength = 35;
            txtRef2.Size = new System.Drawing.Size(399, 20);
            txtRef2.StyleController = layoutControl1;
            txtRef2.TabIndex = 33;
            // 
            // txtcncity
            // 
            txtcncity.AutoProcessNewValue = true;
            enterNextControlExtender1.SetEnterNext(txtcncity, true);
            regexContext6.AllowEmpty = false;
            regexContext6.EmptyMsg = "请输入收件人地市";
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtcncity, regexContext6);
            txtcncity.Location = new System.Drawing.Point(614, 229);
            txtcncity.Name = "txtcncity";
            ocrPasteControl1.SetPasteText(txtcncity, true);
            txtcncity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            txtcncity.Properties.Appearance.Options.UseFont = true;
            txtcncity.Properties.AutoComplete = false;
            txtcncity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            txtcncity.Properties.ImmediatePopup = true;
            txtcncity.Properties.NullText = "";
            txtcncity.Properties.PopupView = dhlnvGridLookUpEdit1View;
            txtcncity.Properties.ShowFooter = false;
            txtcncity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            txtcncity.Size = new System.Drawing.Size(141, 20);
            txtcncity.StyleController = layoutControl1;
            txtcncity.TabIndex = 21;
            txtcncity.Enter += new System.EventHandler(txtcncity_Enter);
            // 
            // dhlnvGridLookUpEdit1View
            // 
            dhlnvGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn3});
            dhlnvGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            dhlnvGridLookUpEdit1View.Name = "dhlnvGridLookUpEdit1View";
            dhlnvGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            dhlnvGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "城市";
            gridColumn3.FieldName = "Col005";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            // 
            // btnQuery
            // 
            btnQuery.Appearance.Options.UseFont = true;
            enterNextControlExtender1.SetEnterNext(btnQuery, true);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(btnQuery, regexContext7);
            btnQuery.Location = new System.Drawing.Point(1040, 229);
            btnQuery.Name = "btnQuery";
            ocrPasteControl1.SetPasteText(btnQuery, true);
            btnQuery.Size = new System.Drawing.Size(33, 22);
            btnQuery.StyleController = layoutControl1;
            btnQuery.TabIndex = 22;
            btnQuery.Text = "(&F)";
            btnQuery.Click += new System.EventHandler(btnQuery_Click);
            // 
            // txtcnEmail
            // 
            enterNextControlExtender1.SetEnterNext(txtcnEmail, true);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = "至少要有4位传真";
            regexContext8.RegexExpression = "^.{4,25}$";
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtcnEmail, regexContext8);
            txtcnEmail.Location = new System.Drawing.Point(614, 303);
            txtcnEmail.Name = "txtcnEmail";
            ocrPasteControl1.SetPasteText(txtcnEmail, true);
            txtcnEmail.Properties.Appearance.Options.UseFont = true;
            txtcnEmail.Size = new System.Drawing.Size(459, 20);
            txtcnEmail.StyleController = layoutControl1;
            txtcnEmail.TabIndex = 25;
            // 
            // cbcncountry
            // 
            cbcncountry.AutoProcessNewValue = false;
            enterNextControlExtender1.SetEnterNext(cbcncountry, true);
            regexContext9.AllowEmpty = false;
            regexContext9.EmptyMsg = "请输入国家名";
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(cbcncountry, regexContext9);
            cbcncountry.Location = new System.Drawing.Point(614, 125);
            cbcncountry.MinimumSize = new System.Drawing.Size(0, 20);
            cbcncountry.Name = "cbcncountry";
            ocrPasteControl1.SetPasteText(cbcncountry, true);
            cbcncountry.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cbcncountry.Properties.Appearance.Options.UseFont = true;
            cbcncountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbcncountry.Properties.ImmediatePopup = true;
            cbcncountry.Properties.NullText = "";
            cbcncountry.Properties.PopupView = customGridView2;
            cbcncountry.Properties.ShowFooter = false;
            cbcncountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cbcncountry.Size = new System.Drawing.Size(358, 20);
            cbcncountry.StyleController = layoutControl1;
            cbcncountry.TabIndex = 16;
            cbcncountry.ItemSelected += new System.EventHandler<GlobalControl.ItemSelectedEventArgs>(cbcncountry_ItemSelected);
            // 
            // customGridView2
            // 
            customGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1});
            customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            customGridView2.Name = "customGridView2";
            customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            customGridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "国家名";
            gridColumn1.FieldName = "Col002";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 201;
            // 
            // txtshFax
            // 
            enterNextControlExtender1.SetEnterNext(txtshFax, true);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = "至少要有4位传真";
            regexContext10.RegexExpression = "^.{4,25}$";
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtshFax, regexContext10);
            txtshFax.Location = new System.Drawing.Point(87, 359);
            txtshFax.Name = "txtshFax";
            ocrPasteControl1.SetPasteText(txtshFax, true);
            txtshFax.Properties.Appearance.Options.UseFont = true;
            txtshFax.Size = new System.Drawing.Size(436, 20);
            txtshFax.StyleController = layoutControl1;
            txtshFax.TabIndex = 12;
            // 
            // txtcnphone
            // 
            enterNextControlExtender1.SetEnterNext(txtcnphone, true);
            regexContext11.AllowEmpty = false;
            regexContext11.EmptyMsg = "请输入收件人电话";
            regexContext11.ErrMsg = "至少要有4位电话号码";
            regexContext11.RegexExpression = "^.{4,25}$";
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtcnphone, regexContext11);
            txtcnphone.Location = new System.Drawing.Point(614, 279);
            txtcnphone.Name = "txtcnphone";
            ocrPasteControl1.SetPasteText(txtcnphone, true);
            txtcnphone.Properties.Appearance.Options.UseFont = true;
            txtcnphone.Size = new System.Drawing.Size(459, 20);
            txtcnphone.StyleController = layoutControl1;
            txtcnphone.TabIndex = 24;
            // 
            // btnShipperCountry
            // 
            btnShipperCountry.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            btnShipperCountry.Appearance.Options.UseFont = true;
            enterNextControlExtender1.SetEnterNext(btnShipperCountry, true);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(btnShipperCountry, regexContext12);
            btnShipperCountry.Location = new System.Drawing.Point(494, 285);
            btnShipperCountry.Name = "btnShipperCountry";
            ocrPasteControl1.SetPasteText(btnShipperCountry, true);
            btnShipperCountry.Size = new System.Drawing.Size(29, 22);
            btnShipperCountry.StyleController = layoutControl1;
            btnShipperCountry.TabIndex = 9;
            btnShipperCountry.Text = "…";
            btnShipperCountry.Click += new System.EventHandler(btnShipperCountry_Click);
            // 
            // btnShipperEdit
            // 
            btnShipperEdit.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            btnShipperEdit.Appearance.Options.UseFont = true;
            enterNextControlExtender1.SetEnterNext(btnShipperEdit, true);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(btnShipperEdit, regexContext13);
            btnShipperEdit.Location = new System.Drawing.Point(490, 77);
            btnShipperEdit.MaximumSize = new System.Drawing.Size(32, 0);
            btnShipperEdit.Name = "btnShipperEdit";
            ocrPasteControl1.SetPasteText(btnShipperEdit, true);
            btnShipperEdit.Size = new System.Drawing.Size(32, 22);
            btnShipperEdit.StyleController = layoutControl1;
            btnShipperEdit.TabIndex = 1;
            btnShipperEdit.TabStop = false;
            btnShipperEdit.Text = "编辑";
            btnShipperEdit.Click += new System.EventHandler(btnShipperEdit_Click);
            // 
            // txtshphone
            // 
            enterNextControlExtender1.SetEnterNext(txtshphone, true);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtshphone, regexContext14);
            txtshphone.Location = new System.Drawing.Point(87, 335);
            txtshphone.Name = "txtshphone";
            ocrPasteControl1.SetPasteText(txtshphone, true);
            txtshphone.Properties.Appearance.Options.UseFont = true;
            txtshphone.Size = new System.Drawing.Size(436, 20);
            txtshphone.StyleController = layoutControl1;
            txtshphone.TabIndex = 11;
            // 
            // txtRef
            // 
            enterNextControlExtender1.SetEnterNext(txtRef, true);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            regexContext15.ValidateOnTextChanged = false;
            usValidate.SetError(txtRef, regexContext15);
            txtRef.Location = new System.Drawing.Point(75, 12);
            txtRef.Name = "txtRef";
            ocrPasteControl1.SetPasteText(txtRef, true);
            txtRef.Properties.Appearance.Options.UseFont = true;
            txtRef.Properties.MaxLength = 35;
            txtRef.Size = new System.Drawing.Size(282, 20);
            txtRef.StyleController = layoutControl1;
            txtRef.TabIndex = 14;
            txtRef.Leave += new System.EventHandler(txtRef_Leave);
            // 
            // txtContents
            // 
            enterNextControlExtender1.SetEnterNext(txtContents, true);
            regexContext16.AllowEmpty = false;
            regexContext16.EmptyMsg = "请输入货物描述";
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtContents, regexContext16);
            txtContents.Location = new System.Drawing.Point(87, 557);
            txtContents.Name = "txtContents";
            ocrPasteControl1.SetPasteText(txtContents, true);
            txtContents.Properties.Appearance.Options.UseFont = true;
            txtContents.Properties.MaxLength = 200;
            txtContents.Size = new System.Drawing.Size(399, 20);
            txtContents.StyleController = layoutControl1;
            txtContents.TabIndex = 31;
            // 
            // btnshcode
            // 
            btnshcode.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            btnshcode.Appearance.Options.UseFont = true;
            enterNextControlExtender1.SetEnterNext(btnshcode, true);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(btnshcode, regexContext17);
            btnshcode.Location = new System.Drawing.Point(453, 77);
            btnshcode.Name = "btnshcode";
            ocrPasteControl1.SetPasteText(btnshcode, true);
            btnshcode.Size = new System.Drawing.Size(33, 22);
            btnshcode.StyleController = layoutControl1;
            btnshcode.TabIndex = 0;
            btnshcode.TabStop = false;
            btnshcode.Text = "…";
            btnshcode.Click += new System.EventHandler(btnshcode_Click);
            // 
            // cbshprovince
            // 
            enterNextControlExtender1.SetEnterNext(cbshprovince, true);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(cbshprovince, regexContext18);
            cbshprovince.Location = new System.Drawing.Point(87, 311);
            cbshprovince.Name = "cbshprovince";
            ocrPasteControl1.SetPasteText(cbshprovince, true);
            cbshprovince.Properties.Appearance.Options.UseFont = true;
            cbshprovince.Size = new System.Drawing.Size(436, 20);
            cbshprovince.StyleController = layoutControl1;
            cbshprovince.TabIndex = 10;
            // 
            // txtshname
            // 
            enterNextControlExtender1.SetEnterNext(txtshname, true);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtshname, regexContext19);
            txtshname.Location = new System.Drawing.Point(87, 127);
            txtshname.Name = "txtshname";
            ocrPasteControl1.SetPasteText(txtshname, true);
            txtshname.Properties.Appearance.Options.UseFont = true;
            txtshname.Properties.MaxLength = 25;
            txtshname.Size = new System.Drawing.Size(436, 20);
            txtshname.StyleController = layoutControl1;
            txtshname.TabIndex = 2;
            // 
            // cbshpostcode
            // 
            enterNextControlExtender1.SetEnterNext(cbshpostcode, true);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(cbshpostcode, regexContext20);
            cbshpostcode.Location = new System.Drawing.Point(313, 285);
            cbshpostcode.Name = "cbshpostcode";
            ocrPasteControl1.SetPasteText(cbshpostcode, true);
            cbshpostcode.Properties.Appearance.Options.UseFont = true;
            cbshpostcode.Size = new System.Drawing.Size(177, 20);
            cbshpostcode.StyleController = layoutControl1;
            cbshpostcode.TabIndex = 9;
            // 
            // txtcnname
            // 
            enterNextControlExtender1.SetEnterNext(txtcnname, true);
            regexContext21.AllowEmpty = false;
            regexContext21.EmptyMsg = "请输入收件人名";
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtcnname, regexContext21);
            txtcnname.Location = new System.Drawing.Point(614, 101);
            txtcnname.Name = "txtcnname";
            ocrPasteControl1.SetPasteText(txtcnname, true);
            txtcnname.Properties.Appearance.Options.UseFont = true;
            txtcnname.Properties.MaxLength = 25;
            txtcnname.Size = new System.Drawing.Size(459, 20);
            txtcnname.StyleController = layoutControl1;
            txtcnname.TabIndex = 15;
            txtcnname.Tag = "2";
            // 
            // txtshcity
            // 
            enterNextControlExtender1.SetEnterNext(txtshcity, true);
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            usValidate.SetError(txtshcity, regexContext22);
            txtshcity.Location = new System.Drawing.Point(87, 285);
            txtshcity.Name = "txtshcity";
            ocrPasteControl1.SetPasteText(txtshcity, true);
            txtshcity.Properties.Appearance.Options.UseFont = true;
            txtshcity.Size = new System.Drawing.Size(222, 20);
            txtshcity.StyleController = layoutControl1;
            txtshcity.TabIndex = 8;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.CustomizationFormText = "Root";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lygShippmentInfo,
            lygConsignee,
            lygShipper,
            layoutControlItem64,
            layoutControlItem65,
            emptySpaceItem9,
            layoutControlItem91,
            layoutControlItem54,
            layoutControlItem105,
            layoutControlItem62,
            emptySpaceItem22,
            layoutControlItem26,
            layoutControlItem27,
            emptySpaceItem23,
            splitterItem1});
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(1097, 803);
            layoutControlGroup1.TextVisible = false;
            // 
            // lygShippmentInfo
            // 
            buttonImageOptions1.Image = (System.Drawing.Image)resources.GetObject("buttonImageOptions1.Image");
            superToolTip1.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipTitleItem1.Text = "温馨提示：";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "如果您的标签打印机品牌是<b><color=\"red\">斑马</color></b>，使用EPL2打印指令打印质量更好。";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            buttonImageOptions2.Image = (System.Drawing.Image)resources.GetObject("buttonImageOptions2.Image");
            buttonImageOptions3.Image = (System.Drawing.Image)resources.GetObject("buttonImageOptions3.Image");
            buttonImageOptions4.Image = (System.Drawing.Image)resources.GetObject("buttonImageOptions4.Image");
            buttonImageOptions5.Image = (System.Drawing.Image)resources.GetObject("buttonImageOptions5.Image");
            buttonImageOptions6.Image = (System.Drawing.Image)resources.GetObject("buttonImageOptions6.Image");
            lygShippmentInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("斑马热敏", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, superToolTip1, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("打印标签", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("打印发票", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("无纸化发票(DMB)", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, true, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("商业发票", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, false, true, null, -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("测试连接", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            lygShippmentInfo.CustomizationFormText = "货物详细信息";
            lygShippmentInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            lygShippmentInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem53,
            layoutControlItem55,
            layoutControlItem56,
            layoutControlItem63,
            layoutControlItem69,
            layoutControlItem48,
            layoutControlItem59,
            layoutControlItem70,
            layoutControlItem108,
            emptySpaceItem19,
            layoutControlItem90,
            emptySpaceItem15,
            emptySpaceItem21,
            layoutControlItem49});
            lygShippmentInfo.Location = new System.Drawing.Point(0, 458);
            lygShippmentInfo.Name = "layoutControlGroup7";
            lygShippmentInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 0);
            lygShippmentInfo.Size = new System.Drawing.Size(1077, 186);
            lygShippmentInfo.Text = "货物详细信息";
            // 
            // layoutControlItem53
            // 
            layoutControlItem53.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            layoutControlItem53.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem53.Control = txtContents;
            layoutControlItem53.CustomizationFormText = "内容";
            layoutControlItem53.Location = new System.Drawing.Point(0, 48);
            layoutControlItem53.Name = "layoutControlItem53";
            layoutControlItem53.Size = new System.Drawing.Size(466, 24);
            layoutControlItem53.Text = "英文品名";
            layoutControlItem53.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem55
            // 
            layoutControlItem55.Control = txtRef2;
            layoutControlItem55.CustomizationFormText = "快件参考信息二";
            layoutControlItem55.Location = new System.Drawing.Point(0, 72);
            layoutControlItem55.Name = "layoutControlItem55";
            layoutControlItem55.Size = new System.Drawing.Size(466, 24);
            layoutControlItem55.Text = "参考信息二";
            layoutControlItem55.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem56
            // 
            layoutControlItem56.Control = txtRef3;
            layoutControlItem56.CustomizationFormText = "快件参考信息三";
            layoutControlItem56.Location = new System.Drawing.Point(0, 96);
            layoutControlItem56.Name = "layoutControlItem56";
            layoutControlItem56.Size = new System.Drawing.Size(466, 38);
            layoutControlItem56.Text = "参考信息三";
            layoutControlItem56.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem63
            // 
            layoutControlItem63.Control = txt_ChinaContent;
            layoutControlItem63.CustomizationFormText = "中文品名";
            layoutControlItem63.Location = new System.Drawing.Point(480, 110);
            layoutControlItem63.Name = "layoutControlItem63";
            layoutControlItem63.Size = new System.Drawing.Size(554, 24);
            layoutControlItem63.Text = "中文品名";
            layoutControlItem63.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem69
            // 
            layoutControlItem69.Control = cargoType;
            layoutControlItem69.CustomizationFormText = "包裹类型";
            layoutControlItem69.Location = new System.Drawing.Point(480, 28);
            layoutControlItem69.Name = "layoutControlItem69";
            layoutControlItem69.Size = new System.Drawing.Size(554, 29);
            layoutControlItem69.Text = "包裹类型";
            layoutControlItem69.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem48
            // 
            layoutControlItem48.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            layoutControlItem48.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem48.Control = txtNumberOfPieces;
            layoutControlItem48.CustomizationFormText = "件数";
            layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            layoutControlItem48.Name = "layoutControlItem48";
            layoutControlItem48.Size = new System.Drawing.Size(466, 24);
            layoutControlItem48.Text = "件数";
            layoutControlItem48.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem59
            // 
            layoutControlItem59.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            layoutControlItem59.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem59.Control = txtWeight;
            layoutControlItem59.CustomizationFormText = "重量";
            layoutControlItem59.Location = new System.Drawing.Point(0, 24);
            layoutControlItem59.Name = "layoutControlItem59";
            layoutControlItem59.Size = new System.Drawing.Size(466, 24);
            layoutControlItem59.Text = "重量";
            layoutControlItem59.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem70
            // 
            layoutControlItem70.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            layoutControlItem70.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem70.Control = txtDeclaredValue;
            layoutControlItem70.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem70.CustomizationFormText = "快件申报价值";
            layoutControlItem70.Location = new System.Drawing.Point(480, 86);
            layoutControlItem70.Name = "layoutControlItem70";
            layoutControlItem70.Size = new System.Drawing.Size(490, 24);
            layoutControlItem70.Text = "申报价值";
            layoutControlItem70.TextSize = new System.Drawing.Size(60, 14);
            layoutControlItem70.TrimClientAreaToControl = false;
            // 
            // layoutControlItem108
            // 
            layoutControlItem108.Control = rd_IsVerification;
            layoutControlItem108.CustomizationFormText = "核销";
            layoutControlItem108.Location = new System.Drawing.Point(480, 57);
            layoutControlItem108.Name = "layoutControlItem108";
            layoutControlItem108.Size = new System.Drawing.Size(554, 29);
            layoutControlItem108.Text = "核销";
            layoutControlItem108.TextSize = new System.Drawing.Size(60, 14);
            // 
            // emptySpaceItem19
            // 
            emptySpaceItem19.AllowHotTrack = false;
            emptySpaceItem19.CustomizationFormText = "emptySpaceItem19";
            emptySpaceItem19.Location = new System.Drawing.Point(466, 0);
            emptySpaceItem19.Name = "emptySpaceItem19";
            emptySpaceItem19.Size = new System.Drawing.Size(14, 134);
            emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem90
            // 
            layoutControlItem90.Control = cbDeclaredCurrency;
            layoutControlItem90.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem90.CustomizationFormText = "layoutControlItem90";
            layoutControlItem90.Location = new System.Drawing.Point(970, 86);
            layoutControlItem90.Name = "layoutControlItem90";
            layoutControlItem90.Size = new System.Drawing.Size(64, 24);
            layoutControlItem90.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem90.TextVisible = false;
            layoutControlItem90.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem15
            // 
            emptySpaceItem15.AllowHotTrack = false;
            emptySpaceItem15.Location = new System.Drawing.Point(1034, 0);
            emptySpaceItem15.Name = "emptySpaceItem15";
            emptySpaceItem15.Size = new System.Drawing.Size(19, 134);
            emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem21
            // 
            emptySpaceItem21.AllowHotTrack = false;
            emptySpaceItem21.Location = new System.Drawing.Point(0, 134);
            emptySpaceItem21.Name = "emptySpaceItem21";
            emptySpaceItem21.Size = new System.Drawing.Size(1053, 10);
            emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem49
            // 
            layoutControlItem49.Control = dateTimePicker1;
            layoutControlItem49.Location = new System.Drawing.Point(480, 0);
            layoutControlItem49.Name = "layoutControlItem49";
            layoutControlItem49.Size = new System.Drawing.Size(554, 28);
            layoutControlItem49.Text = "发件日期";
            layoutControlItem49.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lygConsignee
            // 
            buttonImageOptions7.Image = (System.Drawing.Image)resources.GetObject("buttonImageOptions7.Image");
            lygConsignee.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("系统收件人", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            lygConsignee.CustomizationFormText = "收件人";
            lygConsignee.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            lygConsignee.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem35,
            layoutControlItem36,
            layoutControlItem37,
            layoutControlItem38,
            layoutControlItem42,
            layoutControlItem43,
            layoutControlItem45,
            layoutControlItem46,
            layoutControlItem47,
            layoutControlItem33,
            layoutControlItem24,
            chipperBlackList,
            layoutControlItem92,
            layoutControlItem25,
            layoutControlItem68,
            layoutControlItem23,
            layoutControlItem40,
            layoutControlItem2,
            layoutControlItem51});
            lygConsignee.Location = new System.Drawing.Point(527, 26);
            lygConsignee.Name = "lygConsignee";
            lygConsignee.Size = new System.Drawing.Size(550, 405);
            lygConsignee.Text = "收件人";
            // 
            // layoutControlItem35
            // 
            layoutControlItem35.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            layoutControlItem35.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem35.Control = txtcncompany;
            layoutControlItem35.CustomizationFormText = "公司名称";
            layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            layoutControlItem35.Name = "layoutControlItem35";
            layoutControlItem35.Size = new System.Drawing.Size(477, 24);
            layoutControlItem35.Text = "公司名称";
            layoutControlItem35.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem36
            // 
            layoutControlItem36.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            layoutControlItem36.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem36.Control = cbcncountry;
            layoutControlItem36.CustomizationFormText = "国家";
            layoutControlItem36.Location = new System.Drawing.Point(0, 48);
            layoutControlItem36.Name = "layoutControlItem36";
            layoutControlItem36.Size = new System.Drawing.Size(425, 24);
            layoutControlItem36.Text = "国家";
            layoutControlItem36.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem37
            // 
            layoutControlItem37.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            layoutControlItem37.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem37.Control = cbcncode;
            layoutControlItem37.CustomizationFormText = "代码";
            layoutControlItem37.Location = new System.Drawing.Point(425, 48);
            layoutControlItem37.Name = "layoutControlItem37";
            layoutControlItem37.Size = new System.Drawing.Size(101, 24);
            layoutControlItem37.Text = "二字码";
            layoutControlItem37.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem37.TextSize = new System.Drawing.Size(36, 14);
            layoutControlItem37.TextToControlDistance = 5;
            // 
            // layoutControlItem38
            // 
            layoutControlItem38.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            layoutControlItem38.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem38.Control = txtcnname;
            layoutControlItem38.CustomizationFormText = "名字";
            layoutControlItem38.Location = new System.Drawing.Point(0, 24);
            layoutControlItem38.Name = "layoutControlItem38";
            layoutControlItem38.Size = new System.Drawing.Size(526, 24);
            layoutControlItem38.Text = "名字";
            layoutControlItem38.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem42
            // 
            layoutControlItem42.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            layoutControlItem42.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem42.Control = txtcncity;
            layoutControlItem42.CustomizationFormText = "城市/邮编";
            layoutControlItem42.Location = new System.Drawing.Point(0, 152);
            layoutControlItem42.Name = "layoutControlItem42";
            layoutControlItem42.Size = new System.Drawing.Size(208, 26);
            layoutControlItem42.Text = "城市";
            layoutControlItem42.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem43
            // 
            layoutControlItem43.Control = cbcnpostcode;
            layoutControlItem43.CustomizationFormText = "layoutControlItem43";
            layoutControlItem43.Location = new System.Drawing.Point(322, 152);
            layoutControlItem43.Name = "layoutControlItem43";
            layoutControlItem43.Size = new System.Drawing.Size(129, 26);
            layoutControlItem43.Text = "邮编";
            layoutControlItem43.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem43.TextSize = new System.Drawing.Size(24, 14);
            layoutControlItem43.TextToControlDistance = 5;
            // 
            // layoutControlItem45
            // 
            layoutControlItem45.Control = btnQuery;
            layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            layoutControlItem45.Location = new System.Drawing.Point(489, 152);
            layoutControlItem45.MaxSize = new System.Drawing.Size(37, 0);
            layoutControlItem45.MinSize = new System.Drawing.Size(37, 26);
            layoutControlItem45.Name = "layoutControlItem45";
            layoutControlItem45.Size = new System.Drawing.Size(37, 26);
            layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem45.TextVisible = false;
            // 
            // layoutControlItem46
            // 
            layoutControlItem46.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            layoutControlItem46.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem46.Control = txtcnphone;
            layoutControlItem46.CustomizationFormText = "电话";
            layoutControlItem46.Location = new System.Drawing.Point(0, 202);
            layoutControlItem46.Name = "layoutControlItem46";
        }
    }
}
