/*
 * Continues the form's designer setup by wiring the recipient street text box and the 进口商 button
 * to the validation, paste and Enter-navigation extenders. It then builds the layout tree: a root
 * group holds two tabs. One tab is a query page with filters, a grid and a pager. The other holds
 * the sender, recipient, goods and reference fields.
 */
namespace xml.FedEx
{
    using DevExpress.Data.Printing;
    using DevExpress.LookAndFeel;
    using DevExpress.Printing;
    using DevExpress.Printing.ExportHelpers;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Commands;
    using DevExpress.XtraBars.Customization;
    using DevExpress.XtraBars.Docking2010;
    using DevExpress.XtraBars.Docking2010.ButtonPanel;
    using DevExpress.XtraBars.Docking2010.Dragging;
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
    using DevExpress.XtraBars.Services;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.ButtonPanel;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraExport.Implementation;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using DevExpress.XtraTab;
    using GlobalControl.DynamicGridControl;
    using GlobalControl.ValidateExtender;
    
    
    public partial class FrmFedExShipment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only assigns properties on fields that must already exist. Both RegexContext objects
        /// leave their messages and expression null, so each sets just the error-provider display
        /// mode.
        /// </summary>
        private void InitializeComponentPart4()
        {
            GlobalControl.ValidateExtender.RegexContext regexContext40 = new GlobalControl.ValidateExtender.RegexContext();
            GlobalControl.ValidateExtender.RegexContext regexContext41 = new GlobalControl.ValidateExtender.RegexContext();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFedExShipment));
            this.txt_sStreetLines1.StyleController = this.layoutControl1;
            this.txt_sStreetLines1.TabIndex = 4;
            this.enterNextControlExtender1.SetEnterNext(this.txt_rStreetLines1, false);
            regexContext40.EmptyMsg = null;
            regexContext40.ErrMsg = null;
            regexContext40.RegexExpression = null;
            regexContext40.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.txt_rStreetLines1, regexContext40);
            this.txt_rStreetLines1.Location = new System.Drawing.Point(450, 156);
            this.txt_rStreetLines1.Name = "txt_rStreetLines1";
            this.ocrPasteControl1.SetPasteText(this.txt_rStreetLines1, true);
            this.txt_rStreetLines1.Properties.MaxLength = 120;
            this.txt_rStreetLines1.Size = new System.Drawing.Size(338, 78);
            this.txt_rStreetLines1.StyleController = this.layoutControl1;
            this.txt_rStreetLines1.TabIndex = 15;
            // 
            // btn_SoldTo
            // 
            this.enterNextControlExtender1.SetEnterNext(this.btn_SoldTo, true);
            regexContext41.EmptyMsg = null;
            regexContext41.ErrMsg = null;
            regexContext41.RegexExpression = null;
            regexContext41.ShowMethod = GlobalControl.ValidateExtender.ValidateShowMethod.ErrorProderMethod;
            this.usDXValExt1.SetError(this.btn_SoldTo, regexContext41);
            this.btn_SoldTo.Location = new System.Drawing.Point(736, 338);
            this.btn_SoldTo.Name = "btn_SoldTo";
            this.ocrPasteControl1.SetPasteText(this.btn_SoldTo, true);
            this.btn_SoldTo.Size = new System.Drawing.Size(52, 22);
            this.btn_SoldTo.StyleController = this.layoutControl1;
            this.btn_SoldTo.TabIndex = 50;
            this.btn_SoldTo.Text = "进口商";
            this.btn_SoldTo.Click += new System.EventHandler(this.btn_SoldTo_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                        this.tabbedControlGroup1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(994, 834);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup_A;
            this.tabbedControlGroup1.SelectedTabPageIndex = 0;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(974, 814);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                        this.layoutControlGroup_A,
                        this.layoutControlGroup_B});
            this.tabbedControlGroup1.Click += new System.EventHandler(this.tabbedControlGroup1_Click);
            // 
            // layoutControlGroup_B
            // 
            this.layoutControlGroup_B.CustomizationFormText = "预录信息(&B)";
            this.layoutControlGroup_B.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                        this.layoutControlItem56,
                        this.layoutControlItem57,
                        this.layoutControlItem58,
                        this.layoutControlItem59,
                        this.layoutControlItem60,
                        this.layoutControlItem61,
                        this.layoutControlItem62,
                        this.layoutControlItem63,
                        this.emptySpaceItem3,
                        this.layoutControlItem64,
                        this.layoutControlItem65});
            this.layoutControlGroup_B.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_B.Name = "layoutControlGroup_B";
            this.layoutControlGroup_B.Size = new System.Drawing.Size(958, 775);
            this.layoutControlGroup_B.Text = "预录信息(&B)";
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.dateEdit1;
            this.layoutControlItem56.CustomizationFormText = "预录日期";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(168, 26);
            this.layoutControlItem56.Text = "预录日期";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.dateEdit2;
            this.layoutControlItem57.CustomizationFormText = "至";
            this.layoutControlItem57.Location = new System.Drawing.Point(168, 0);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(75, 26);
            this.layoutControlItem57.Text = "至";
            this.layoutControlItem57.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem57.TextSize = new System.Drawing.Size(12, 14);
            this.layoutControlItem57.TextToControlDistance = 5;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.cmd_State;
            this.layoutControlItem58.CustomizationFormText = "订单状态";
            this.layoutControlItem58.Location = new System.Drawing.Point(243, 0);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(168, 26);
            this.layoutControlItem58.Text = "订单状态";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.txt_ReferenceNumber1;
            this.layoutControlItem59.CustomizationFormText = "参考号";
            this.layoutControlItem59.Location = new System.Drawing.Point(411, 0);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(168, 26);
            this.layoutControlItem59.Text = "参考号";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.txt_Fedex_Pre_code1;
            this.layoutControlItem60.CustomizationFormText = "预录代码";
            this.layoutControlItem60.Location = new System.Drawing.Point(579, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(168, 26);
            this.layoutControlItem60.Text = "预录代码";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.btn_Select;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(757, 0);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem61.Size = new System.Drawing.Size(61, 26);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.btn_Del;
            this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
            this.layoutControlItem62.Location = new System.Drawing.Point(818, 0);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem62.Size = new System.Drawing.Size(47, 26);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.checkEdit1;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(865, 0);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem63.Size = new System.Drawing.Size(93, 26);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(747, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.dvginfo2;
            this.layoutControlItem64.CustomizationFormText = "layoutControlItem64";
            this.layoutControlItem64.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(958, 720);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.pager1;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 746);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(958, 29);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlGroup_A
            // 
            this.layoutControlGroup_A.CustomizationFormText = "发件信息(&A)";
            this.layoutControlGroup_A.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                        this.layoutControlGroup3,
                        this.layoutControlGroup4,
                        this.layoutControlGroup5,
                        this.layoutControlItem44,
                        this.layoutControlItem35,
                        this.layoutControlItem45,
                        this.layoutControlItem46,
                        this.layoutControlItem52,
                        this.layoutControlItem51,
                        this.layoutControlGroup7,
                        this.layoutControlGroup6,
                        this.layoutControlItem74,
                        this.layoutControlItem76,
                        this.layoutControlItem79,
                        this.layoutControlItem6,
                        this.splitterItem1});
            this.layoutControlGroup_A.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_A.Name = "layoutControlGroup_A";
            this.layoutControlGroup_A.Size = new System.Drawing.Size(958, 775);
            this.layoutControlGroup_A.Text = "发件信息(&A)";
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "发件人";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                        this.layoutControlItem1,
                        this.layoutControlItem3,
                        this.layoutControlItem4,
                        this.layoutControlItem5,
                        this.layoutControlItem7,
                        this.layoutControlItem8,
                        this.layoutControlItem9,
                        this.layoutControlItem10,
                        this.layoutControlItem11,
                        this.layoutControlItem33});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(367, 333);
            this.layoutControlGroup3.Text = "发件人";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem1.Control = this.txt_sPersonName;
            this.layoutControlItem1.CustomizationFormText = "姓名";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(343, 24);
            this.layoutControlItem1.Text = "姓名";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem3.Control = this.txt_sPhoneNumber;
            this.layoutControlItem3.CustomizationFormText = "电话";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(343, 24);
            this.layoutControlItem3.Text = "电话";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem4.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem4.Control = this.txt_sStreetLines1;
            this.layoutControlItem4.CustomizationFormText = "地址1";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 82);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(65, 82);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(343, 82);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "地址";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem5.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem5.Control = this.txt_sCompanyName;
            this.layoutControlItem5.CustomizationFormText = "公司";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(234, 26);
            this.layoutControlItem5.Text = "公司";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem7.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem7.Control = this.cmb_sCountryCode;
            this.layoutControlItem7.CustomizationFormText = "国家代码";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(229, 26);
            this.layoutControlItem7.Text = "国家代码";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btn_SearchS;
            this.layoutControlItem8.CustomizationFormText = "发件";
            this.layoutControlItem8.Location = new System.Drawing.Point(229, 156);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(114, 26);
            this.layoutControlItem8.Text = "发件";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txt_sStateOrProvinceCode;
            this.layoutControlItem9.CustomizationFormText = "省州代码";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(343, 24);
            this.layoutControlItem9.Text = "省州代码";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem10.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem10.Control = this.txt_sCity;
            this.layoutControlItem10.CustomizationFormText = "城市";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(343, 24);
            this.layoutControlItem10.Text = "城市";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.txt_sPostalCode;
            this.layoutControlItem11.CustomizationFormText = "邮编";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 230);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(343, 60);
            this.layoutControlItem11.Text = "邮编";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.btn_sbook;
            this.layoutControlItem33.CustomizationFormText = "layoutControlItem33";
            this.layoutControlItem33.Location = new System.Drawing.Point(234, 0);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem33.Size = new System.Drawing.Size(109, 26);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
            this.layoutControlGroup4.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                        new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("系统收件人", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
            this.layoutControlGroup4.CustomizationFormText = "收件人";
            this.layoutControlGroup4.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                        this.layoutControlItem13,
                        this.layoutControlItem14,
                        this.layoutControlItem15,
                        this.layoutControlItem18,
                        this.layoutControlItem20,
                        this.layoutControlItem21,
                        this.layoutControlItem22,
                        this.layoutControlItem12,
                        this.layoutControlItem19,
                        this.layoutControlItem34,
                        this.layoutControlItem43,
                        this.layoutControlItem49,
                        this.layoutControlItem47,
                        this.layoutControlItem16});
            this.layoutControlGroup4.Location = new System.Drawing.Point(367, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(417, 333);
            this.layoutControlGroup4.Text = "收件人";
            this.layoutControlGroup4.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutControlGroup4_CustomButtonClick);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem13.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem13.Control = this.txt_rCompanyName;
            this.layoutControlItem13.CustomizationFormText = "公司";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(343, 26);
            this.layoutControlItem13.Text = "公司";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem14.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem14.Control = this.txt_rPhoneNumber;
            this.layoutControlItem14.CustomizationFormText = "电话";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(393, 24);
            this.layoutControlItem14.Text = "电话";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem15.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem15.Control = this.txt_rStreetLines1;
            this.layoutControlItem15.CustomizationFormText = "地址1";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(65, 82);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(393, 82);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "地址";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem18.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem18.Control = this.cmb_rCountryCode;
            this.layoutControlItem18.CustomizationFormText = "国家代码";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(259, 26);
            this.layoutControlItem18.Text = "国家代码";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.txt_rStateOrProvinceCode;
            this.layoutControlItem20.CustomizationFormText = "省州代码";
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(258, 26);
            this.layoutControlItem20.Text = "省州代码";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem21.Control = this.txt_rCity;
            this.layoutControlItem21.CustomizationFormText = "城市";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(393, 24);
            this.layoutControlItem21.Text = "城市";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.txt_rPostalCode;
            this.layoutControlItem22.CustomizationFormText = "邮编";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(393, 24);
            this.layoutControlItem22.Text = "邮编";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.txt_rPersonName;
            this.layoutControlItem12.CustomizationFormText = "姓名";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(393, 24);
            this.layoutControlItem12.Text = "姓名";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btn_SearchR;
            this.layoutControlItem19.CustomizationFormText = "收件";
            this.layoutControlItem19.Location = new System.Drawing.Point(259, 156);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem19.Size = new System.Drawing.Size(134, 26);
            this.layoutControlItem19.Text = "收件";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.btn_rBook;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(343, 0);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem34.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.txt_TinNumber;
            this.layoutControlItem43.CustomizationFormText = "税号";
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 256);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(269, 26);
            this.layoutControlItem43.Text = "税号";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.ContentVisible = false;
            this.layoutControlItem49.Control = this.btn_SoldTo;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(327, 256);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem49.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.btn_RProvince;
            this.layoutControlItem47.CustomizationFormText = "layoutControlItem47";
            this.layoutControlItem47.Location = new System.Drawing.Point(258, 182);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            this.layoutControlItem47.Size = new System.Drawing.Size(135, 26);
            this.layoutControlItem47.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem47.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.chk_Residential;
            this.layoutControlItem16.CustomizationFormText = "住宅地址";
            this.layoutControlItem16.Location = new System.Drawing.Point(269, 256);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(58, 26);
            this.layoutControlItem16.Text = "住宅地址";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "物品";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                        this.layoutControlItem29,
                        this.layoutControlItem31,
                        this.layoutControlItem32,
                        this.layoutControlItem26,
                        this.layoutControlItem25,
                        this.layoutControlItem17,
                        this.layoutControlItem23,
                        this.layoutControlItem27,
                        this.layoutControlItem28,
                        this.发件账号,
                        this.layoutControlItem48,
                        this.layoutControlItem50,
                        this.layoutControlItem53,
                        this.layoutControlItem39,
                        this.layoutControlItem30,
                        this.layoutControlItem66});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 333);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(402, 333);
            this.layoutControlGroup5.Text = "物品";
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem29.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem29.Control = this.num_PackageCount;
            this.layoutControlItem29.CustomizationFormText = "件数";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(128, 24);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(128, 24);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(128, 26);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Text = "件数";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem31.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem31.Control = this.num_Customs;
            this.layoutControlItem31.CustomizationFormText = "申报价值";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(216, 24);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(216, 24);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(216, 24);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Text = "申报价值";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.cmb_Currency;
            this.layoutControlItem32.CustomizationFormText = "货币";
            this.layoutControlItem32.Location = new System.Drawing.Point(216, 98);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem32.Text = "货币";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem26.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem26.Control = this.cmb_DutiesPayment;
            this.layoutControlItem26.CustomizationFormText = "关税付款方式";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 242);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem26.Text = "关税付款方式";
            this.layoutControlItem26.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem26.TextToControlDistance = 5;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem25.Control = this.cmb_PaymentType;
            this.layoutControlItem25.CustomizationFormText = "运费付款方式";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 194);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem25.Text = "运费付款方式";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(72, 14);
            this.layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem17.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem17.Control = this.cmb_ServiceType;
            this.layoutControlItem17.CustomizationFormText = "服务类型";
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(378, 24);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(378, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.Text = "服务类型";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem23.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem23.Control = this.cmb_PackagingType;
            this.layoutControlItem23.CustomizationFormText = "包裹类型";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem23.Text = "包裹类型";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.cmb_PaymentThAccount;
            this.layoutControlItem27.CustomizationFormText = "账号";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem27.Text = "运费第三方账号";
            this.layoutControlItem27.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem27.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem27.TextToControlDistance = 5;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.cmb_DutiesThAccount;
            this.layoutControlItem28.CustomizationFormText = "账号";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 266);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem28.Text = "关税第三方账号";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(84, 14);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // 发件账号
            // 
            this.发件账号.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.发件账号.AppearanceItemCaption.Options.UseForeColor = true;
            this.发件账号.Control = this.cmb_AccountNumber;
            this.发件账号.CustomizationFormText = "发件账号";
            this.发件账号.Location = new System.Drawing.Point(0, 48);
            this.发件账号.Name = "发件账号";
            this.发件账号.Size = new System.Drawing.Size(350, 24);
            this.发件账号.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.cmb_Purpose;
            this.layoutControlItem48.CustomizationFormText = "用途";
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 170);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem48.Text = "用途";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.num_Freight;
            this.layoutControlItem50.CustomizationFormText = "运费";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 146);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem50.Text = "运费";
            this.layoutControlItem50.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.lbl_Account;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(350, 48);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(28, 18);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(28, 18);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(28, 24);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.btnPackage;
            this.layoutControlItem39.Location = new System.Drawing.Point(128, 72);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(88, 26);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(88, 26);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(88, 26);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.AppearanceItemCaption.ForeColor = System.Drawing.Color.Blue;
            this.layoutControlItem30.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem30.Control = this.num_Weight;
            this.layoutControlItem30.CustomizationFormText = "重量";
            this.layoutControlItem30.Location = new System.Drawing.Point(216, 72);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(162, 26);
            this.layoutControlItem30.Text = "重量";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.txtdg_content_id;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 122);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(378, 24);
            this.layoutControlItem66.Text = "电池类型";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.cmb_ReferenceType01;
            this.layoutControlItem44.CustomizationFormText = "参考类别1";
            this.layoutControlItem44.Location = new System.Drawing.Point(402, 333);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(172, 26);
            this.layoutControlItem44.Text = "参考类别1";
            this.layoutControlItem44.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(55, 14);
            this.layoutControlItem44.TextToControlDistance = 5;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txt_Reference01;
            this.layoutControlItem35.CustomizationFormText = "参考号1";
            this.layoutControlItem35.Location = new System.Drawing.Point(574, 333);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(172, 26);
            this.layoutControlItem35.Text = "参考号1";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.cmb_ReferenceType02;
            this.layoutControlItem45.CustomizationFormText = "参考类别2";
            this.layoutControlItem45.Location = new System.Drawing.Point(402, 359);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(172, 24);
            this.layoutControlItem45.Text = "参考类别2";
            this.layoutControlItem45.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem45.TextSize = new System.Drawing.Size(55, 14);
            this.layoutControlItem45.TextToControlDistance = 5;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.txt_Reference02;
            this.layoutControlItem46.CustomizationFormText = "参考号2";
            this.layoutControlItem46.Location = new System.Drawing.Point(574, 359);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(210, 24);
            this.layoutControlItem46.Text = "参考号2";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.txt_SpecialInstructions;
            this.layoutControlItem52.CustomizationFormText = "特殊说明";
        }
    }
}
