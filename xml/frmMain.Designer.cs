namespace xml
{
	partial class frmMain
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
			this.navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.ucFunctionList = new xml.Controls.ucModuleTree();
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barMainMenu = new DevExpress.XtraBars.Bar();
			this.bbiSystem = new DevExpress.XtraBars.BarButtonItem();
			this.ppmSystem = new DevExpress.XtraBars.PopupMenu(this.components);
			this.bbiPrintSetting = new DevExpress.XtraBars.BarButtonItem();
			this.bbiPrintBarcode = new DevExpress.XtraBars.BarButtonItem();
			this.bbiModifyPassword = new DevExpress.XtraBars.BarButtonItem();
			this.btnMenuFontSize = new DevExpress.XtraBars.BarButtonItem();
			this.bbiElectronicScales = new DevExpress.XtraBars.BarButtonItem();
			this.bbiDownloadVoice = new DevExpress.XtraBars.BarButtonItem();
			this.bbiExit = new DevExpress.XtraBars.BarButtonItem();
			this.barHelp = new DevExpress.XtraBars.BarButtonItem();
			this.ppmHelp = new DevExpress.XtraBars.PopupMenu(this.components);
			this.bbiUpgrade = new DevExpress.XtraBars.BarButtonItem();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.bsiUserName = new DevExpress.XtraBars.BarStaticItem();
			this.bsiRealName = new DevExpress.XtraBars.BarStaticItem();
			this.bsiMainCompany = new DevExpress.XtraBars.BarStaticItem();
			this.btnOnlineUser = new DevExpress.XtraBars.BarButtonItem();
			this.bsEmpty = new DevExpress.XtraBars.BarStaticItem();
			this.dsLunar = new DevExpress.XtraBars.BarStaticItem();
			this.bsDate = new DevExpress.XtraBars.BarStaticItem();
			this.btnFontSize = new DevExpress.XtraBars.BarButtonItem();
			this.btnZoomWindow = new DevExpress.XtraBars.BarButtonItem();
			this.btnSkin = new DevExpress.XtraBars.SkinBarSubItem();
			this.bsDelay = new DevExpress.XtraBars.BarStaticItem();
			this.bar6 = new DevExpress.XtraBars.Bar();
			this.btiSerachMenu = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
			this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
			this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.bar4 = new DevExpress.XtraBars.Bar();
			this.bar5 = new DevExpress.XtraBars.Bar();
			this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
			((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
			this.navBarControl2.SuspendLayout();
			this.navBarGroupControlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ppmSystem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ppmHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
			this.SuspendLayout();
			// 
			// navBarControl2
			// 
			this.navBarControl2.ActiveGroup = this.navBarGroup2;
			this.navBarControl2.Controls.Add(this.navBarGroupControlContainer1);
			this.navBarControl2.Dock = System.Windows.Forms.DockStyle.Left;
			this.navBarControl2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.navBarControl2.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
			this.navBarGroup2});
			this.navBarControl2.Location = new System.Drawing.Point(0, 46);
			this.navBarControl2.Name = "navBarControl2";
			this.navBarControl2.OptionsNavPane.ExpandedWidth = 191;
			this.navBarControl2.OptionsNavPane.ShowOverflowButton = false;
			this.navBarControl2.OptionsNavPane.ShowOverflowPanel = false;
			this.navBarControl2.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
			this.navBarControl2.Size = new System.Drawing.Size(191, 378);
			this.navBarControl2.TabIndex = 17;
			this.navBarControl2.Text = "功能菜单";
			this.navBarControl2.Visible = false;
			// 
			// navBarGroup2
			// 
			this.navBarGroup2.Caption = "功能菜单";
			this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer1;
			this.navBarGroup2.Expanded = true;
			this.navBarGroup2.GroupClientHeight = 350;
			this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.navBarGroup2.Name = "navBarGroup2";
			// 
			// navBarGroupControlContainer1
			// 
			this.navBarGroupControlContainer1.Controls.Add(this.ucFunctionList);
			this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
			this.navBarGroupControlContainer1.Size = new System.Drawing.Size(191, 336);
			this.navBarGroupControlContainer1.TabIndex = 0;
			// 
			// ucFunctionList
			// 
			this.ucFunctionList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucFunctionList.Location = new System.Drawing.Point(0, 0);
			this.ucFunctionList.Margin = new System.Windows.Forms.Padding(2);
			this.ucFunctionList.Name = "ucFunctionList";
			this.ucFunctionList.Size = new System.Drawing.Size(191, 336);
			this.ucFunctionList.TabIndex = 8;
			this.ucFunctionList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tlsModuleTree_MouseClick);
			// 
			// splitterControl1
			// 
			this.splitterControl1.Location = new System.Drawing.Point(191, 46);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(10, 378);
			this.splitterControl1.TabIndex = 18;
			this.splitterControl1.TabStop = false;
			this.splitterControl1.Visible = false;
			// 
			// dockManager1
			// 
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
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.barMainMenu,
			this.bar3,
			this.bar6});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockManager = this.dockManager1;
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.btiSerachMenu,
			this.bbiSystem,
			this.bsiUserName,
			this.bsiRealName,
			this.bsiMainCompany,
			this.bbiPrintSetting,
			this.bbiPrintBarcode,
			this.bbiModifyPassword,
			this.bbiElectronicScales,
			this.bbiDownloadVoice,
			this.bbiExit,
			this.barHelp,
			this.bbiUpgrade,
			this.bsEmpty,
			this.bsDelay,
			this.btnSkin,
			this.btnOnlineUser,
			this.btnFontSize,
			this.btnZoomWindow,
			this.barStaticItem1,
			this.barHeaderItem1,
			this.bsDate,
			this.btnMenuFontSize,
			this.dsLunar});
			this.barManager1.MainMenu = this.barMainMenu;
			this.barManager1.MaxItemId = 30;
			this.barManager1.StatusBar = this.bar3;
			// 
			// barMainMenu
			// 
			this.barMainMenu.BarName = "Main menu";
			this.barMainMenu.DockCol = 0;
			this.barMainMenu.DockRow = 0;
			this.barMainMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.barMainMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.bbiSystem),
			new DevExpress.XtraBars.LinkPersistInfo(this.barHelp)});
			this.barMainMenu.OptionsBar.AllowCollapse = true;
			this.barMainMenu.OptionsBar.AllowDelete = true;
			this.barMainMenu.OptionsBar.AllowQuickCustomization = false;
			this.barMainMenu.OptionsBar.DrawBorder = false;
			this.barMainMenu.OptionsBar.DrawDragBorder = false;
			this.barMainMenu.OptionsBar.MultiLine = true;
			this.barMainMenu.OptionsBar.UseWholeRow = true;
			this.barMainMenu.Text = "Main menu";
			// 
			// bbiSystem
			// 
			this.bbiSystem.ActAsDropDown = true;
			this.bbiSystem.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.bbiSystem.Caption = "系统";
			this.bbiSystem.DropDownControl = this.ppmSystem;
			this.bbiSystem.Id = 1;
			this.bbiSystem.Name = "bbiSystem";
			// 
			// ppmSystem
			// 
			this.ppmSystem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.bbiPrintSetting),
			new DevExpress.XtraBars.LinkPersistInfo(this.bbiPrintBarcode),
			new DevExpress.XtraBars.LinkPersistInfo(this.bbiModifyPassword),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuFontSize),
			new DevExpress.XtraBars.LinkPersistInfo(this.bbiElectronicScales),
			new DevExpress.XtraBars.LinkPersistInfo(this.bbiDownloadVoice),
			new DevExpress.XtraBars.LinkPersistInfo(this.bbiExit)});
			this.ppmSystem.Manager = this.barManager1;
			this.ppmSystem.Name = "ppmSystem";
			// 
			// bbiPrintSetting
			// 
			this.bbiPrintSetting.Caption = "打印Label设置";
			this.bbiPrintSetting.Id = 8;
			this.bbiPrintSetting.Name = "bbiPrintSetting";
			this.bbiPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintSetting_ItemClick);
			// 
			// bbiPrintBarcode
			// 
			this.bbiPrintBarcode.Caption = "打印条码";
			this.bbiPrintBarcode.Id = 9;
			this.bbiPrintBarcode.Name = "bbiPrintBarcode";
			this.bbiPrintBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintBarcode_ItemClick);
			// 
			// bbiModifyPassword
			// 
			this.bbiModifyPassword.Caption = "修改密码";
			this.bbiModifyPassword.Id = 10;
			this.bbiModifyPassword.Name = "bbiModifyPassword";
			this.bbiModifyPassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiModifyPassword_ItemClick);
			// 
			// btnMenuFontSize
			// 
			this.btnMenuFontSize.Caption = "系统字体设置";
			this.btnMenuFontSize.Id = 28;
			this.btnMenuFontSize.Name = "btnMenuFontSize";
			this.btnMenuFontSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenuFontSize_ItemClick);
			// 
			// bbiElectronicScales
			// 
			this.bbiElectronicScales.Caption = "本机电子磅秤参数设定";
			this.bbiElectronicScales.Id = 11;
			this.bbiElectronicScales.Name = "bbiElectronicScales";
			this.bbiElectronicScales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiElectronicScales_ItemClick);
			// 
			// bbiDownloadVoice
			// 
			this.bbiDownloadVoice.Caption = "语音包下载";
			this.bbiDownloadVoice.Id = 12;
			this.bbiDownloadVoice.Name = "bbiDownloadVoice";
			this.bbiDownloadVoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDownloadVoice_ItemClick);
			// 
			// bbiExit
			// 
			this.bbiExit.Caption = "退出";
			this.bbiExit.Id = 13;
			this.bbiExit.Name = "bbiExit";
			this.bbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExit_ItemClick);
			// 
			// barHelp
			// 
			this.barHelp.ActAsDropDown = true;
			this.barHelp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.barHelp.Caption = "帮助";
			this.barHelp.DropDownControl = this.ppmHelp;
			this.barHelp.Id = 14;
			this.barHelp.Name = "barHelp";
			// 
			// ppmHelp
			// 
			this.ppmHelp.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.bbiUpgrade)});
			this.ppmHelp.Manager = this.barManager1;
			this.ppmHelp.Name = "ppmHelp";
			// 
			// bbiUpgrade
			// 
			this.bbiUpgrade.Caption = "立即检查更新";
			this.bbiUpgrade.Id = 15;
			this.bbiUpgrade.Name = "bbiUpgrade";
			this.bbiUpgrade.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiUpgrade_ItemClick);
			// 
			// bar3
			// 
			this.bar3.BarName = "Status bar";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.bsiUserName),
			new DevExpress.XtraBars.LinkPersistInfo(this.bsiRealName),
			new DevExpress.XtraBars.LinkPersistInfo(this.bsiMainCompany),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnOnlineUser),
			new DevExpress.XtraBars.LinkPersistInfo(this.bsEmpty),
			new DevExpress.XtraBars.LinkPersistInfo(this.dsLunar),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bsDate, DevExpress.XtraBars.BarItemPaintStyle.Standard),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFontSize, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnZoomWindow, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSkin, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
			new DevExpress.XtraBars.LinkPersistInfo(this.bsDelay)});
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Status bar";
			// 
			// bsiUserName
			// 
			this.bsiUserName.Caption = "账号";
			this.bsiUserName.Id = 5;
			this.bsiUserName.Name = "bsiUserName";
			// 
			// bsiRealName
			// 
			this.bsiRealName.Caption = "用户名";
			this.bsiRealName.Id = 6;
			this.bsiRealName.Name = "bsiRealName";
			// 
			// bsiMainCompany
			// 
			this.bsiMainCompany.Caption = "主账号公司名";
			this.bsiMainCompany.Id = 7;
			this.bsiMainCompany.Name = "bsiMainCompany";
			// 
			// btnOnlineUser
			// 
			this.btnOnlineUser.Caption = "在线用户";
			this.btnOnlineUser.Id = 22;
			this.btnOnlineUser.Name = "btnOnlineUser";
			this.btnOnlineUser.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnOnlineUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOnlineUser_ItemClick);
			// 
			// bsEmpty
			// 
			this.bsEmpty.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
			this.bsEmpty.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bsEmpty.Id = 17;
			this.bsEmpty.Name = "bsEmpty";
			this.bsEmpty.Size = new System.Drawing.Size(32, 0);
			this.bsEmpty.Width = 32;
			// 
			// dsLunar
			// 
			this.dsLunar.Id = 29;
			this.dsLunar.Name = "dsLunar";
			// 
			// bsDate
			// 
			this.bsDate.Id = 27;
			this.bsDate.Name = "bsDate";
			// 
			// btnFontSize
			// 
			this.btnFontSize.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.btnFontSize.Caption = "字体大小";
			this.btnFontSize.Id = 23;
			this.btnFontSize.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFontSize.ImageOptions.Image")));
			this.btnFontSize.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnFontSize.ImageOptions.LargeImage")));
			this.btnFontSize.Name = "btnFontSize";
			this.btnFontSize.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFontSize_ItemClick);
			// 
			// btnZoomWindow
			// 
			this.btnZoomWindow.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.btnZoomWindow.Caption = "放大窗体";
			this.btnZoomWindow.Id = 23;
			this.btnZoomWindow.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnZoomWindow.ImageOptions.Image")));
			this.btnZoomWindow.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnZoomWindow.ImageOptions.LargeImage")));
			this.btnZoomWindow.Name = "btnZoomWindow";
			this.btnZoomWindow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZoomWindow_ItemClick);
			// 
			// btnSkin
			// 
			this.btnSkin.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.btnSkin.Caption = "窗体样式";
			this.btnSkin.Id = 20;
			this.btnSkin.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSkin.ImageOptions.Image")));
			this.btnSkin.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnSkin.ImageOptions.LargeImage")));
			this.btnSkin.Name = "btnSkin";
			// 
			// bsDelay
			// 
			this.bsDelay.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.bsDelay.Caption = " ";
			this.bsDelay.Id = 19;
			this.bsDelay.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bsDelay.ItemAppearance.Normal.Options.UseFont = true;
			this.bsDelay.Name = "bsDelay";
			// 
			// bar6
			// 
			this.bar6.BarName = "Custom 4";
			this.bar6.DockCol = 0;
			this.bar6.DockRow = 1;
			this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btiSerachMenu, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
			this.bar6.OptionsBar.AllowQuickCustomization = false;
			this.bar6.OptionsBar.DrawDragBorder = false;
			this.bar6.OptionsBar.UseWholeRow = true;
			this.bar6.Text = "Custom 4";
			// 
			// btiSerachMenu
			// 
			this.btiSerachMenu.Caption = "搜索菜单";
			this.btiSerachMenu.Id = 0;
			this.btiSerachMenu.ImageOptions.Image = global::xml.Properties.Resources.find;
			this.btiSerachMenu.Name = "btiSerachMenu";
			this.btiSerachMenu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btiSerachMenu_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Manager = this.barManager1;
			this.barDockControlTop.Size = new System.Drawing.Size(898, 46);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 424);
			this.barDockControlBottom.Manager = this.barManager1;
			this.barDockControlBottom.Size = new System.Drawing.Size(898, 26);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 46);
			this.barDockControlLeft.Manager = this.barManager1;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 378);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(898, 46);
			this.barDockControlRight.Manager = this.barManager1;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 378);
			// 
			// barStaticItem1
			// 
			this.barStaticItem1.Caption = "barStaticItem1";
			this.barStaticItem1.Id = 24;
			this.barStaticItem1.Name = "barStaticItem1";
			// 
			// barHeaderItem1
			// 
			this.barHeaderItem1.Caption = "barHeaderItem1";
			this.barHeaderItem1.Id = 25;
			this.barHeaderItem1.Name = "barHeaderItem1";
			// 
			// documentManager1
			// 
			this.documentManager1.ContainerControl = this;
			this.documentManager1.MenuManager = this.barManager1;
			this.documentManager1.View = this.tabbedView1;
			this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
			this.tabbedView1});
			// 
			// tabbedView1
			// 
			this.tabbedView1.AllowHotkeyNavigation = DevExpress.Utils.DefaultBoolean.False;
			this.tabbedView1.UseDocumentSelector = DevExpress.Utils.DefaultBoolean.False;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 1;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btiSerachMenu)});
			this.bar1.OptionsBar.DisableClose = true;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.Text = "Tools";
			// 
			// bar4
			// 
			this.bar4.BarName = "Tools";
			this.bar4.DockCol = 0;
			this.bar4.DockRow = 1;
			this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btiSerachMenu)});
			this.bar4.OptionsBar.DisableClose = true;
			this.bar4.OptionsBar.DisableCustomization = true;
			this.bar4.OptionsBar.DrawDragBorder = false;
			this.bar4.Text = "Tools";
			// 
			// bar5
			// 
			this.bar5.BarName = "Tools";
			this.bar5.DockCol = 0;
			this.bar5.DockRow = 1;
			this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btiSerachMenu)});
			this.bar5.OptionsBar.DisableClose = true;
			this.bar5.OptionsBar.DisableCustomization = true;
			this.bar5.OptionsBar.DrawDragBorder = false;
			this.bar5.Text = "Tools";
			// 
			// alertControl1
			// 
			this.alertControl1.AutoFormDelay = 70000;
			this.alertControl1.ShowPinButton = false;
			this.alertControl1.ShowToolTips = false;
			// 
			// frmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(898, 450);
			this.Controls.Add(this.splitterControl1);
			this.Controls.Add(this.navBarControl2);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("frmMain.IconOptions.Icon")));
			this.KeyPreview = true;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "发件系统";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainBase_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Shown += new System.EventHandler(this.frmMain_Shown);
			((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
			this.navBarControl2.ResumeLayout(false);
			this.navBarGroupControlContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ppmSystem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ppmHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion


		private DevExpress.XtraNavBar.NavBarControl navBarControl2;
		private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
		private xml.Controls.ucModuleTree ucFunctionList;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
		private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
		private System.Windows.Forms.Timer timer1;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar barMainMenu;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarButtonItem btiSerachMenu;
		private DevExpress.XtraBars.BarButtonItem bbiSystem;
		private DevExpress.XtraBars.Bar bar6;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.Bar bar4;
		private DevExpress.XtraBars.Bar bar5;
		private DevExpress.XtraBars.PopupMenu ppmSystem;
		private DevExpress.XtraBars.BarStaticItem bsiUserName;
		private DevExpress.XtraBars.BarStaticItem bsiRealName;
		private DevExpress.XtraBars.BarStaticItem bsiMainCompany;
		private DevExpress.XtraBars.BarButtonItem bbiPrintSetting;
		private DevExpress.XtraBars.BarButtonItem bbiPrintBarcode;
		private DevExpress.XtraBars.BarButtonItem bbiModifyPassword;
		private DevExpress.XtraBars.BarButtonItem bbiElectronicScales;
		private DevExpress.XtraBars.BarButtonItem bbiDownloadVoice;
		private DevExpress.XtraBars.BarButtonItem bbiExit;
		private DevExpress.XtraBars.BarButtonItem barHelp;
		private DevExpress.XtraBars.PopupMenu ppmHelp;
		private DevExpress.XtraBars.BarButtonItem bbiUpgrade;
		private DevExpress.XtraBars.BarStaticItem bsEmpty;
		private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
		private DevExpress.XtraBars.BarStaticItem bsDelay;
		private DevExpress.XtraBars.SkinBarSubItem btnSkin;
		private DevExpress.XtraBars.BarButtonItem btnOnlineUser;
		private DevExpress.XtraBars.BarButtonItem btnFontSize;
		private DevExpress.XtraBars.BarButtonItem btnZoomWindow;
		private DevExpress.XtraBars.BarStaticItem barStaticItem1;
		private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
		private DevExpress.XtraBars.BarStaticItem bsDate;
		private DevExpress.XtraBars.BarButtonItem btnMenuFontSize;
		private DevExpress.XtraBars.BarStaticItem dsLunar;

	}
}
