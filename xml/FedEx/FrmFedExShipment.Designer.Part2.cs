/*
 * Second half of the shipment form's control setup: it places the query, reference, print and
 * item-grid controls, and wires their events to the shared extenders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using xml.Controls;
using GlobalControl.ValidateExtender;
using DevExpress.XtraGrid.Views.Grid;

namespace xml.FedEx
{
    public partial class FrmFedExShipment : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            // 
            // btn_Select
            // 
            RegexContext regexContext1 = new RegexContext();
            regexContext1.EmptyMsg = null;
            regexContext1.ErrMsg = null;
            regexContext1.RegexExpression = null;
            regexContext1.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_Select, regexContext1);
            this.btn_Select.Location = new System.Drawing.Point(787, 43);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.ocrPasteControl1.SetPasteText(this.btn_Select, true);
            this.btn_Select.Size = new System.Drawing.Size(47, 22);
            this.btn_Select.StyleController = this.layoutControl1;
            this.btn_Select.TabIndex = 63;
            this.btn_Select.Text = "查询";
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // txt_Fedex_Pre_code1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_Fedex_Pre_code1, true);
            RegexContext regexContext2 = new RegexContext();
            regexContext2.EmptyMsg = null;
            regexContext2.ErrMsg = null;
            regexContext2.RegexExpression = null;
            regexContext2.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_Fedex_Pre_code1, regexContext2);
            this.txt_Fedex_Pre_code1.Location = new System.Drawing.Point(650, 43);
            this.txt_Fedex_Pre_code1.Name = "txt_Fedex_Pre_code1";
            this.ocrPasteControl1.SetPasteText(this.txt_Fedex_Pre_code1, true);
            this.txt_Fedex_Pre_code1.Size = new System.Drawing.Size(113, 20);
            this.txt_Fedex_Pre_code1.StyleController = this.layoutControl1;
            this.txt_Fedex_Pre_code1.TabIndex = 62;
            // 
            // txt_ReferenceNumber1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_ReferenceNumber1, true);
            RegexContext regexContext3 = new RegexContext();
            regexContext3.EmptyMsg = null;
            regexContext3.ErrMsg = null;
            regexContext3.RegexExpression = null;
            regexContext3.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_ReferenceNumber1, regexContext3);
            this.txt_ReferenceNumber1.Location = new System.Drawing.Point(482, 43);
            this.txt_ReferenceNumber1.Name = "txt_ReferenceNumber1";
            this.ocrPasteControl1.SetPasteText(this.txt_ReferenceNumber1, true);
            this.txt_ReferenceNumber1.Size = new System.Drawing.Size(113, 20);
            this.txt_ReferenceNumber1.StyleController = this.layoutControl1;
            this.txt_ReferenceNumber1.TabIndex = 61;
            // 
            // cmd_State
            // 
            this.cmd_State.EditValue = "未发";
            this.enterNextControlExtender1.SetEnterNext(this.cmd_State, true);
            RegexContext regexContext4 = new RegexContext();
            regexContext4.EmptyMsg = null;
            regexContext4.ErrMsg = null;
            regexContext4.RegexExpression = null;
            regexContext4.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmd_State, regexContext4);
            this.cmd_State.Location = new System.Drawing.Point(314, 43);
            this.cmd_State.Name = "cmd_State";
            this.ocrPasteControl1.SetPasteText(this.cmd_State, true);
            this.cmd_State.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.cmd_State.Properties.Appearance.Options.UseForeColor = true;
            this.cmd_State.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmd_State.Properties.Items.AddRange(new object[] {
            "未发",
            "已发"});
            this.cmd_State.Size = new System.Drawing.Size(113, 20);
            this.cmd_State.StyleController = this.layoutControl1;
            this.cmd_State.TabIndex = 60;
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.enterNextControlExtender1.SetEnterNext(this.dateEdit2, true);
            RegexContext regexContext5 = new RegexContext();
            regexContext5.EmptyMsg = null;
            regexContext5.ErrMsg = null;
            regexContext5.RegexExpression = null;
            regexContext5.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.dateEdit2, regexContext5);
            this.dateEdit2.Location = new System.Drawing.Point(205, 43);
            this.dateEdit2.Name = "dateEdit2";
            this.ocrPasteControl1.SetPasteText(this.dateEdit2, true);
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit2.Properties.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateEdit2.Size = new System.Drawing.Size(54, 20);
            this.dateEdit2.StyleController = this.layoutControl1;
            this.dateEdit2.TabIndex = 59;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.enterNextControlExtender1.SetEnterNext(this.dateEdit1, true);
            RegexContext regexContext6 = new RegexContext();
            regexContext6.EmptyMsg = null;
            regexContext6.ErrMsg = null;
            regexContext6.RegexExpression = null;
            regexContext6.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.dateEdit1, regexContext6);
            this.dateEdit1.Location = new System.Drawing.Point(71, 43);
            this.dateEdit1.Name = "dateEdit1";
            this.ocrPasteControl1.SetPasteText(this.dateEdit1, true);
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit1.Properties.MinValue = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dateEdit1.Size = new System.Drawing.Size(113, 20);
            this.dateEdit1.StyleController = this.layoutControl1;
            this.dateEdit1.TabIndex = 58;
            // 
            // txtdg_content_id
            // 
            this.txtdg_content_id.AutoProcessNewValue = false;
            this.enterNextControlExtender1.SetEnterNext(this.txtdg_content_id, true);
            RegexContext regexContext7 = new RegexContext();
            regexContext7.EmptyMsg = null;
            regexContext7.ErrMsg = null;
            regexContext7.RegexExpression = null;
            regexContext7.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txtdg_content_id, regexContext7);
            this.txtdg_content_id.Location = new System.Drawing.Point(83, 529);
            this.txtdg_content_id.Name = "txtdg_content_id";
            this.ocrPasteControl1.SetPasteText(this.txtdg_content_id, true);
            this.txtdg_content_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtdg_content_id.Properties.NullText = "";
            this.txtdg_content_id.Properties.PopupView = this.customGridView4;
            this.txtdg_content_id.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.txtdg_content_id.Size = new System.Drawing.Size(323, 20);
            this.txtdg_content_id.StyleController = this.layoutControl1;
            this.txtdg_content_id.TabIndex = 30;
            // 
            // customGridView4
            // 
            this.customGridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn59,
            this.gridColumn60});
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "电池类型";
            this.gridColumn59.FieldName = "type";
            this.gridColumn59.MaxWidth = 100;
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 0;
            this.gridColumn59.Width = 100;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "电池金句";
            this.gridColumn60.FieldName = "cmemo";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 1;
            this.gridColumn60.Width = 284;
            // 
            // btnPackage
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btnPackage, true);
            RegexContext regexContext8 = new RegexContext();
            regexContext8.EmptyMsg = null;
            regexContext8.ErrMsg = null;
            regexContext8.RegexExpression = null;
            regexContext8.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btnPackage, regexContext8);
            this.btnPackage.Location = new System.Drawing.Point(160, 479);
            this.btnPackage.Name = "btnPackage";
            this.ocrPasteControl1.SetPasteText(this.btnPackage, true);
            this.btnPackage.Size = new System.Drawing.Size(84, 22);
            this.btnPackage.StyleController = this.layoutControl1;
            this.btnPackage.TabIndex = 75;
            this.btnPackage.TabStop = false;
            this.btnPackage.Text = "录入材积(&M)";
            this.btnPackage.Click += new System.EventHandler(this.btnPackage_Click);
            this.btnPackage.Paint += new System.Windows.Forms.PaintEventHandler(this.btnPackage_Paint);
            // 
            // ucOutputMessage1
            // 
            this.ucOutputMessage1.Clear = true;
            this.enterNextControlExtender1.SetEnterNext(this.ucOutputMessage1, true);
            this.ucOutputMessage1.FontColor = null;
            this.ucOutputMessage1.FontName = null;
            this.ucOutputMessage1.FontSize = 0D;
            this.ucOutputMessage1.Location = new System.Drawing.Point(20, 714);
            this.ucOutputMessage1.Margin = new System.Windows.Forms.Padding(0);
            this.ucOutputMessage1.MinimumSize = new System.Drawing.Size(0, 100);
            this.ucOutputMessage1.Name = "ucOutputMessage1";
            this.ocrPasteControl1.SetPasteText(this.ucOutputMessage1, true);
            this.ucOutputMessage1.ReforState = false;
            this.ucOutputMessage1.Size = new System.Drawing.Size(780, 100);
            this.ucOutputMessage1.TabIndex = 74;
            this.ucOutputMessage1.TimerState = false;
            // 
            // rd_IsVerification
            // 
            this.rd_IsVerification.EditValue = "NO";
            this.enterNextControlExtender1.SetEnterNext(this.rd_IsVerification, true);
            RegexContext regexContext9 = new RegexContext();
            regexContext9.EmptyMsg = null;
            regexContext9.ErrMsg = null;
            regexContext9.RegexExpression = null;
            regexContext9.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.rd_IsVerification, regexContext9);
            this.rd_IsVerification.Location = new System.Drawing.Point(645, 450);
            this.rd_IsVerification.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.rd_IsVerification.MenuManager = this.barManager1;
            this.rd_IsVerification.MinimumSize = new System.Drawing.Size(0, 23);
            this.rd_IsVerification.Name = "rd_IsVerification";
            this.ocrPasteControl1.SetPasteText(this.rd_IsVerification, true);
            this.rd_IsVerification.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("YES", "YES"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("NO", "NO")});
            this.rd_IsVerification.Size = new System.Drawing.Size(155, 25);
            this.rd_IsVerification.StyleController = this.layoutControl1;
            this.rd_IsVerification.TabIndex = 44;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.restart_UpsShipment, this.del_Ups_Pre});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.enterNextControlExtender1.SetEnterNext(this.barDockControlTop, true);
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.ocrPasteControl1.SetPasteText(this.barDockControlTop, true);
            this.barDockControlTop.Size = new System.Drawing.Size(1031, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.enterNextControlExtender1.SetEnterNext(this.barDockControlBottom, true);
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 813);
            this.barDockControlBottom.Manager = this.barManager1;
            this.ocrPasteControl1.SetPasteText(this.barDockControlBottom, true);
            this.barDockControlBottom.Size = new System.Drawing.Size(1031, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.enterNextControlExtender1.SetEnterNext(this.barDockControlLeft, true);
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.ocrPasteControl1.SetPasteText(this.barDockControlLeft, true);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 813);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.barDockControlRight, true);
            this.barDockControlRight.Location = new System.Drawing.Point(1031, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.ocrPasteControl1.SetPasteText(this.barDockControlRight, true);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 813);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar"});
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.dock_Receiving);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.hideContainerRight, true);
            this.hideContainerRight.Location = new System.Drawing.Point(1011, 0);
            this.hideContainerRight.Name = "hideContainerRight";
            this.ocrPasteControl1.SetPasteText(this.hideContainerRight, true);
            this.hideContainerRight.Size = new System.Drawing.Size(20, 813);
            // 
            // dock_Receiving
            // 
            this.dock_Receiving.Controls.Add(this.dockPanel1_Container);
            this.dock_Receiving.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.dock_Receiving, true);
            this.dock_Receiving.FloatSize = new System.Drawing.Size(460, 630);
            this.dock_Receiving.ID = new System.Guid("9895a8a5-acbf-4e96-b0c6-e0171b10ac3d");
            this.dock_Receiving.Location = new System.Drawing.Point(0, 0);
            this.dock_Receiving.Name = "dock_Receiving";
            this.dock_Receiving.Options.ShowCloseButton = false;
            this.dock_Receiving.OriginalSize = new System.Drawing.Size(665, 200);
            this.ocrPasteControl1.SetPasteText(this.dock_Receiving, true);
            this.dock_Receiving.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dock_Receiving.SavedIndex = 0;
            this.dock_Receiving.Size = new System.Drawing.Size(776, 902);
            this.dock_Receiving.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.pictureViewer);
            this.enterNextControlExtender1.SetEnterNext(this.dockPanel1_Container, true);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.ocrPasteControl1.SetPasteText(this.dockPanel1_Container, true);
            this.dockPanel1_Container.Size = new System.Drawing.Size(656, 746);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // pictureViewer
            // 
            this.pictureViewer.ChangeType = "Fedex";
            this.pictureViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.pictureViewer, true);
            this.pictureViewer.InvocieUrls = null;
            this.pictureViewer.Location = new System.Drawing.Point(0, 0);
            this.pictureViewer.Name = "pictureViewer";
            this.ocrPasteControl1.SetPasteText(this.pictureViewer, true);
            this.pictureViewer.Size = new System.Drawing.Size(656, 746);
            this.pictureViewer.TabIndex = 0;
            this.pictureViewer.WxPictrue = null;
            this.pictureViewer.ShippingByPictureChanged += new Controls.PictureViewer.ShippingByPictureHandler(this.pictureViewer_DHL1_DownTicket);
            this.pictureViewer.IsShippingByPictureChanged += new Controls.PictureViewer.IsShippingByPictureHandler(this.pictureViewer_DHL1_CheckEdit);
            // 
            // restart_UpsShipment
            // 
            this.restart_UpsShipment.Caption = "重新制单";
            this.restart_UpsShipment.Id = 0;
            this.restart_UpsShipment.Name = "restart_UpsShipment";
            this.restart_UpsShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.restart_UpsShipment_ItemClick);
            // 
            // del_Ups_Pre
            // 
            this.del_Ups_Pre.Caption = "删除预录";
            this.del_Ups_Pre.Id = 1;
            this.del_Ups_Pre.Name = "del_Ups_Pre";
            this.del_Ups_Pre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.del_Ups_Pre_ItemClick);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.enterNextControlExtender1.SetEnterNext(this.labelControl7, true);
            RegexContext regexContext10 = new RegexContext();
            regexContext10.EmptyMsg = null;
            regexContext10.ErrMsg = null;
            regexContext10.RegexExpression = null;
            regexContext10.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.labelControl7, regexContext10);
            this.labelControl7.Location = new System.Drawing.Point(816, 175);
            this.labelControl7.Name = "labelControl7";
            this.ocrPasteControl1.SetPasteText(this.labelControl7, true);
            this.labelControl7.Size = new System.Drawing.Size(71, 14);
            this.labelControl7.StyleController = this.layoutControl1;
            this.labelControl7.TabIndex = 49;
            this.labelControl7.Text = "地址验证(F8)";
            this.labelControl7.Click += new System.EventHandler(this.labelControl7_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.enterNextControlExtender1.SetEnterNext(this.labelControl6, true);
            RegexContext regexContext11 = new RegexContext();
            regexContext11.EmptyMsg = null;
            regexContext11.ErrMsg = null;
            regexContext11.RegexExpression = null;
            regexContext11.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.labelControl6, regexContext11);
            this.labelControl6.Location = new System.Drawing.Point(891, 175);
            this.labelControl6.Name = "labelControl6";
            this.ocrPasteControl1.SetPasteText(this.labelControl6, true);
            this.labelControl6.Size = new System.Drawing.Size(71, 14);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 50;
            this.labelControl6.Text = "运费查询(F9)";
            this.labelControl6.Click += new System.EventHandler(this.labelControl6_Click);
            // 
            // cmb_TermsSale
            // 
            this.cmb_TermsSale.EditValue = "";
            this.enterNextControlExtender1.SetEnterNext(this.cmb_TermsSale, true);
            RegexContext regexContext12 = new RegexContext();
            regexContext12.EmptyMsg = null;
            regexContext12.ErrMsg = null;
            regexContext12.RegexExpression = null;
            regexContext12.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_TermsSale, regexContext12);
            this.cmb_TermsSale.Location = new System.Drawing.Point(473, 452);
            this.cmb_TermsSale.MenuManager = this.barManager1;
            this.cmb_TermsSale.Name = "cmb_TermsSale";
            this.ocrPasteControl1.SetPasteText(this.cmb_TermsSale, true);
            this.cmb_TermsSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_TermsSale.Properties.Items.AddRange(new object[] {
            "",
            "DDP ",
            "DDU",
            "DAP",
            "DAT",
            "EXW "});
            this.cmb_TermsSale.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_TermsSale.Size = new System.Drawing.Size(117, 20);
            this.cmb_TermsSale.StyleController = this.layoutControl1;
            this.cmb_TermsSale.TabIndex = 43;
            // 
            // simpleButton1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.simpleButton1, true);
            RegexContext regexContext13 = new RegexContext();
            regexContext13.EmptyMsg = null;
            regexContext13.ErrMsg = null;
            regexContext13.RegexExpression = null;
            regexContext13.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.simpleButton1, regexContext13);
            this.simpleButton1.Location = new System.Drawing.Point(766, 376);
            this.simpleButton1.Name = "simpleButton1";
            this.ocrPasteControl1.SetPasteText(this.simpleButton1, true);
            this.simpleButton1.Size = new System.Drawing.Size(34, 22);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 69;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "查图";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btn_SavePreQuery
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_SavePreQuery, true);
            RegexContext regexContext14 = new RegexContext();
            regexContext14.EmptyMsg = null;
            regexContext14.ErrMsg = null;
            regexContext14.RegexExpression = null;
            regexContext14.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_SavePreQuery, regexContext14);
            this.btn_SavePreQuery.Location = new System.Drawing.Point(866, 400);
            this.btn_SavePreQuery.Name = "btn_SavePreQuery";
            this.ocrPasteControl1.SetPasteText(this.btn_SavePreQuery, true);
            this.btn_SavePreQuery.Size = new System.Drawing.Size(96, 22);
            this.btn_SavePreQuery.StyleController = this.layoutControl1;
            this.btn_SavePreQuery.TabIndex = 55;
            this.btn_SavePreQuery.TabStop = false;
            this.btn_SavePreQuery.Text = "保存预录";
            this.btn_SavePreQuery.Click += new System.EventHandler(this.btn_SavePreQuery_Click);
            // 
            // txt_Fedex_Pre_code
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_Fedex_Pre_code, true);
            RegexContext regexContext15 = new RegexContext();
            regexContext15.EmptyMsg = null;
            regexContext15.ErrMsg = null;
            regexContext15.RegexExpression = null;
            regexContext15.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_Fedex_Pre_code, regexContext15);
            this.txt_Fedex_Pre_code.Location = new System.Drawing.Point(816, 376);
            this.txt_Fedex_Pre_code.Name = "txt_Fedex_Pre_code";
            this.ocrPasteControl1.SetPasteText(this.txt_Fedex_Pre_code, true);
            this.txt_Fedex_Pre_code.Size = new System.Drawing.Size(146, 20);
            this.txt_Fedex_Pre_code.StyleController = this.layoutControl1;
            this.txt_Fedex_Pre_code.TabIndex = 54;
            this.txt_Fedex_Pre_code.TabStop = false;
            // 
            // lbl_Account
            // 
            this.lbl_Account.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lbl_Account.Appearance.Options.UseForeColor = true;
            this.enterNextControlExtender1.SetEnterNext(this.lbl_Account, true);
            RegexContext regexContext16 = new RegexContext();
            regexContext16.EmptyMsg = null;
            regexContext16.ErrMsg = null;
            regexContext16.RegexExpression = null;
            regexContext16.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.lbl_Account, regexContext16);
            this.lbl_Account.Location = new System.Drawing.Point(382, 455);
            this.lbl_Account.Name = "lbl_Account";
            this.ocrPasteControl1.SetPasteText(this.lbl_Account, true);
            this.lbl_Account.Size = new System.Drawing.Size(24, 14);
            this.lbl_Account.StyleController = this.layoutControl1;
            this.lbl_Account.TabIndex = 55;
            this.lbl_Account.Text = "测试";
            // 
            // num_Freight
            // 
            this.num_Freight.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.enterNextControlExtender1.SetEnterNext(this.num_Freight, true);
            RegexContext regexContext17 = new RegexContext();
            regexContext17.EmptyMsg = null;
            regexContext17.ErrMsg = null;
            regexContext17.RegexExpression = null;
            regexContext17.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.num_Freight, regexContext17);
            this.num_Freight.Location = new System.Drawing.Point(83, 553);
            this.num_Freight.Name = "num_Freight";
            this.ocrPasteControl1.SetPasteText(this.num_Freight, true);
            this.num_Freight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.num_Freight.Size = new System.Drawing.Size(323, 20);
            this.num_Freight.StyleController = this.layoutControl1;
            this.num_Freight.TabIndex = 31;
            // 
            // btn_RProvince
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_RProvince, true);
            RegexContext regexContext18 = new RegexContext();
            regexContext18.EmptyMsg = null;
            regexContext18.ErrMsg = null;
            regexContext18.RegexExpression = null;
            regexContext18.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_RProvince, regexContext18);
            this.btn_RProvince.Location = new System.Drawing.Point(667, 264);
            this.btn_RProvince.Name = "btn_RProvince";
            this.ocrPasteControl1.SetPasteText(this.btn_RProvince, true);
            this.btn_RProvince.Size = new System.Drawing.Size(121, 22);
            this.btn_RProvince.StyleController = this.layoutControl1;
            this.btn_RProvince.TabIndex = 51;
            this.btn_RProvince.Text = "省州(&P)";
            this.btn_RProvince.Click += new System.EventHandler(this.btn_RProvince_Click);
            // 
            // cmb_Purpose
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cmb_Purpose, true);
            RegexContext regexContext19 = new RegexContext();
            regexContext19.EmptyMsg = null;
            regexContext19.ErrMsg = null;
            regexContext19.RegexExpression = null;
            regexContext19.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_Purpose, regexContext19);
            this.cmb_Purpose.Location = new System.Drawing.Point(83, 577);
            this.cmb_Purpose.Name = "cmb_Purpose";
            this.ocrPasteControl1.SetPasteText(this.cmb_Purpose, true);
            this.cmb_Purpose.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_Purpose.Properties.Items.AddRange(new object[] {
            "",
            "GIFT",
            "NOT_SOLD",
            "PERSONAL_EFFECTS",
            "REPAIR_AND_RETURN",
            "SAMPLE",
            "SOLD"});
            this.cmb_Purpose.Size = new System.Drawing.Size(323, 20);
            this.cmb_Purpose.StyleController = this.layoutControl1;
            this.cmb_Purpose.TabIndex = 32;
            // 
            // txt_Reference02
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_Reference02, true);
            RegexContext regexContext20 = new RegexContext();
            regexContext20.EmptyMsg = null;
            regexContext20.ErrMsg = null;
            regexContext20.RegexExpression = null;
            regexContext20.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_Reference02, regexContext20);
            this.txt_Reference02.Location = new System.Drawing.Point(645, 402);
            this.txt_Reference02.Name = "txt_Reference02";
            this.ocrPasteControl1.SetPasteText(this.txt_Reference02, true);
            this.txt_Reference02.Properties.MaxLength = 50;
            this.txt_Reference02.Size = new System.Drawing.Size(155, 20);
            this.txt_Reference02.StyleController = this.layoutControl1;
            this.txt_Reference02.TabIndex = 40;
            // 
            // cmb_ReferenceType02
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cmb_ReferenceType02, true);
            RegexContext regexContext21 = new RegexContext();
            regexContext21.EmptyMsg = null;
            regexContext21.ErrMsg = null;
            regexContext21.RegexExpression = null;
            regexContext21.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_ReferenceType02, regexContext21);
            this.cmb_ReferenceType02.Location = new System.Drawing.Point(482, 402);
            this.cmb_ReferenceType02.Name = "cmb_ReferenceType02";
            this.ocrPasteControl1.SetPasteText(this.cmb_ReferenceType02, true);
            this.cmb_ReferenceType02.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ReferenceType02.Properties.Items.AddRange(new object[] {
            "BILL_OF_LADING",
            "CUSTOMER_REFERENCE",
            "DEPARTMENT_NUMBER",
            "ELECTRONIC_PRODUCT_CODE",
            "INTRACOUNTRY_REGULATORY_REFERENCE",
            "INVOICE_NUMBER",
            "P_O_NUMBER",
            "RMA_ASSOCIATION",
            "SHIPMENT_INTEGRITY",
            "STORE_NUMBER"});
            this.cmb_ReferenceType02.Size = new System.Drawing.Size(108, 20);
            this.cmb_ReferenceType02.StyleController = this.layoutControl1;
            this.cmb_ReferenceType02.TabIndex = 39;
            // 
            // chk_CreateXml
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chk_CreateXml, true);
            RegexContext regexContext22 = new RegexContext();
            regexContext22.EmptyMsg = null;
            regexContext22.ErrMsg = null;
            regexContext22.RegexExpression = null;
            regexContext22.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.chk_CreateXml, regexContext22);
            this.chk_CreateXml.Location = new System.Drawing.Point(823, 776);
            this.chk_CreateXml.Name = "chk_CreateXml";
            this.ocrPasteControl1.SetPasteText(this.chk_CreateXml, true);
            this.chk_CreateXml.Properties.Caption = "创建XML(测试用)";
            this.chk_CreateXml.Size = new System.Drawing.Size(132, 19);
            this.chk_CreateXml.StyleController = this.layoutControl1;
            this.chk_CreateXml.TabIndex = 45;
            // 
            // cmb_ReferenceType01
            // 
            this.enterNextControlExtender1.SetEnterNext(this.cmb_ReferenceType01, true);
            RegexContext regexContext23 = new RegexContext();
            regexContext23.EmptyMsg = null;
            regexContext23.ErrMsg = null;
            regexContext23.RegexExpression = null;
            regexContext23.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.cmb_ReferenceType01, regexContext23);
            this.cmb_ReferenceType01.Location = new System.Drawing.Point(482, 376);
            this.cmb_ReferenceType01.Name = "cmb_ReferenceType01";
            this.ocrPasteControl1.SetPasteText(this.cmb_ReferenceType01, true);
            this.cmb_ReferenceType01.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_ReferenceType01.Properties.Items.AddRange(new object[] {
            "BILL_OF_LADING",
            "CUSTOMER_REFERENCE",
            "DEPARTMENT_NUMBER",
            "ELECTRONIC_PRODUCT_CODE",
            "INTRACOUNTRY_REGULATORY_REFERENCE",
            "INVOICE_NUMBER",
            "P_O_NUMBER",
            "RMA_ASSOCIATION",
            "SHIPMENT_INTEGRITY",
            "STORE_NUMBER"});
            this.cmb_ReferenceType01.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmb_ReferenceType01.Size = new System.Drawing.Size(108, 20);
            this.cmb_ReferenceType01.StyleController = this.layoutControl1;
            this.cmb_ReferenceType01.TabIndex = 37;
            // 
            // txt_TinNumber
            // 
            this.enterNextControlExtender1.SetEnterNext(this.txt_TinNumber, true);
            RegexContext regexContext24 = new RegexContext();
            regexContext24.EmptyMsg = null;
            regexContext24.ErrMsg = null;
            regexContext24.RegexExpression = null;
            regexContext24.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_TinNumber, regexContext24);
            this.txt_TinNumber.Location = new System.Drawing.Point(450, 338);
            this.txt_TinNumber.Name = "txt_TinNumber";
            this.ocrPasteControl1.SetPasteText(this.txt_TinNumber, true);
            this.txt_TinNumber.Size = new System.Drawing.Size(214, 20);
            this.txt_TinNumber.StyleController = this.layoutControl1;
            this.txt_TinNumber.TabIndex = 43;
            // 
            // chk_DelSender
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chk_DelSender, true);
            this.chk_DelSender.Location = new System.Drawing.Point(826, 203);
            this.chk_DelSender.Name = "chk_DelSender";
            this.ocrPasteControl1.SetPasteText(this.chk_DelSender, true);
            this.chk_DelSender.Size = new System.Drawing.Size(136, 20);
            this.chk_DelSender.TabIndex = 51;
            this.chk_DelSender.Text = "同时清空发件人";
            this.chk_DelSender.UseVisualStyleBackColor = true;
            // 
            // chk_PrintLabel
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chk_PrintLabel, true);
            RegexContext regexContext25 = new RegexContext();
            regexContext25.EmptyMsg = null;
            regexContext25.ErrMsg = null;
            regexContext25.RegexExpression = null;
            regexContext25.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.chk_PrintLabel, regexContext25);
            this.chk_PrintLabel.Location = new System.Drawing.Point(826, 74);
            this.chk_PrintLabel.Name = "chk_PrintLabel";
            this.ocrPasteControl1.SetPasteText(this.chk_PrintLabel, true);
            this.chk_PrintLabel.Properties.Caption = "打印标签";
            this.chk_PrintLabel.Size = new System.Drawing.Size(136, 19);
            this.chk_PrintLabel.StyleController = this.layoutControl1;
            this.chk_PrintLabel.TabIndex = 46;
            // 
            // chk_PrintInvoice
            // 
            this.enterNextControlExtender1.SetEnterNext(this.chk_PrintInvoice, true);
            RegexContext regexContext26 = new RegexContext();
            regexContext26.EmptyMsg = null;
            regexContext26.ErrMsg = null;
            regexContext26.RegexExpression = null;
            regexContext26.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.chk_PrintInvoice, regexContext26);
            this.chk_PrintInvoice.Location = new System.Drawing.Point(826, 97);
            this.chk_PrintInvoice.Name = "chk_PrintInvoice";
            this.ocrPasteControl1.SetPasteText(this.chk_PrintInvoice, true);
            this.chk_PrintInvoice.Properties.Caption = "打印发票";
            this.chk_PrintInvoice.Size = new System.Drawing.Size(136, 19);
            this.chk_PrintInvoice.StyleController = this.layoutControl1;
            this.chk_PrintInvoice.TabIndex = 47;
            // 
            // btn_rBook
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_rBook, false);
            RegexContext regexContext27 = new RegexContext();
            regexContext27.EmptyMsg = null;
            regexContext27.ErrMsg = null;
            regexContext27.RegexExpression = null;
            regexContext27.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_rBook, regexContext27);
            this.btn_rBook.Location = new System.Drawing.Point(752, 82);
            this.btn_rBook.Name = "btn_rBook";
            this.ocrPasteControl1.SetPasteText(this.btn_rBook, true);
            this.btn_rBook.Size = new System.Drawing.Size(36, 22);
            this.btn_rBook.StyleController = this.layoutControl1;
            this.btn_rBook.TabIndex = 12;
            this.btn_rBook.Text = "(&T)";
            this.btn_rBook.Click += new System.EventHandler(this.btn_rBook_Click);
            // 
            // btn_sbook
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_sbook, false);
            RegexContext regexContext28 = new RegexContext();
            regexContext28.EmptyMsg = null;
            regexContext28.ErrMsg = null;
            regexContext28.RegexExpression = null;
            regexContext28.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_sbook, regexContext28);
            this.btn_sbook.Location = new System.Drawing.Point(276, 74);
            this.btn_sbook.Name = "btn_sbook";
            this.ocrPasteControl1.SetPasteText(this.btn_sbook, true);
            this.btn_sbook.Size = new System.Drawing.Size(95, 22);
            this.btn_sbook.StyleController = this.layoutControl1;
            this.btn_sbook.TabIndex = 1;
            this.btn_sbook.Text = "(&B)";
            this.btn_sbook.Click += new System.EventHandler(this.btn_sbook_Click);
            // 
            // btn_AddressBook
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_AddressBook, true);
            RegexContext regexContext29 = new RegexContext();
            regexContext29.EmptyMsg = null;
            regexContext29.ErrMsg = null;
            regexContext29.RegexExpression = null;
            regexContext29.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_AddressBook, regexContext29);
            this.btn_AddressBook.Location = new System.Drawing.Point(826, 130);
            this.btn_AddressBook.MinimumSize = new System.Drawing.Size(0, 41);
            this.btn_AddressBook.Name = "btn_AddressBook";
            this.ocrPasteControl1.SetPasteText(this.btn_AddressBook, true);
            this.btn_AddressBook.Size = new System.Drawing.Size(136, 41);
            this.btn_AddressBook.StyleController = this.layoutControl1;
            this.btn_AddressBook.TabIndex = 48;
            this.btn_AddressBook.TabStop = false;
            this.btn_AddressBook.Text = "通讯录(&T)";
            this.btn_AddressBook.Click += new System.EventHandler(this.btn_AddressBook_Click);
            // 
            // btn_Reset
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_Reset, true);
            RegexContext regexContext30 = new RegexContext();
            regexContext30.EmptyMsg = null;
            regexContext30.ErrMsg = null;
            regexContext30.RegexExpression = null;
            regexContext30.ShowMethod = ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_Reset, regexContext30);
            this.btn_Reset.Location = new System.Drawing.Point(826, 227);
            this.btn_Reset.MinimumSize = new System.Drawing.Size(0, 47);
            this.btn_Reset.Name = "btn_Reset";
            this.ocrPasteControl1.SetPasteText(this.btn_Reset, true);
            this.btn_Reset.Size = new System.Drawing.Size(136, 47);
            this.btn_Reset.StyleController = this.layoutControl1;
            this.btn_Reset.TabIndex = 52;
            this.btn_Reset.TabStop = false;
            this.btn_Reset.Text = "清空(&C)";
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.enterNextControlExtender1.SetEnterNext(this.gridControl1, true);
            this.gridControl1.Location = new System.Drawing.Point(437, 510);
            this.gridControl1.MainView = this.gridView2;
            this.gridControl1.Name = "gridControl1";
            this.ocrPasteControl1.SetPasteText(this.gridControl1, true);
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemGridLookUpEdit2,
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBox1});
            this.gridControl1.Size = new System.Drawing.Size(351, 183);
            this.gridControl1.TabIndex = 45;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // contextMenuStrip1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.contextMenuStrip1, true);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.ocrPasteControl1.SetPasteText(this.contextMenuStrip1, true);
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "删除";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem2.Text = "全部删除";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcl_NumberOfPieces,
            this.gcl_Description,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn15,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn14});
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.IndicatorWidth = 30;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView2.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView2_CustomDrawRowIndicator);
            this.gridView2.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2_RowCellStyle);
            this.gridView2.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView2_InitNewRow);
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            this.gridView2.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridView2_BeforeLeaveRow);
            this.gridView2.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView2_ValidatingEditor);
            // 
            // gcl_NumberOfPieces
            // 
            this.gcl_NumberOfPieces.Caption = "序号";
            this.gcl_NumberOfPieces.FieldName = "NumberOfPieces";
            this.gcl_NumberOfPieces.Name = "gcl_NumberOfPieces";
            // 
            // gcl_Description
            // 
            this.gcl_Description.Caption = "品名";
            this.gcl_Description.ColumnEdit = this.repositoryItemTextEdit1;
            this.gcl_Description.FieldName = "Description";
            this.gcl_Description.Name = "gcl_Description";
            this.gcl_Description.Visible = true;
            this.gcl_Description.VisibleIndex = 0;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "单价";
            this.gridColumn9.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn9.FieldName = "UnitPrice";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "数量";
            this.gridColumn10.ColumnEdit = this.repositoryItemSpinEdit3;
            this.gridColumn10.FieldName = "Quantity";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "单位";
            this.gridColumn15.ColumnEdit = this.repositoryItemGridLookUpEdit2;
            this.gridColumn15.FieldName = "QuantityUnits";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            // 
            // repositoryItemGridLookUpEdit2
            // 
            this.repositoryItemGridLookUpEdit2.AutoHeight = false;
        }
    }
}
