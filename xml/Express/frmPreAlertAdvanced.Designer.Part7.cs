using DevExpress.XtraEditors;

using GlobalControl;

namespace xml.Express
{
    public partial class frmPreAlertAdvanced : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart7()
        {
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Text = "国家";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txtreceiver_city;
            this.layoutControlItem16.CustomizationFormText = "收件人城市";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 173);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(298, 26);
            this.layoutControlItem16.Text = "收件人城市";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.txtreceiver_phone;
            this.layoutControlItem18.CustomizationFormText = "收件人电话";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(666, 24);
            this.layoutControlItem18.Text = "收件人电话";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txtreceiver_zipcode;
            this.layoutControlItem17.CustomizationFormText = "收件人邮编";
            this.layoutControlItem17.Location = new System.Drawing.Point(442, 173);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(193, 26);
            this.layoutControlItem17.Text = "邮编";
            this.layoutControlItem17.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(24, 14);
            this.layoutControlItem17.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtreceiver_province;
            this.layoutControlItem15.CustomizationFormText = "收件人州/省";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 199);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(666, 24);
            this.layoutControlItem15.Text = "收件人州/省";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.txtreceiver_countrycode;
            this.layoutControlItem21.CustomizationFormText = "二字码";
            this.layoutControlItem21.Location = new System.Drawing.Point(442, 149);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(224, 24);
            this.layoutControlItem21.Text = "二字码";
            this.layoutControlItem21.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem21.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtreceiver_address;
            this.layoutControlItem7.CustomizationFormText = "收件地址";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 91);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(89, 91);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(666, 91);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "收件地址";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtreceiver_email;
            this.layoutControlItem32.CustomizationFormText = "收件人Email";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 247);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(666, 24);
            this.layoutControlItem32.Text = "收件人Email";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.btnReceiverZip;
            this.layoutControlItem59.CustomizationFormText = "layoutControlItem59";
            this.layoutControlItem59.Location = new System.Drawing.Point(635, 173);
            this.layoutControlItem59.MaxSize = new System.Drawing.Size(31, 0);
            this.layoutControlItem59.MinSize = new System.Drawing.Size(31, 26);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(31, 26);
            this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem59.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(666, 10);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.txtreceiver_suburb;
            this.layoutControlItem55.Location = new System.Drawing.Point(298, 173);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(144, 26);
            this.layoutControlItem55.Text = "区(U)";
            this.layoutControlItem55.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem55.TextSize = new System.Drawing.Size(30, 14);
            this.layoutControlItem55.TextToControlDistance = 5;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.txtreceiver_eori;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 295);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(666, 24);
            this.layoutControlItem62.Text = "收件EORI号";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(72, 14);
            // 
            // txt_receiver_taxno
            // 
            this.txt_receiver_taxno.Control = this.txtreceiver_taxno;
            this.txt_receiver_taxno.CustomizationFormText = "收件人税号";
            this.txt_receiver_taxno.Location = new System.Drawing.Point(0, 271);
            this.txt_receiver_taxno.Name = "txt_receiver_taxno";
            this.txt_receiver_taxno.Size = new System.Drawing.Size(666, 24);
            this.txt_receiver_taxno.Text = "收件VAT号";
            this.txt_receiver_taxno.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.btnReset;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(1161, 684);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(113, 0);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(113, 26);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tbcInfo;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 362);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1274, 322);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.btnSave;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(1044, 684);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(117, 0);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(117, 26);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(117, 26);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.txtlabel_file_type;
            this.layoutControlItem44.CustomizationFormText = "标签文件类型";
            this.layoutControlItem44.Location = new System.Drawing.Point(351, 684);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(185, 0);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(185, 25);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(185, 26);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Text = "标签文件类型";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.txtlabel_pagezise;
            this.layoutControlItem41.CustomizationFormText = "标签尺寸";
            this.layoutControlItem41.Location = new System.Drawing.Point(536, 684);
            this.layoutControlItem41.MaxSize = new System.Drawing.Size(212, 0);
            this.layoutControlItem41.MinSize = new System.Drawing.Size(212, 25);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(212, 26);
            this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem41.Text = "标签尺寸";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.chkisPrintLabel;
            this.layoutControlItem39.CustomizationFormText = "layoutControlItem39";
            this.layoutControlItem39.Location = new System.Drawing.Point(748, 684);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.chkPrintInvoice;
            this.layoutControlItem45.CustomizationFormText = "layoutControlItem45";
            this.layoutControlItem45.Location = new System.Drawing.Point(970, 684);
            this.layoutControlItem45.MaxSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem45.MinSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem45.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 684);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(351, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.chkarchive;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(822, 684);
            this.layoutControlItem64.MaxSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem64.MinSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.chkreport;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(896, 684);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(74, 23);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(74, 26);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.dockPanel1, true);
            this.dockPanel1.ID = new System.Guid("dad1bd29-b29b-4302-8a02-b55171ff7666");
            this.dockPanel1.Location = new System.Drawing.Point(798, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(496, 200);
            this.ocrPasteControl2.SetPasteText(this.dockPanel1, true);
            this.ocrPasteControl3.SetPasteText(this.dockPanel1, true);
            this.ocrPasteControl1.SetPasteText(this.dockPanel1, true);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(496, 730);
            this.dockPanel1.TabStop = false;
            this.dockPanel1.Text = "制单日志";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl4);
            this.enterNextControlExtender1.SetEnterNext(this.dockPanel1_Container, true);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.ocrPasteControl1.SetPasteText(this.dockPanel1_Container, true);
            this.ocrPasteControl2.SetPasteText(this.dockPanel1_Container, true);
            this.ocrPasteControl3.SetPasteText(this.dockPanel1_Container, true);
            this.dockPanel1_Container.Size = new System.Drawing.Size(487, 703);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.frm_TaskList1);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.enterNextControlExtender1.SetEnterNext(this.layoutControl4, true);
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.ocrPasteControl3.SetPasteText(this.layoutControl4, true);
            this.ocrPasteControl1.SetPasteText(this.layoutControl4, true);
            this.ocrPasteControl2.SetPasteText(this.layoutControl4, true);
            this.layoutControl4.Root = this.layoutControlGroup6;
            this.layoutControl4.Size = new System.Drawing.Size(487, 703);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // frm_TaskList1
            // 
            this.enterNextControlExtender1.SetEnterNext(this.frm_TaskList1, true);
            this.frm_TaskList1.Location = new System.Drawing.Point(2, 2);
            this.frm_TaskList1.Name = "frm_TaskList1";
            this.ocrPasteControl2.SetPasteText(this.frm_TaskList1, true);
            this.ocrPasteControl3.SetPasteText(this.frm_TaskList1, true);
            this.ocrPasteControl1.SetPasteText(this.frm_TaskList1, true);
            this.frm_TaskList1.Size = new System.Drawing.Size(483, 699);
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
            this.layoutControlGroup6.Size = new System.Drawing.Size(487, 703);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.frm_TaskList1;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(487, 703);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextVisible = false;
            // 
            // hideContainerRight
            // 
            this.hideContainerRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.hideContainerRight.Controls.Add(this.dockPanel1);
            this.hideContainerRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.enterNextControlExtender1.SetEnterNext(this.hideContainerRight, true);
            this.hideContainerRight.Location = new System.Drawing.Point(1294, 0);
            this.hideContainerRight.Name = "hideContainerRight";
            this.ocrPasteControl2.SetPasteText(this.hideContainerRight, true);
            this.ocrPasteControl3.SetPasteText(this.hideContainerRight, true);
            this.ocrPasteControl1.SetPasteText(this.hideContainerRight, true);
            this.hideContainerRight.Size = new System.Drawing.Size(20, 730);
            // 
            // dockManager1
            // 
            this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
            this.hideContainerRight});
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.Form = this;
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
            // frmPreAlertAdvanced
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1314, 730);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.hideContainerRight);
            this.KeyPreview = true;
            this.Name = "frmPreAlertAdvanced";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "单票预报";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmExpress_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_eori.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_suburb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkreport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkarchive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_taxno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_ioss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkisPrintLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_address.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_zipcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_zipcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcInfo)).EndInit();
            this.tbcInfo.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtchannel_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrefno1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_weightUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spin_DimWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_FreightClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcargo_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeclared_value.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtweight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtquantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcontents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtrefno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdg_content_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeclared_currency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtproduct_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbill_paymenttype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbill_duty_paymenttype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbill_account.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbill_duty_account.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkspecial_exception.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgdelivery_confirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lyDeliveryConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtinsurance_charges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfreight_charges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtother_charges.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnInvoiceFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radcustom_form_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkenable_paperless.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chksold_to_is_receiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtspecial_instructions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtinvoice_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCustomsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUserSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUserSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUserSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glcurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glorigin_countrycode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glquantity_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUserSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreason_for_export.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtterms_of_shipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdeclaration_statement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSoldToDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_company.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_countrycode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_country.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_countrycode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_city.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlabel_file_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtlabel_pagezise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtreceiver_province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtsender_province.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgsender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layItemSenderCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcgreceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_receiver_taxno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            this.hideContainerRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
