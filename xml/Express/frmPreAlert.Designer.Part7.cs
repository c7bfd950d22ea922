/*
 * Configures part of the pre-alert form: lookup editors with grid popups, validation and paste
 * registrations, the sender, receiver and action-row layout, and an auto-hide right dock panel
 * hosting a task list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Common;
using DevExpress.XtraEditors.Controls;
using Common.LocalSettings;
using GalvaDex.Model;
using GalvaDex.WebService;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using GalvaDex.Report;
using System.Runtime.InteropServices;
using System.IO.Compression;
using System.Linq.Expressions;

namespace xml.Express
{
    public partial class frmPreAlert : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Twenty RegexContext objects are created because each of four controls is registered
        /// separately with all five validation extenders.
        /// </summary>
        private void InitializeComponentPart7()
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.txtlabel_file_type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtlabel_file_type.Properties.NullText = "";
            this.txtlabel_file_type.Properties.PopupView = this.customGridView8;
            this.txtlabel_file_type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtlabel_file_type.Size = new System.Drawing.Size(119, 24);
            this.txtlabel_file_type.StyleController = this.layoutControl1;
            this.txtlabel_file_type.TabIndex = 51;
            this.txtlabel_file_type.TabStop = false;
            this.customGridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6});
            this.customGridView8.DetailHeight = 425;
            this.customGridView8.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.customGridView8.Name = "customGridView8";
            this.customGridView8.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridView8.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView8.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "文件类型";
            this.gridColumn6.FieldName = "Key";
            this.gridColumn6.MinWidth = 23;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 86;
            // 
            // txtlabel_pagezise
            // 
            this.txtlabel_pagezise.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtlabel_pagezise, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtlabel_pagezise, regexContext1);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtlabel_pagezise, regexContext2);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtlabel_pagezise, regexContext3);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtlabel_pagezise, regexContext4);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtlabel_pagezise, regexContext5);
            this.txtlabel_pagezise.Location = new System.Drawing.Point(510, 846);
            this.txtlabel_pagezise.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtlabel_pagezise.Name = "txtlabel_pagezise";
            this.ocrPasteControl1.SetPasteText(this.txtlabel_pagezise, true);
            this.ocrPasteControl2.SetPasteText(this.txtlabel_pagezise, true);
            this.ocrPasteControl3.SetPasteText(this.txtlabel_pagezise, true);
            this.txtlabel_pagezise.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtlabel_pagezise.Properties.NullText = "";
            this.txtlabel_pagezise.Properties.PopupView = this.customGridView9;
            this.txtlabel_pagezise.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtlabel_pagezise.Size = new System.Drawing.Size(150, 24);
            this.txtlabel_pagezise.StyleController = this.layoutControl1;
            this.txtlabel_pagezise.TabIndex = 52;
            this.txtlabel_pagezise.TabStop = false;
            this.customGridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10});
            this.customGridView9.DetailHeight = 425;
            this.customGridView9.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.customGridView9.Name = "customGridView9";
            this.customGridView9.OptionsEditForm.PopupEditFormWidth = 914;
            this.customGridView9.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView9.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "标签尺寸";
            this.gridColumn10.FieldName = "Key";
            this.gridColumn10.MinWidth = 23;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 86;
            // 
            // txtreceiver_province
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtreceiver_province, true);
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtreceiver_province, regexContext6);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtreceiver_province, regexContext7);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtreceiver_province, regexContext8);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtreceiver_province, regexContext9);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtreceiver_province, regexContext10);
            this.txtreceiver_province.Location = new System.Drawing.Point(727, 284);
            this.txtreceiver_province.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtreceiver_province.Name = "txtreceiver_province";
            this.ocrPasteControl3.SetPasteText(this.txtreceiver_province, true);
            this.ocrPasteControl2.SetPasteText(this.txtreceiver_province, true);
            this.ocrPasteControl1.SetPasteText(this.txtreceiver_province, true);
            this.txtreceiver_province.Size = new System.Drawing.Size(623, 24);
            this.txtreceiver_province.StyleController = this.layoutControl1;
            this.txtreceiver_province.TabIndex = 22;
            this.txtreceiver_province.Enter += new System.EventHandler(this.txtreceiver_province_Enter);
            // 
            // txtsender_province
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txtsender_province, true);
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.txtsender_province, regexContext11);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtsender_province, regexContext12);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtsender_province, regexContext13);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.txtsender_province, regexContext14);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.txtsender_province, regexContext15);
            this.txtsender_province.Location = new System.Drawing.Point(112, 312);
            this.txtsender_province.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtsender_province.Name = "txtsender_province";
            this.ocrPasteControl3.SetPasteText(this.txtsender_province, true);
            this.ocrPasteControl2.SetPasteText(this.txtsender_province, true);
            this.ocrPasteControl1.SetPasteText(this.txtsender_province, true);
            this.txtsender_province.Size = new System.Drawing.Size(499, 24);
            this.txtsender_province.StyleController = this.layoutControl1;
            this.txtsender_province.TabIndex = 11;
            this.txtsender_province.Enter += new System.EventHandler(this.txtsender_province_Enter);
            // 
            // btnTariff
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btnTariff, true);
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.btnTariff, regexContext16);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.btnTariff, regexContext17);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender4.SetError(this.btnTariff, regexContext18);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender3.SetError(this.btnTariff, regexContext19);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender5.SetError(this.btnTariff, regexContext20);
            this.btnTariff.Location = new System.Drawing.Point(1004, 846);
            this.btnTariff.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTariff.Name = "btnTariff";
            this.ocrPasteControl2.SetPasteText(this.btnTariff, true);
            this.ocrPasteControl1.SetPasteText(this.btnTariff, true);
            this.ocrPasteControl3.SetPasteText(this.btnTariff, true);
            this.btnTariff.Size = new System.Drawing.Size(95, 28);
            this.btnTariff.StyleController = this.layoutControl1;
            this.btnTariff.TabIndex = 67;
            this.btnTariff.TabStop = false;
            this.btnTariff.Text = "预估关税(P)";
            this.btnTariff.ToolTip = "需要在发票信息栏添加物品，才能使用该功能";
            this.btnTariff.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTariff.ToolTipTitle = "温馨提示";
            this.btnTariff.Click += new System.EventHandler(this.btnTariff_Click);
            // 
            // layoutControlGroup1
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
            this.emptySpaceItem6,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem71});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1374, 886);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcgsender
            // 
            this.lcgsender.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("系统发件人", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton, "", -1, true, null, true, true, true, null, -1)});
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
            this.layoutControlItem47});
            this.lcgsender.Location = new System.Drawing.Point(0, 0);
            this.lcgsender.Name = "lcgsender";
            this.lcgsender.Size = new System.Drawing.Size(615, 424);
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
            this.layoutControlItem1.Size = new System.Drawing.Size(591, 28);
            this.layoutControlItem1.Text = "发件人";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtsender_company;
            this.layoutControlItem5.CustomizationFormText = "发件人公司";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(555, 28);
            this.layoutControlItem5.Text = "发件人公司";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtsender_country;
            this.layoutControlItem6.CustomizationFormText = "发件人国家二字码";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(226, 28);
            this.layoutControlItem6.Text = "国家";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtsender_province;
            this.layoutControlItem8.CustomizationFormText = " 发件人州/省";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(591, 28);
            this.layoutControlItem8.Text = "发件人州/省";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txtsender_phone;
            this.layoutControlItem11.CustomizationFormText = "发件人电话";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(591, 28);
            this.layoutControlItem11.Text = "发件人电话";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtsender_city;
            this.layoutControlItem9.CustomizationFormText = "发件人城市";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 228);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(226, 32);
            this.layoutControlItem9.Text = "发件人城市";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.txtsender_zipcode;
            this.layoutControlItem10.CustomizationFormText = "发件人邮编";
            this.layoutControlItem10.Location = new System.Drawing.Point(226, 228);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(326, 32);
            this.layoutControlItem10.Text = "邮编";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txtsender_countrycode;
            this.layoutControlItem20.CustomizationFormText = "二字码";
            this.layoutControlItem20.Location = new System.Drawing.Point(226, 200);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(365, 28);
            this.layoutControlItem20.Text = "二字码";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txtsender_email;
            this.layoutControlItem31.CustomizationFormText = "发件人Email";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 316);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(591, 28);
            this.layoutControlItem31.Text = "发件人Email";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtsender_address;
            this.layoutControlItem35.CustomizationFormText = "发件人地址";
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem35.MaxSize = new System.Drawing.Size(0, 144);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(102, 144);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(591, 144);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.Text = "发件人地址";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.btnSenderZip;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(552, 228);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(39, 0);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(39, 32);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(39, 32);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.TextVisible = false;
            // 
            // layItemSenderCompany
            // 
            this.layItemSenderCompany.Control = this.ucValSenderCompany;
            this.layItemSenderCompany.Location = new System.Drawing.Point(555, 28);
            this.layItemSenderCompany.Name = "layoutControlItem57";
            this.layItemSenderCompany.Size = new System.Drawing.Size(36, 28);
            this.layItemSenderCompany.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.txtsender_ioss;
            this.layoutControlItem47.CustomizationFormText = "发件人税号";
            this.layoutControlItem47.Location = new System.Drawing.Point(0, 344);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(591, 28);
            this.layoutControlItem47.Text = "发件IOSS号";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(84, 17);
            // 
            // lcgreceiver
            // 
            this.lcgreceiver.ContentImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.lcgreceiver.CustomizationFormText = "收件人";
            this.lcgreceiver.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem16,
            this.layoutControlItem18,
            this.layoutControlItem17,
            this.layoutControlItem15,
            this.layoutControlItem21,
            this.layoutControlItem7,
            this.layoutControlItem32,
            this.layoutControlItem59,
            this.emptySpaceItem5,
            this.layoutControlItem55,
            this.layoutControlItem62,
            this.txt_receiver_taxno,
            this.layoutControlItem61,
            this.layoutControlItem73});
            this.lcgreceiver.Location = new System.Drawing.Point(615, 0);
            this.lcgreceiver.Name = "lcgreceiver";
            this.lcgreceiver.Size = new System.Drawing.Size(739, 424);
            this.lcgreceiver.Text = "收件人";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtreceiver_company;
            this.layoutControlItem2.CustomizationFormText = "收件人公司名称";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(715, 28);
            this.layoutControlItem2.Text = "收件人公司";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txtreceiver;
            this.layoutControlItem12.CustomizationFormText = "收件人";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 12);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(715, 28);
            this.layoutControlItem12.Text = "收件人";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txtreceiver_country;
            this.layoutControlItem13.CustomizationFormText = "收件人国家";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 178);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(467, 28);
            this.layoutControlItem13.Text = "国家";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtreceiver_city;
            this.layoutControlItem16.CustomizationFormText = "收件人城市";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(315, 32);
            this.layoutControlItem16.Text = "收件人城市";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtreceiver_phone;
            this.layoutControlItem18.CustomizationFormText = "收件人电话";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 266);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(715, 28);
            this.layoutControlItem18.Text = "收件人电话";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtreceiver_zipcode;
            this.layoutControlItem17.CustomizationFormText = "收件人邮编";
            this.layoutControlItem17.Location = new System.Drawing.Point(467, 206);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(213, 32);
            this.layoutControlItem17.Text = "邮编";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(28, 17);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtreceiver_province;
            this.layoutControlItem15.CustomizationFormText = "收件人州/省";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 238);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(715, 28);
            this.layoutControlItem15.Text = "收件人州/省";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtreceiver_countrycode;
            this.layoutControlItem21.CustomizationFormText = "二字码";
            this.layoutControlItem21.Location = new System.Drawing.Point(467, 178);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(248, 28);
            this.layoutControlItem21.Text = "二字码";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(42, 17);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtreceiver_address;
            this.layoutControlItem7.CustomizationFormText = "收件地址";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 110);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(102, 110);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(715, 110);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "收件地址";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtreceiver_email;
            this.layoutControlItem32.CustomizationFormText = "收件人Email";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(467, 28);
            this.layoutControlItem32.Text = "收件人Email";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.btnReceiverZip;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(680, 206);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(35, 0);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(35, 32);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(35, 32);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(715, 12);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.txtreceiver_suburb;
            this.layoutControlItem55.Location = new System.Drawing.Point(315, 206);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(152, 32);
            this.layoutControlItem55.Text = "区(U)";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(33, 17);
            this.layoutControlItem55.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.txtreceiver_eori;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 350);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(715, 28);
            this.layoutControlItem62.Text = "收件EORI号";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(84, 17);
            // 
            // txt_receiver_taxno
            // 
            this.txt_receiver_taxno.Control = this.txtreceiver_taxno;
            this.txt_receiver_taxno.CustomizationFormText = "收件人税号";
            this.txt_receiver_taxno.Location = new System.Drawing.Point(0, 322);
            this.txt_receiver_taxno.Name = "txt_receiver_taxno";
            this.txt_receiver_taxno.Size = new System.Drawing.Size(467, 28);
            this.txt_receiver_taxno.Text = "收件VAT号";
            this.txt_receiver_taxno.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.txtreceiver_houseno;
            this.layoutControlItem61.Location = new System.Drawing.Point(467, 294);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(248, 28);
            this.layoutControlItem61.Text = "收件人门牌号";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(84, 17);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.txtreceiver_address_code;
            this.layoutControlItem73.Location = new System.Drawing.Point(467, 322);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(248, 28);
            this.layoutControlItem73.Text = "收件地址简码";
            this.layoutControlItem73.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.btnReset;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(1225, 834);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(129, 0);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(129, 32);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(129, 32);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tbcInfo;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 424);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1354, 410);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.btnSave;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(1091, 834);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(134, 0);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(134, 32);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(134, 32);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.txtlabel_file_type;
            this.layoutControlItem44.CustomizationFormText = "标签文件类型";
            this.layoutControlItem44.Location = new System.Drawing.Point(199, 834);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(211, 0);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(211, 30);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(211, 32);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "标签文件类型";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.txtlabel_pagezise;
            this.layoutControlItem41.CustomizationFormText = "标签尺寸";
            this.layoutControlItem41.Location = new System.Drawing.Point(410, 834);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(242, 0);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(242, 30);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(242, 32);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "标签尺寸";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.chkisPrintLabel;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(652, 834);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(85, 32);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.chkPrintInvoice;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(907, 834);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(85, 32);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 834);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(199, 32);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.chkarchive;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(737, 834);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(85, 32);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.chkreport;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(822, 834);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(85, 28);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(85, 32);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.btnTariff;
            this.layoutControlItem71.Location = new System.Drawing.Point(992, 834);
            this.layoutControlItem71.MaxSize = new System.Drawing.Size(99, 32);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(99, 32);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(99, 32);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.Text = "预估关税";
            this.layoutControlItem71.TextVisible = false;
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.dockPanel1, true);
            this.dockPanel1.ID = new System.Guid("dad1bd29-b29b-4302-8a02-b55171ff7666");
            this.dockPanel1.Location = new System.Drawing.Point(912, 0);
            this.dockPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(496, 200);
            this.ocrPasteControl2.SetPasteText(this.dockPanel1, true);
            this.ocrPasteControl3.SetPasteText(this.dockPanel1, true);
            this.ocrPasteControl1.SetPasteText(this.dockPanel1, true);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(567, 886);
            this.dockPanel1.TabStop = false;
            this.dockPanel1.Text = "制单日志";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl4);
            this.enterNextControlExtender1.SetEnterNext(this.dockPanel1_Container, true);
            this.dockPanel1_Container.Location = new System.Drawing.Point(6, 28);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.ocrPasteControl1.SetPasteText(this.dockPanel1_Container, true);
            this.ocrPasteControl2.SetPasteText(this.dockPanel1_Container, true);
            this.ocrPasteControl3.SetPasteText(this.dockPanel1_Container, true);
            this.dockPanel1_Container.Size = new System.Drawing.Size(557, 854);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.frm_TaskList1);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl4, true);
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl4.Name = "layoutControl4";
            this.ocrPasteControl3.SetPasteText(this.layoutControl4, true);
            this.ocrPasteControl2.SetPasteText(this.layoutControl4, true);
            this.ocrPasteControl1.SetPasteText(this.layoutControl4, true);
            this.layoutControl4.Root = this.layoutControlGroup6;
            this.layoutControl4.Size = new System.Drawing.Size(557, 854);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // frm_TaskList1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.frm_TaskList1, true);
            this.frm_TaskList1.Location = new System.Drawing.Point(2, 2);
            this.frm_TaskList1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.frm_TaskList1.Name = "frm_TaskList1";
            this.ocrPasteControl2.SetPasteText(this.frm_TaskList1, true);
            this.ocrPasteControl3.SetPasteText(this.frm_TaskList1, true);
            this.ocrPasteControl1.SetPasteText(this.frm_TaskList1, true);
            this.frm_TaskList1.Size = new System.Drawing.Size(553, 850);
            this.frm_TaskList1.TabIndex = 4;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem48});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup6.Size = new System.Drawing.Size(557, 854);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.frm_TaskList1;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(557, 854);
            this.layoutControlItem48.TextVisible = false;
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.dockPanel1);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.hideContainerRight, true);
            this.hideContainerRight.Location = new System.Drawing.Point(1374, 0);
            this.hideContainerRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hideContainerRight.Name = "hideContainerRight";
            this.ocrPasteControl1.SetPasteText(this.hideContainerRight, true);
            this.ocrPasteControl2.SetPasteText(this.hideContainerRight, true);
            this.ocrPasteControl3.SetPasteText(this.hideContainerRight, true);
            this.hideContainerRight.Size = new System.Drawing.Size(23, 886);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.Form = this;
        }
    }
}
