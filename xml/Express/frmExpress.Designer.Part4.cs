/*
 * Sets up part of the form's controls. This covers two account lookup editors with one-column
 * popup grids, the delivery-confirmation radio group and the Saturday-delivery check box, and the
 * layout items that position fields in the root group. It also builds the invoice tab's layout
 * control and its charge editors. The three charge editors share one EditValueChanged handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common;
using DevExpress.LookAndFeel;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System.ServiceModel;
using GlobalControl.WCF;
using GalvaDex.Model;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.Utils.Menu;
using GlobalControl;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using GalvaDex.LocalSettings;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraRichEdit.API.Native;
using static DevExpress.XtraReports.Design.CommandProcessors.AddGroupByEntryCommandProcessor;
using GalvaDex.PrintClient;
using DevExpress.XtraReports.UI;
using DevExpress.Data;
using DevExpress.XtraReports.Design.CommandProcessors;
using DXDataEditor = DevExpress.XtraEditors.BaseEdit;
#pragma warning disable CS8618

namespace xml.Express
{
    public partial class frmExpress : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only assigns properties and wires handlers on fields that must already exist. Running it
        /// before those controls are constructed would throw on the first null field.
        /// </summary>
        private void InitializeComponentPart4()
        {
            GlobalControl.ValidateExtender.RegexContext regexContext1 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext2 = new GlobalControl.ValidateExtender.RegexContext();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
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
            // 
            // txtbill_account
            // 
            this.txtbill_account.Properties.NullText = "";
            this.txtbill_account.Properties.PopupView = this.customGridView13;
            this.txtbill_account.Properties.ShowFooter = false;
            this.txtbill_account.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtbill_account.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtbill_account_Properties_ButtonClick);
            this.txtbill_account.Size = new System.Drawing.Size(322, 24);
            this.txtbill_account.StyleController = this.layoutControl2;
            this.txtbill_account.TabIndex = 42;
            this.txtbill_account.Enter += new System.EventHandler(this.txtbill_account_Enter);
            this.txtbill_account.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbill_account_KeyDown);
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
            this.gridColumn26.VisibleIndex = 0;
            // 
            // txtbill_duty_account
            // 
            this.txtbill_duty_account.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtbill_duty_account, true);
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtbill_duty_account, regexContext1);
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtbill_duty_account, regexContext2);
            this.txtbill_duty_account.Location = new System.Drawing.Point(813, 96);
            this.txtbill_duty_account.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtbill_duty_account.Name = "txtbill_duty_account";
            this.ocrPasteControl1.SetPasteText(this.txtbill_duty_account, true);
            this.ocrPasteExtender1.SetPasteText(this.txtbill_duty_account, true);
            this.txtbill_duty_account.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "(E)", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtbill_duty_account.Properties.NullText = "";
            this.txtbill_duty_account.Properties.PopupView = this.customGridView14;
            this.txtbill_duty_account.Properties.ShowFooter = false;
            this.txtbill_duty_account.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtbill_duty_account.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtbill_duty_account_Properties_ButtonClick);
            this.txtbill_duty_account.Size = new System.Drawing.Size(322, 24);
            this.txtbill_duty_account.StyleController = this.layoutControl2;
            this.txtbill_duty_account.TabIndex = 44;
            this.txtbill_duty_account.Enter += new System.EventHandler(this.txtbill_duty_account_Enter);
            this.txtbill_duty_account.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbill_duty_account_KeyDown);
            // 
            // customGridView14
            // 
            this.customGridView14.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27});
            this.customGridView14.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.customGridView14.Name = "customGridView14";
            this.customGridView14.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView14.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "账号";
            this.gridColumn27.FieldName = "account";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            // 
            // rdgdelivery_confirm
            // 
            this.rdgdelivery_confirm.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.rdgdelivery_confirm, true);
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.rdgdelivery_confirm, regexContext3);
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.rdgdelivery_confirm, regexContext4);
            this.rdgdelivery_confirm.Location = new System.Drawing.Point(899, 180);
            this.rdgdelivery_confirm.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rdgdelivery_confirm.Name = "rdgdelivery_confirm";
            this.ocrPasteExtender1.SetPasteText(this.rdgdelivery_confirm, true);
            this.ocrPasteControl1.SetPasteText(this.rdgdelivery_confirm, true);
            this.rdgdelivery_confirm.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rdgdelivery_confirm.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "无"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "要求签名"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "要求成人签名")});
            this.rdgdelivery_confirm.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.rdgdelivery_confirm.Size = new System.Drawing.Size(236, 27);
            this.rdgdelivery_confirm.StyleController = this.layoutControl2;
            this.rdgdelivery_confirm.TabIndex = 50;
            // 
            // chk_saturday_delivery
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chk_saturday_delivery, true);
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.chk_saturday_delivery, regexContext5);
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.chk_saturday_delivery, regexContext6);
            this.chk_saturday_delivery.Location = new System.Drawing.Point(756, 183);
            this.chk_saturday_delivery.Name = "chk_saturday_delivery";
            this.ocrPasteControl1.SetPasteText(this.chk_saturday_delivery, true);
            this.ocrPasteExtender1.SetPasteText(this.chk_saturday_delivery, true);
            this.chk_saturday_delivery.Properties.AllowFocused = false;
            this.chk_saturday_delivery.Properties.Caption = "周六派送";
            this.chk_saturday_delivery.Size = new System.Drawing.Size(78, 21);
            this.chk_saturday_delivery.StyleController = this.layoutControl2;
            this.chk_saturday_delivery.TabIndex = 53;
            this.chk_saturday_delivery.ToolTip = "UPS专用";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem25,
            this.layoutControlItem19,
            this.layoutControlItem22,
            this.layoutControlItem24,
            this.emptySpaceItem2,
            this.layoutControlItem50,
            this.layoutControlItem46,
            this.layoutControlItem79,
            this.layoutControlItem3,
            this.layoutControlItem72,
            this.emptySpaceItem1,
            this.layoutControlItem14,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem61,
            this.lyapi_service_code,
            this.layoutControlItem70,
            this.layoutControlItem71,
            this.layoutControlItem26,
            this.layoutControlItem54,
            this.lyDeliveryConfirm,
            this.layoutControlItem68,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutControlItem80,
            this.layoutControlItem90,
            this.layoutControlItem93});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1147, 281);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txtrefno;
            this.layoutControlItem23.CustomizationFormText = "参考号";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(573, 28);
            this.layoutControlItem23.Text = "参考号";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.txtdeclared_currency;
            this.layoutControlItem25.CustomizationFormText = "币种";
            this.layoutControlItem25.Location = new System.Drawing.Point(235, 84);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(338, 28);
            this.layoutControlItem25.Text = "币种";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txtdg_content_id;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem19.CustomizationFormText = "带电";
            this.layoutControlItem19.Location = new System.Drawing.Point(351, 112);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(222, 31);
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
            this.layoutControlItem22.Size = new System.Drawing.Size(235, 28);
            this.layoutControlItem22.Text = "申报价值";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.txtcargo_type;
            this.layoutControlItem24.CustomizationFormText = "货物类型";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(351, 31);
            this.layoutControlItem24.Text = "包裹类型";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(84, 17);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 251);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1127, 10);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.txtrefno1;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(573, 28);
            this.layoutControlItem50.Text = "参考号1";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txtquantity;
            this.layoutControlItem46.CustomizationFormText = "件数";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(157, 28);
            this.layoutControlItem46.Text = "件数";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.btnvolume;
            this.layoutControlItem79.Location = new System.Drawing.Point(157, 56);
            this.layoutControlItem79.MaxSize = new System.Drawing.Size(78, 0);
            this.layoutControlItem79.MinSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(78, 28);
            this.layoutControlItem79.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem79.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtweight;
            this.layoutControlItem3.CustomizationFormText = "重量";
            this.layoutControlItem3.Location = new System.Drawing.Point(235, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(169, 28);
            this.layoutControlItem3.Text = "重量";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.cmb_weightUnit;
            this.layoutControlItem72.CustomizationFormText = "重量";
            this.layoutControlItem72.Location = new System.Drawing.Point(404, 56);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(169, 28);
            this.layoutControlItem72.Text = "重量单位";
            this.layoutControlItem72.TextSize = new System.Drawing.Size(84, 17);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(573, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(554, 28);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txtproduct_code;
            this.layoutControlItem14.CustomizationFormText = "运输方式";
            this.layoutControlItem14.Location = new System.Drawing.Point(573, 28);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(554, 28);
            this.layoutControlItem14.Text = "收货产品";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(56, 17);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.txtbill_paymenttype;
            this.layoutControlItem27.CustomizationFormText = "运费支付方式";
            this.layoutControlItem27.Location = new System.Drawing.Point(573, 56);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(195, 28);
            this.layoutControlItem27.Text = "运费支付方式";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(84, 17);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.txtbill_account;
            this.layoutControlItem28.CustomizationFormText = "账号";
            this.layoutControlItem28.Location = new System.Drawing.Point(768, 56);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(359, 28);
            this.layoutControlItem28.Text = "账号";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(28, 17);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.txtbill_duty_paymenttype;
            this.layoutControlItem29.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem29.CustomizationFormText = "关税支付方式";
            this.layoutControlItem29.Location = new System.Drawing.Point(573, 84);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(195, 28);
            this.layoutControlItem29.Text = "关税支付方式";
            this.layoutControlItem29.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(84, 17);
            this.layoutControlItem29.TextToControlDistance = 5;
            this.layoutControlItem29.TrimClientAreaToControl = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtbill_duty_account;
            this.layoutControlItem30.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem30.CustomizationFormText = "账号";
            this.layoutControlItem30.Location = new System.Drawing.Point(768, 84);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(359, 28);
            this.layoutControlItem30.Text = "账号";
            this.layoutControlItem30.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(28, 17);
            this.layoutControlItem30.TextToControlDistance = 5;
            this.layoutControlItem30.TrimClientAreaToControl = false;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.txtchannel_code;
            this.layoutControlItem61.CustomizationFormText = "出货渠道";
            this.layoutControlItem61.Location = new System.Drawing.Point(573, 112);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(265, 28);
            this.layoutControlItem61.Text = "出货渠道";
            this.layoutControlItem61.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem61.TextSize = new System.Drawing.Size(56, 17);
            this.layoutControlItem61.TextToControlDistance = 5;
            // 
            // lyapi_service_code
            // 
            this.lyapi_service_code.Control = this.txtapi_service_code;
            this.lyapi_service_code.Location = new System.Drawing.Point(838, 112);
            this.lyapi_service_code.Name = "lyapi_service_code";
            this.lyapi_service_code.Size = new System.Drawing.Size(289, 28);
            this.lyapi_service_code.Text = "服务   ";
            this.lyapi_service_code.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyapi_service_code.TextSize = new System.Drawing.Size(40, 17);
            this.lyapi_service_code.TextToControlDistance = 5;
            this.lyapi_service_code.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.cmb_FreightClass;
            this.layoutControlItem70.CustomizationFormText = "Freight Class";
            this.layoutControlItem70.Location = new System.Drawing.Point(573, 140);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(265, 28);
            this.layoutControlItem70.Text = "Freight Class";
            this.layoutControlItem70.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem70.TextSize = new System.Drawing.Size(76, 17);
            this.layoutControlItem70.TextToControlDistance = 5;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.spin_DimWeight;
            this.layoutControlItem71.CustomizationFormText = "体积重(KG)";
            this.layoutControlItem71.Location = new System.Drawing.Point(838, 140);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(289, 28);
            this.layoutControlItem71.Text = "体积重";
            this.layoutControlItem71.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem71.TextSize = new System.Drawing.Size(42, 17);
            this.layoutControlItem71.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.txtcontents;
            this.layoutControlItem26.CustomizationFormText = "品名";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(573, 87);
            this.layoutControlItem26.Text = "品名";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.chkspecial_exception;
            this.layoutControlItem54.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem54.Location = new System.Drawing.Point(573, 168);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(171, 31);
            this.layoutControlItem54.TextVisible = false;
            this.layoutControlItem54.TrimClientAreaToControl = false;
            // 
            // lyDeliveryConfirm
            // 
            this.lyDeliveryConfirm.Control = this.rdgdelivery_confirm;
            this.lyDeliveryConfirm.CustomizationFormText = "交付确认";
            this.lyDeliveryConfirm.Location = new System.Drawing.Point(826, 168);
            this.lyDeliveryConfirm.Name = "lyDeliveryConfirm";
            this.lyDeliveryConfirm.Size = new System.Drawing.Size(301, 31);
            this.lyDeliveryConfirm.Text = "交付确认";
            this.lyDeliveryConfirm.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lyDeliveryConfirm.TextSize = new System.Drawing.Size(56, 17);
            this.lyDeliveryConfirm.TextToControlDistance = 5;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.lbFillInvoice;
            this.layoutControlItem68.CustomizationFormText = "layoutControlItem68";
            this.layoutControlItem68.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(353, 21);
            this.layoutControlItem68.Text = " ";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(84, 17);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(353, 230);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 18);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 18);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(220, 21);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(573, 230);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 18);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 18);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(554, 21);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.txtexport_customs_type;
            this.layoutControlItem80.Location = new System.Drawing.Point(573, 199);
            this.layoutControlItem80.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem80.MinSize = new System.Drawing.Size(131, 29);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(276, 31);
            this.layoutControlItem80.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem80.Text = "出口报关方式";
            this.layoutControlItem80.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem80.TextSize = new System.Drawing.Size(84, 17);
            this.layoutControlItem80.TextToControlDistance = 5;
            // 
            // layoutControlItem90
            // 
            this.layoutControlItem90.Control = this.txtcommercial_mode;
            this.layoutControlItem90.Location = new System.Drawing.Point(849, 199);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(278, 31);
            this.layoutControlItem90.Text = "商业清关模式";
            this.layoutControlItem90.TextSize = new System.Drawing.Size(84, 17);
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.chk_saturday_delivery;
            this.layoutControlItem93.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem93.Location = new System.Drawing.Point(744, 168);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(82, 31);
            this.layoutControlItem93.TextVisible = false;
            this.layoutControlItem93.TrimClientAreaToControl = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl3);
            this.enterNextControlExtender1.SetEnterNext(this.xtraTabPage2, true);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.ocrPasteExtender1.SetPasteText(this.xtraTabPage2, true);
            this.ocrPasteControl1.SetPasteText(this.xtraTabPage2, true);
            this.xtraTabPage2.Size = new System.Drawing.Size(1164, 210);
            this.xtraTabPage2.Text = "发票信息(Ctrl+F2)";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.btnHtsCode);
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
            this.layoutControl3.Controls.Add(this.txtother_fee_instructions);
            this.layoutControl3.Controls.Add(this.txtdiscount_charges);
            this.layoutControl3.Controls.Add(this.btnOptimizeInvoice);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl3, true);
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(65, 430, 650, 619);
            this.ocrPasteExtender1.SetPasteText(this.layoutControl3, true);
            this.ocrPasteControl1.SetPasteText(this.layoutControl3, true);
            this.layoutControl3.Root = this.layoutControlGroup4;
            this.layoutControl3.Size = new System.Drawing.Size(1164, 210);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // btnHtsCode
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btnHtsCode, true);
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.btnHtsCode, regexContext7);
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.btnHtsCode, regexContext8);
            this.btnHtsCode.Location = new System.Drawing.Point(984, 108);
            this.btnHtsCode.Margin = new System.Windows.Forms.Padding(0);
            this.btnHtsCode.MaximumSize = new System.Drawing.Size(104, 24);
            this.btnHtsCode.Name = "btnHtsCode";
            this.ocrPasteControl1.SetPasteText(this.btnHtsCode, true);
            this.ocrPasteExtender1.SetPasteText(this.btnHtsCode, true);
            this.btnHtsCode.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnHtsCode.Size = new System.Drawing.Size(104, 24);
            this.btnHtsCode.StyleController = this.layoutControl3;
            this.btnHtsCode.TabIndex = 68;
            this.btnHtsCode.Text = "CPSC HTS 查询";
            this.btnHtsCode.ToolTip = "CPSC 标记/监管的 HTS 编码查询";
            this.btnHtsCode.Click += new System.EventHandler(this.btnHtsCode_Click);
            // 
            // txtinsurance_charges
            // 
            this.txtinsurance_charges.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtinsurance_charges, true);
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtinsurance_charges, regexContext9);
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtinsurance_charges, regexContext10);
            this.txtinsurance_charges.Location = new System.Drawing.Point(919, 36);
            this.txtinsurance_charges.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtinsurance_charges.MaximumSize = new System.Drawing.Size(96, 0);
            this.txtinsurance_charges.Name = "txtinsurance_charges";
            this.ocrPasteControl1.SetPasteText(this.txtinsurance_charges, true);
            this.ocrPasteExtender1.SetPasteText(this.txtinsurance_charges, true);
            this.txtinsurance_charges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtinsurance_charges.Properties.DisplayFormat.FormatString = "0.000";
            this.txtinsurance_charges.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtinsurance_charges.Properties.MaskSettings.Set("mask", "n3");
            this.txtinsurance_charges.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtinsurance_charges.Size = new System.Drawing.Size(96, 24);
            this.txtinsurance_charges.StyleController = this.layoutControl3;
            this.txtinsurance_charges.TabIndex = 64;
            this.txtinsurance_charges.EditValueChanged += new System.EventHandler(this.invoice_charges_EditValueChanged);
            // 
            // lbAmount
            // 
            this.lbAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold);
            this.lbAmount.Appearance.Options.UseFont = true;
            this.enterNextControlExtender1.SetEnterNext(this.lbAmount, true);
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.lbAmount, regexContext11);
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.lbAmount, regexContext12);
            this.lbAmount.Location = new System.Drawing.Point(845, 108);
            this.lbAmount.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.lbAmount.MaximumSize = new System.Drawing.Size(180, 0);
            this.lbAmount.Name = "lbAmount";
            this.ocrPasteControl1.SetPasteText(this.lbAmount, true);
            this.ocrPasteExtender1.SetPasteText(this.lbAmount, true);
            this.lbAmount.Size = new System.Drawing.Size(115, 17);
            this.lbAmount.StyleController = this.layoutControl3;
            this.lbAmount.TabIndex = 57;
            this.lbAmount.Text = "发票总额：0.000";
            // 
            // txtfreight_charges
            // 
            this.txtfreight_charges.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtfreight_charges, true);
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtfreight_charges, regexContext13);
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtfreight_charges, regexContext14);
            this.txtfreight_charges.Location = new System.Drawing.Point(919, 12);
            this.txtfreight_charges.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtfreight_charges.MaximumSize = new System.Drawing.Size(96, 0);
            this.txtfreight_charges.Name = "txtfreight_charges";
            this.ocrPasteControl1.SetPasteText(this.txtfreight_charges, true);
            this.ocrPasteExtender1.SetPasteText(this.txtfreight_charges, true);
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
            this.txtfreight_charges.Size = new System.Drawing.Size(96, 24);
            this.txtfreight_charges.StyleController = this.layoutControl3;
            this.txtfreight_charges.TabIndex = 62;
            this.txtfreight_charges.EditValueChanged += new System.EventHandler(this.invoice_charges_EditValueChanged);
            // 
            // txtother_charges
            // 
            this.txtother_charges.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.txtother_charges, true);
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.txtother_charges, regexContext15);
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.txtother_charges, regexContext16);
            this.txtother_charges.Location = new System.Drawing.Point(919, 60);
            this.txtother_charges.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.txtother_charges.MaximumSize = new System.Drawing.Size(96, 0);
            this.txtother_charges.Name = "txtother_charges";
            this.ocrPasteControl1.SetPasteText(this.txtother_charges, true);
            this.ocrPasteExtender1.SetPasteText(this.txtother_charges, true);
            this.txtother_charges.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtother_charges.Properties.DisplayFormat.FormatString = "0.000";
            this.txtother_charges.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtother_charges.Properties.MaskSettings.Set("mask", "n3");
            this.txtother_charges.Properties.MaxValue = new decimal(new int[] {
            268435455,
            1042612833,
            542101086,
            0});
            this.txtother_charges.Size = new System.Drawing.Size(89, 24);
            this.txtother_charges.StyleController = this.layoutControl3;
            this.txtother_charges.TabIndex = 65;
            this.txtother_charges.EditValueChanged += new System.EventHandler(this.invoice_charges_EditValueChanged);
            // 
            // btnInvoiceFile
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btnInvoiceFile, true);
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.btnInvoiceFile, regexContext17);
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.btnInvoiceFile, regexContext18);
            this.btnInvoiceFile.Location = new System.Drawing.Point(591, 12);
            this.btnInvoiceFile.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnInvoiceFile.Name = "btnInvoiceFile";
            this.ocrPasteExtender1.SetPasteText(this.btnInvoiceFile, true);
            this.ocrPasteControl1.SetPasteText(this.btnInvoiceFile, true);
            this.btnInvoiceFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnInvoiceFile.Size = new System.Drawing.Size(250, 24);
            this.btnInvoiceFile.StyleController = this.layoutControl3;
            this.btnInvoiceFile.TabIndex = 54;
            this.btnInvoiceFile.Click += new System.EventHandler(this.btnInvoiceFile_Click);
            // 
            // radcustom_form_type
            // 
            this.radcustom_form_type.EditValue = "COMMERCIAL_INVOICE";
            this.enterNextControlExtender1.SetEnterNext(this.radcustom_form_type, true);
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.radcustom_form_type, regexContext19);
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.radcustom_form_type, regexContext20);
            this.radcustom_form_type.Location = new System.Drawing.Point(668, 40);
            this.radcustom_form_type.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.radcustom_form_type.Name = "radcustom_form_type";
            this.ocrPasteExtender1.SetPasteText(this.radcustom_form_type, true);
            this.ocrPasteControl1.SetPasteText(this.radcustom_form_type, true);
            this.radcustom_form_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PRO_FORMA_INVOICE", "形式发票"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("COMMERCIAL_INVOICE", "商业发票")});
            this.radcustom_form_type.Size = new System.Drawing.Size(173, 27);
            this.radcustom_form_type.StyleController = this.layoutControl3;
            this.radcustom_form_type.TabIndex = 58;
            // 
            // chkenable_paperless
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chkenable_paperless, true);
            regexContext21.EmptyMsg = null;
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender1.SetError(this.chkenable_paperless, regexContext21);
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.userDXValidateExtender2.SetError(this.chkenable_paperless, regexContext22);
            this.chkenable_paperless.EditValue = true;
            this.chkenable_paperless.Location = new System.Drawing.Point(488, 43);
            this.chkenable_paperless.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.chkenable_paperless.Name = "chkenable_paperless";
            this.ocrPasteControl1.SetPasteText(this.chkenable_paperless, true);
            this.ocrPasteExtender1.SetPasteText(this.chkenable_paperless, true);
            this.chkenable_paperless.Properties.Caption = "启用无纸化（电子发票）";
            this.chkenable_paperless.Size = new System.Drawing.Size(176, 21);
        }
    }
}
