/*
 * Main window of the application. The constructor keeps only the session functions whose module
 * type can be reflected or that have child functions, and Load turns that list into drop-down
 * menus and a side tree. Picking an entry opens the resolved Form type as a tab, or activates the
 * tab whose Tag already holds that type. Load stores this window in a static field so that
 * OpenForm calls from other code open their forms here. Shown starts a five-second TCP latency
 * probe and connects the SignalR client, whose messages start an upgrade or show an alert, while
 * timer1 refreshes the clock and lunar captions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.BS;
using Common.ImageLib;
using Common.LocalSettings;
using Common.Logger;
using Common.Media;
using Common.ReflectionUtils;
using DevExpress.LookAndFeel;
using xml.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using DevExpress.XtraWaitForm;
using GlobalControl.Tasks;
using GalvaDex.LocalSettings;
using GalvaDex.LocalSettings.ElectronicScales;
using GalvaDex.Model;
using GalvaDex.Model.Config;
using GalvaDex.Model.Tools;
using GalvaDex.WebService.Utility;
using xml.SystemManage.UserManager;
using xml.Upgrade;
using Point = System.Drawing.Point;

namespace xml
{
	/// <summary>
	/// 主窗口
	/// </summary>
	public partial class frmMain : XtraForm
	{
		/// <summary>
		/// Set in frmMain_Load. While it is null or disposed, OpenForm creates and shows a
		/// standalone window instead of a tab.
		/// </summary>
		static frmMain _mdiForm;
		/// <summary>
		/// When a probe is still running, a later timer callback returns at once instead of waiting
		/// on the lock, so probes never pile up.
		/// </summary>
		static bool _networkDetectRunning = false;
		static object _networkDetectLock = new object();

		/// <summary>
		/// Filtered function list shared by the menu builder, the side tree and OpenDocument's
		/// title lookup.
		/// </summary>
		List<tb_Function> _modules;
		/// <summary>
		/// Keeping the probe timer in a field keeps it referenced while the window lives.
		/// </summary>
		System.Threading.Timer timer;

		readonly Utility.SignalRClient _signalRClient = new Utility.SignalRClient();
		LogHelper _log = LogHelper.GetCurrentClassLogger();

		public frmMain()
		{
			InitializeComponent();
			InitChineseCalendar();

			// Filtering runs in the constructor, so _modules is ready before Load calls InitMenu.
			_modules = FindAvailableFunction(CurrentSession.Functions);
			// Every skin change is saved to the settings file, and save errors are swallowed so
			// switching skins never throws.
			UserLookAndFeel.Default.StyleChanged += (sender, ev) =>
			{
				try
				{
					App.Instance.Skin = UserLookAndFeel.Default.ActiveSkinName;
					App.Save();
				}
				catch { }
			};
		}

		private void frmMain_Load(object sender, EventArgs e) {
			_mdiForm = this;
			bsiUserName.Caption = "账号:" + CurrentSession.UserName;
			bsiRealName.Caption = "用户名:" + CurrentSession.FullName;
			bsiMainCompany.Caption = "主账号公司名:" + CurrentSession.cunitname;

			InitMenu();
			
		}

		/// <summary>
		/// 初始化农历
		/// </summary>
		private void InitChineseCalendar()
		{
			// Called once at construction and again by timer1_Tick whenever the day of the month
			// changes.
			var today = tyme.solar.SolarDay.FromYmd(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			var lunarDay = today.GetLunarDay();
			var zodiac = lunarDay.GetSixtyCycleDay().SixtyCycleMonth.SixtyCycleYear.SixtyCycle.EarthBranch.GetZodiac();
			var constellation = today.Constellation.GetName();
			var week = today.Week;
			dsLunar.Caption = $"{lunarDay} {zodiac}年 {constellation}座 星期{week}";
			bsDate.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
		}

		private void InitMenu()
		{

			// Only functions whose PID equals this smallest ID become top-level entries. For IDs
			// 1, 2 and 5 with PIDs 0, 1 and 1, items 2 and 5 go on the main bar. An empty list
			// gives 0.
			var minId = _modules.Count > 0 ? _modules.Min(item => item.ID) : 0;

			// Top-level items are inserted before the Help link so Help stays last. If the link is
			// not found, the items are appended instead.
			var helpItemLink = barMainMenu.ItemLinks.Cast<BarItemLink>().FirstOrDefault(p => p.Item == barHelp);
			InitToolStrip(_modules, minId, helpItemLink, this.barMainMenu.ItemLinks);

			ucFunctionList.LoadItemModules(_modules);
		}

		/// <summary>
		/// 筛选可加载或含有子模块的功能模块
		/// </summary>
		/// <param name="functions">所有结构信息</param>
		/// <returns></returns>
		List<tb_Function> FindAvailableFunction(List<tb_Function> functions)
		{
			var list = new List<tb_Function>();
			foreach (var function in functions)
			{
				// A function is kept if any comma-separated module name reflects to a non-null
				// value, or if any function in the unfiltered input names it as parent.
				object reflectResult = null;

				if (!string.IsNullOrWhiteSpace(function.Module))
				{
					// The search stops at the first module name that resolves.
					foreach (var module in function.Module.Split(new[] { ',' }))
					{
						reflectResult = module.Reflect();
						if (reflectResult != null) break;
					}
				}

				if (reflectResult != null
					|| functions.Any(m => m.PID == function.ID)) list.Add(function);
			}

			return list;
		}

		/// <summary>
		/// 初始化工具条菜单项
		/// </summary>
		/// <param name="functions">服务器发送的目录菜单</param>
		/// <param name="parentModuleId">依赖的上级菜单模块，如果为0则是顶级菜单</param>
		/// <param name="beforLink">插入位置之后的菜单项，为null则追加到末尾</param>
		/// <param name="itemLinks">客户端父菜单的菜单项集合</param>
		void InitToolStrip(List<tb_Function> functions, int parentModuleId, BarItemLink beforLink, BarItemLinkCollection itemLinks)
		{
			foreach (var function in functions)
			{
				// Hidden functions are skipped, and so is their whole subtree, because recursion
				// only starts from items that are added.
				if (function.PID == parentModuleId
					&& function.IsDisplay)
				{
					var item = new BarButtonItem(barManager1, function.Name)
					{
						Tag = function
					};
					item.Caption = function.Name;
					item.Tag = function;
					item.ItemClick += ItemClick;
					// Each item goes in just before the same link, so the input order is kept
					// ahead of it.
					if (beforLink != null)
					{
						itemLinks.Insert(beforLink, item);
					}
					else
						itemLinks.Add(item);

					// A function with children becomes a drop-down button. Its children are built
					// recursively into a new PopupMenu and appended in order, since beforLink is
					// null.
					if (functions.Any(m => m.PID == function.ID))
					{
						item.ActAsDropDown = true;
						item.ButtonStyle = BarButtonStyle.DropDown;
						var cms = new PopupMenu(barManager1);
						InitToolStrip(functions, function.ID, null, cms.ItemLinks);
						item.DropDownControl = cms;
					}

				}
			}
		}

		void ItemClick(object sender, ItemClickEventArgs e)
		{
			// Tag holds the tb_Function set in InitToolStrip. Items without one do nothing.
			var CurrentModel = e.Item.Tag as tb_Function;

			if (CurrentModel != null) AddDocument(CurrentModel);
		}

		void tlsModuleTree_MouseClick(object sender, MouseEventArgs e) {
			var tlsModuleTree = sender as TreeList;
			TreeListHitInfo info = tlsModuleTree.CalcHitInfo(new Point(e.X, e.Y));
			var CurrentModel = tlsModuleTree.GetDataRecordByNode(tlsModuleTree.FocusedNode) as tb_Function;

			// Only a left click that lands on a node opens a document.
			if ((e.Button == MouseButtons.Left)
				&& info.Node != null) {
				tlsModuleTree.FocusedNode = info.Node;
				AddDocument(CurrentModel);
			}
		}

		/// <summary>
		/// Add Document to Dock
		/// </summary>
		/// <param name="CurrentModel"></param>
		void AddDocument(tb_Function CurrentModel, string waitingDescription = null)
		{
			// A blank Module opens nothing. Otherwise the first comma-separated name that reflects
			// is opened as a Type, with the function's Name as the tab title.
			if (!string.IsNullOrWhiteSpace(CurrentModel.Module))
				foreach (var module in CurrentModel.Module.Split(new[] { ',' })) {
					var instance = module.Reflect();
					if (instance != null) {
						AddDocument((Type)instance, CurrentModel.Name, waitingDescription);
						break;
					}
				}
		}

		void AddDocument(Type type, string Name, string waitingDescription = null)
		{
			// Only one tab per form type: a document whose Tag equals the type is activated and
			// nothing new is built.
			foreach (var item in tabbedView1.Documents)
				if ((item.Tag as Type) == type) {
					tabbedView1.Controller.Activate(item);
					return;
				}

			// The wait form is shown before the permission check, and the finally closes it on
			// every path, including the denied return and exceptions.
			SplashScreenManager.ShowForm(this, typeof(DemoWaitForm), true, true, false);

			SplashScreenManager.Default.SetWaitFormCaption("请稍等");
			SplashScreenManager.Default.SetWaitFormDescription(waitingDescription ?? "加载中……");


			try {
				// AuthFormAttribute on the form type gates opening. A type without the attribute
				// is opened with no check.
				var attribute = (AuthFormAttribute)type.GetCustomAttributes(typeof(AuthFormAttribute), false).FirstOrDefault();
				if (attribute != null && !attribute.Authorization()) {
					XtraMessageBox.Show("你没有当前功能权限!", "提示");
					return;
				}

				var instance = Activator.CreateInstance(type);
				var frm = (Form)instance;

				// A Form must stop being top-level before the tabbed view can host it.
				frm.TopLevel = false;
				Console.WriteLine(instance.ToString());
				frm.Text = Name;
				tabbedView1.BeginUpdate();
				var doc = tabbedView1.AddDocument(frm);
				doc.Footer = Directory.GetCurrentDirectory();
				// The Tag records the type for the duplicate check above and in OpenDocument.
				doc.Tag = type;
				tabbedView1.Controller.Activate(doc);
				tabbedView1.EndUpdate();

			}
			finally {
				SplashScreenManager.CloseForm(false);
			}

		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			var now = DateTime.Now;

			bsDate.Caption = now.ToString("yyyy-MM-dd HH:mm:ss");

			// The date caption updates every second, but the lunar caption is only rebuilt on the
			// first tick of a new day. Because _lastDay starts at -1, the first tick also rebuilds
			// it.
			if (now.Day == _lastDay)
			{
				return;
			}

			_lastDay = now.Day;
			InitChineseCalendar();
		}

		int _lastDay = -1;

		private void btiSerachMenu_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Toggles both the navigation bar and its splitter, which the designer starts hidden,
			// and the caption follows the new state.
			var show = !navBarControl2.Visible;
			btiSerachMenu.Caption = show ? "隐藏菜单" : "搜索菜单";
			splitterControl1.Visible = show;
			navBarControl2.Visible = show;
		}

		private void bbiExit_ItemClick(object sender, ItemClickEventArgs e) => ApplicationExit();

		private void frmMainBase_FormClosing(object sender, FormClosingEventArgs e) {
			// Both the Exit menu item and closing the window go through ApplicationExit. Choosing
			// Cancel keeps the window open.
			if (!ApplicationExit())
				e.Cancel = true;
		}

		bool ApplicationExit() {
			if (XtraMessageBox.Show("确定退出本系统！", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) {
				_signalRClient.Dispose();
				Application.ExitThread();
				return true;
			}

			return false;
		}

		private void bbiPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
		{
			LocalSettings<LocalPrinterSetting>.ShowUI();
		}

		private void bbiPrintBarcode_ItemClick(object sender, ItemClickEventArgs e)
		{
			AddDocument(typeof(Utility.LabelPrint.frmBarcode), "打印条码");
		}

		private void bbiModifyPassword_ItemClick(object sender, ItemClickEventArgs e)
		{
			var dialog = new PasswordBox();

			dialog.ShowDialog();
		}

		private void bbiElectronicScales_ItemClick(object sender, ItemClickEventArgs e)
		{
			var dialog = new frmElectronicScales();

			dialog.ShowDialog();
		}

		private void bbiDownloadVoice_ItemClick(object sender, ItemClickEventArgs e)
		{
			System.Diagnostics.Process.Start("IEXPLORE.EXE", "http://api.updates.example:8101/up/AutoUpdate/Update/%E8%AF%AD%E9%9F%B3%E5%BA%93.msi");
		}

		private void bbiUpgrade_ItemClick(object sender, ItemClickEventArgs e) {
			Updater.Upgrade();
		}

		/// <summary>
		/// Entry point for other code that wants to open a form. The args are passed to the form's
		/// constructor.
		/// </summary>
		public static T OpenForm<T>(params object[] args) where T : Form
		{
			if (_mdiForm != null && !_mdiForm.Disposing && !_mdiForm.IsDisposed)
				return _mdiForm.OpenDocument<T>(args);

			var form = (T)Activator.CreateInstance(typeof(T), args);
			form.Show();

			return form;
		}

		T OpenDocument<T>(params object[] args) where T : Form
		{
			var docType = typeof(T);



			foreach (var item in tabbedView1.Documents)
				if ((item.Tag as Type) == docType)
				{
					tabbedView1.Controller.Activate(item);
					return (T)item.Form;
				}

			// The tab title comes from the first function whose Module string contains the type's
			// full name. With no match, the form keeps its own Text.
			var function = _modules.FirstOrDefault(p => (p.Module ?? "").Contains(docType.FullName));

			var instance = Activator.CreateInstance(docType, args);
			var frm = (Form)instance;

			// When this window is not an MDI container, the new form is returned without being
			// hosted or shown.
			if (!IsMdiContainer)
				return (T)frm;

			frm.TopLevel = false;
			Console.WriteLine(instance.ToString());
			frm.Text = function == null ? frm.Text : function.Name;

			tabbedView1.BeginUpdate();
			((BaseView)tabbedView1).Manager.MdiParent = this;
			var doc = tabbedView1.AddDocument(frm);
			doc.Footer = Directory.GetCurrentDirectory();
			doc.Tag = docType;
			tabbedView1.Controller.Activate(doc);
			tabbedView1.EndUpdate();

			return (T)doc.Form;
		}

		void frmMain_Shown(object sender, EventArgs e)
		{
			((BaseView)tabbedView1).Manager.MdiParent = this;
			// Menus of hosted forms are never merged into the main bar.
			barManager1.MdiMenuMergeStyle = BarMdiMenuMergeStyle.Never;
			WindowState = FormWindowState.Maximized;

			// Every alert form is 280 wide, and 100 or 160 high depending on AutoHeight.
			alertControl1.BeforeFormShow += (b, c) =>
			{
				c.AlertForm.Size = new Size(280, alertControl1.AutoHeight ? 100 : 160);
			};
			alertControl1.AppearanceCaption.Options.UseForeColor = true;
			alertControl1.AppearanceCaption.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
			alertControl1.AppearanceText.ForeColor = System.Drawing.Color.Red;
			alertControl1.AppearanceText.Options.UseForeColor = true;
			alertControl1.AppearanceText.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
			alertControl1.AppearanceHotTrackedText.ForeColor = System.Drawing.Color.Blue;
			alertControl1.AppearanceHotTrackedText.Options.UseForeColor = true;
			alertControl1.AppearanceHotTrackedText.Font = new Font("宋体", 15F, FontStyle.Bold, GraphicsUnit.Point, 0);

			// The online-user button, hidden in the designer, is shown only for this uid.
			if (CurrentSession.uid == 809) btnOnlineUser.Visibility = BarItemVisibility.Always;
			//网络延迟检测
			NetworkDelayDetect();

			// Connecting runs on a background task so Shown does not block. The Received handler
			// is attached only after Connection returns.
			Task.Factory.StartNew(() => {
				_signalRClient.Connection();
				_signalRClient.Received += ReceivedMessage;
			});
		}

		/// <summary>
		/// Messages can arrive off the UI thread. Notice is marshalled with BeginInvoke before
		/// touching the alert control.
		/// </summary>
		void ReceivedMessage(SignalRMessage msg)
		{
			// Commands other than these two are ignored. UpdateClient calls Updater.Upgrade on
			// whichever thread raised the event.
			switch (msg.command)
			{
				//更新客户端
				case Command.UpdateClient :
					Updater.Upgrade();
					break;

				case Command.Notice:
					BeginInvoke(new Action(() => {
						alertControl1.Show(this, "通知!", msg.Message);
					}));
					break;
			}
		}

		/// <summary>
		/// 网络延时检测
		/// </summary>
		private void NetworkDelayDetect()
		{
			try
			{
			
				var uri = HttpUtils.BaseAddress;
				// If the base address yields no endpoint, no probe is started and bsDelay keeps
				// its blank caption.
				var endpoint = BSRequest.FindAddress(uri);
				if (endpoint == null) return;
				// The first probe runs at once (due time 0), then one runs every 5000 ms on a
				// thread-pool thread. Each probe times one TCP connect.
				timer = new System.Threading.Timer((a) =>
				{
					if (_networkDetectRunning) return;

					lock (_networkDetectLock)
					{
						try
						{
							_networkDetectRunning = true;
							var stop = System.Diagnostics.Stopwatch.StartNew();

							// If the connect throws, the catch below skips the caption update, so
							// the last shown delay stays.
							using (var sock = new Socket(endpoint.AddressFamily, SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp))
								sock.Connect(endpoint);

							stop.Stop();

							var interval = stop.ElapsedMilliseconds;

							// The caption and colour are set through TaskUtils.Post with this
							// form, not directly from the timer thread.
							TaskUtils.Post(this, () => {
								bsDelay.Caption = interval + "ms";
								// Colour bands are 0–30 ms green, 31–50 olive, 51–100 orange and
								// above 100 red. For example, 42 ms shows olive.
								if (interval >= 0 && interval <= 30)
									bsDelay.ItemAppearance.Normal.ForeColor = Color.MediumSeaGreen; //绿色

								if (interval > 30 && interval <= 50)
									bsDelay.ItemAppearance.Normal.ForeColor = Color.FromArgb(128, 128, 0); //黄色

								if (interval > 50 && interval <= 100)
									bsDelay.ItemAppearance.Normal.ForeColor = Color.FromArgb(255, 165, 0);

								if (interval > 100)
									bsDelay.ItemAppearance.Normal.ForeColor = Color.Red; //红色
							});

						}
						catch {
							//ignored
						}
						finally
						{
							_networkDetectRunning = false;
						}
					}
				}, null, 0, 5000);
			}
			catch
			{
			}
		}

		private void btnOnlineUser_ItemClick(object sender, ItemClickEventArgs e) => AddDocument(typeof(Utility.frmRemoteUserManage), "在线用户");

		private void btnMenuFontSize_ItemClick(object sender, ItemClickEventArgs e) => SetFontSize();

		private void btnFontSize_ItemClick(object sender, ItemClickEventArgs e) => SetFontSize();

		private void SetFontSize()
		{
			try
			{
				// On OK, the chosen font becomes the DevExpress default and menu font and is saved
				// as a FontConverter string. Cancelling changes nothing, and any exception is
				// swallowed.
				using (var fd = new FontDialog())
				{
					fd.ShowColor = false;
					fd.Font = AppearanceObject.DefaultFont;//使用的字体
					if (fd.ShowDialog() == DialogResult.OK)
					{
						AppearanceObject.DefaultFont = fd.Font;//设置DevExpress系统默认字体:原来的是设置当前字体，因系统的字体设置为默认调用其它的的组件也会是这个字体，现特替换成默认字体
						AppearanceObject.DefaultMenuFont = fd.Font;
						var fdc = new FontConverter();
						App.Instance.DefaultFont = fdc.ConvertToString(fd.Font);

						App.Save();
					}
				}
			}
			catch { }
		}

		private void btnZoomWindow_ItemClick(object sender, ItemClickEventArgs e)
		{
			Form frm = this.tabbedView1.ActiveDocument?.Form;
			if (frm == null) return;
			// The button caption doubles as the zoom state, so zoom or restore is chosen by
			// comparing it.
			if (btnZoomWindow.Caption == "放大窗体")
			{
				LayoutZoom(frm);
				btnZoomWindow.Caption = "恢复窗体";
			}
			else
			{
				LayoutRestore(frm);
				btnZoomWindow.Caption = "放大窗体";
			}
		}

		/// <summary>
		/// 恢复窗体设定
		/// </summary>
		/// <param name="form"></param>
		public void LayoutRestore(Form form)
		{
			// Undoes LayoutZoom: the tab headers and both bars come back, and the form is added
			// again as a tab tagged with its type.
			tabbedView1.DocumentGroupProperties.ShowTabHeader = true;
			barMainMenu.Visible = true;
			bar6.Visible = true;
			//以下解决嵌入Panel，遮盖住菜单栏的
			form.TopLevel = false;
			tabbedView1.BeginUpdate();
			var doc = tabbedView1.AddDocument(form);
			doc.Footer = Directory.GetCurrentDirectory();
			doc.Tag = form.GetType();
			tabbedView1.Controller.Activate(doc);
			tabbedView1.EndUpdate();
			this.Text = "发件系统";
			//以上解决嵌入Panel，遮盖住菜单栏的
		}

		/// <summary>
		/// 全屏展开窗体设定
		/// </summary>
		/// <param name="form"></param>
		public void LayoutZoom(Form form) {
			// Hides the tab headers and the top bars, turns the form into a maximized, borderless
			// MDI child, and shows its title in the main window.
			tabbedView1.DocumentGroupProperties.ShowTabHeader = false;
			barMainMenu.Visible = false;
			bar6.Visible = false;
			form.MdiParent = this;
			form.WindowState = FormWindowState.Maximized;
			form.TopLevel = false;
			form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Text = form.Text;
		}

		/// <summary>
		/// Calls to this method are dropped unless DEBUG is defined. It adds "-Debug" to the title
		/// and uses an inverted copy of the icon.
		/// </summary>
		[System.Diagnostics.Conditional("DEBUG")]
		void DebugStyle()
		{
			Text = $"{Text}-Debug";
			var iconHandle = Icon.ToBitmap().Inverse().GetHicon();
			Icon = Icon.FromHandle(iconHandle);
		}
	}
}
