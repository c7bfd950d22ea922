/*
 * Drives the client's forms against the in-process server. Signing in fills the static
 * CurrentSession, and the main window builds its menus and tabs from the user's function list. The
 * module tree, the scale settings, the updater, the password box and the lunar caption are then
 * checked one by one. All classes in the "session" collection share one ServerFixture, and xUnit
 * runs them one after another, so the static session, App.Instance and HttpUtils.BaseAddress are
 * never changed by two tests at once. Tests reach private controls by reflection, set their values
 * as a user would, and call the methods the buttons call. The SignalR tests run real main windows,
 * one of them on its own STA thread, and read the hub's private client dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using GalvaDex.LocalSettings.ElectronicScales;
using GalvaDex.Model;
using GalvaDex.Model.Config;
using GalvaDex.WebService.Utility;
using ServerHost = Server.ServerHost;
using xml;
using xml.Controls;
using xml.Upgrade;
using Xunit;

namespace Start.Tests
{
    /// <summary>The stand-in server on a free loopback port over a fresh database, listed as the login's server.</summary>
    public sealed class ServerFixture : IDisposable
    {
        public readonly ServerHost Host;
        public readonly GalvaDex.Model.Config.Server Server;
        /// <summary>
        /// A GUID keeps this database file apart from any other fixture's; Dispose deletes it.
        /// </summary>
        private readonly string m_db = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public ServerFixture()
        {
            Host = ServerHost.Start(FreePort(), m_db);
            // The server entry stores only host and port (the Authority), in the form the login's
            // server list uses. Selecting it as Current is what makes the login connect to this
            // host.
            Server = new GalvaDex.Model.Config.Server { Key = "test", Address = Host.BaseAddress.Authority };
            App.Instance.Servers.Add(Server);
            App.Instance.Current = Server;
        }

        /// <summary>
        /// The port is released before returning, so nothing listens on it; the no-server test
        /// relies on this for an address that refuses connections.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        public void Dispose()
        {
            Host.Dispose();
            try { File.Delete(m_db); } catch (Exception) { }
        }
    }

    /// <summary>
    /// Every class tagged "session" gets this one fixture instance, created before the first of
    /// their tests and disposed after the last.
    /// </summary>
    [CollectionDefinition("session")]
    public class SessionCollection : ICollectionFixture<ServerFixture> { }

    [Collection("session")]
    public class StartTests
    {
        private readonly ServerFixture m_fixture;

        public StartTests(ServerFixture fixture)
        {
            m_fixture = fixture;
            // Current is set again here because the no-server test switches it and other tests may
            // run after it.
            App.Instance.Current = fixture.Server;
        }

        private static T Field<T>(object owner, string name) where T : class
        {
            // The field is looked up by name on the runtime type. An unknown name makes GetField
            // return null, so GetValue throws; a field of another type throws InvalidCastException
            // on the cast.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static Login LoginAs(string user, string password)
        {
            // The form is never shown: the fields are filled and SignIn is called directly.
            var login = new Login();
            Field<TextEdit>(login, "txtUserName").EditValue = user;
            Field<TextEdit>(login, "txtPassword").EditValue = password;
            return login;
        }

        [Fact]
        public void Login_fills_the_session_from_the_server_and_remembers_the_user()
        {
            using (var login = LoginAs("admin", "admin123"))
            {
                Assert.True(login.SignIn());
            }
            // Signing in leaves its results in static state: the session, HttpUtils.BaseAddress
            // resolved from the current server, and the remembered user name in App.Instance.
            Assert.Equal(809, CurrentSession.uid);
            Assert.Equal("admin", CurrentSession.UserName);
            Assert.Equal("系统管理员", CurrentSession.FullName);
            Assert.Equal("示例国际货运有限公司", CurrentSession.cunitname);
            Assert.Equal(1, CurrentSession.company_id);
            Assert.Contains(CurrentSession.Functions, f => f.Module == "xml.Utility.LabelPrint.frmBarcode");
            Assert.True(CurrentSession.HasPermission("System.ShowAllCustomerOrders"));
            Assert.Equal(m_fixture.Host.BaseAddress, HttpUtils.BaseAddress);
            Assert.Equal("admin", App.Instance.UserName);
        }

        [Fact]
        public void Login_stays_open_with_the_reason_on_a_missing_entry_or_a_wrong_password()
        {
            // An empty password and a wrong one each make SignIn return false, and each leaves its
            // own message in lblMessage.
            using (var login = LoginAs("admin", ""))
            {
                Assert.False(login.SignIn());
                Assert.Equal("请输入密码", Field<LabelControl>(login, "lblMessage").Text);
            }
            using (var login = LoginAs("admin", "wrong"))
            {
                Assert.False(login.SignIn());
                Assert.Equal("用户名或密码错误", Field<LabelControl>(login, "lblMessage").Text);
            }
        }

        [Fact]
        public void Login_with_no_server_shows_the_whole_reason_above_the_buttons()
        {
            // A freshly released port gives an address where the connection is refused.
            var nowhere = new GalvaDex.Model.Config.Server { Key = "nowhere", Address = "127.0.0.1:" + ServerFixture.FreePort() };
            App.Instance.Servers.Add(nowhere);
            try
            {
                App.Instance.Current = nowhere;
                using (var login = LoginAs("admin", "admin123"))
                {
                    Assert.False(login.SignIn());
                    var message = Field<LabelControl>(login, "lblMessage");
                    Assert.StartsWith("无法连接服务器 " + nowhere.Address, message.Text);
                    // the proxy's reason and the socket's go on lines of their own: all of them fit in the label
                    var needed = TextRenderer.MeasureText(message.Text, message.Font, new System.Drawing.Size(message.Width, int.MaxValue), TextFormatFlags.WordBreak);
                    Assert.InRange(needed.Height, 1, message.Height);
                    Assert.True(message.Bottom <= Field<SimpleButton>(login, "btnLogin").Top);
                }
            }
            finally
            {
                // Removing the entry by key and restoring Current in finally keeps later tests on
                // the fixture's server even when an assertion fails.
                App.Instance.Servers.Remove("nowhere");
                App.Instance.Current = m_fixture.Server;
            }
        }

        [Fact]
        public void Main_window_builds_the_users_menu_and_opens_one_tab_per_screen()
        {
            // frmMain builds everything from CurrentSession, so a sign-in must come first.
            using (var login = LoginAs("admin", "admin123"))
                Assert.True(login.SignIn());
            using (var main = new frmMain())
            {
                // shown as AppStart shows it: Load fills the status bar and the menu, Shown starts the latency probe
                main.Show();
                // Pumping the pending messages lets the Load and Shown handlers run before the
                // assertions.
                Application.DoEvents();

                Assert.Equal("账号:admin", Field<BarStaticItem>(main, "bsiUserName").Caption);
                // top level: the displayed children of the smallest ID, between 系统 and Help, which stays last
                var bar = Field<Bar>(main, "barMainMenu");
                var captions = bar.ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Caption).ToArray();
                Assert.Equal("系统", captions.First());
                Assert.Equal("帮助", captions.Last());
                Assert.Contains("快件", captions);
                Assert.Contains("系统管理", captions);
                // Only the generated menu items carry a tb_Function in their Tag, and the two
                // fixed items do not; this is why the count is captions minus 2. For example, if
                // the smallest function ID is 3, the top level holds exactly the displayed
                // functions whose PID is 3.
                var minId = CurrentSession.Functions.Min(f => f.ID);
                var generated = bar.ItemLinks.Cast<BarItemLink>().Select(l => l.Item.Tag).OfType<tb_Function>().ToList();
                Assert.Equal(captions.Length - 2, generated.Count);
                Assert.All(generated, f => Assert.True(f.PID == minId && f.IsDisplay));

                var manage = (BarButtonItem)bar.ItemLinks.Cast<BarItemLink>().Single(l => l.Item.Caption == "系统管理").Item;
                // The item's drop-down popup holds the child entries.
                var entries = ((PopupMenu)manage.DropDownControl).ItemLinks.Cast<BarItemLink>().Select(l => l.Item).ToList();
                // an entry whose screen is in the build opens it as a tab; a second click only activates it
                var barcode = entries.Single(i => i.Caption == "条码打印");
                var tabs = Field<TabbedView>(main, "tabbedView1");
                // Clicking twice must leave one document, whose Tag is the form's type.
                barcode.PerformClick();
                barcode.PerformClick();
                Assert.Single(tabs.Documents);
                Assert.Equal(typeof(xml.Utility.LabelPrint.frmBarcode), tabs.Documents.First().Tag);
                Assert.Equal("条码打印", tabs.Documents.First().Form.Text);

                // zoom hides the bars and the tab headers; restore brings them back
                var zoom = Field<BarButtonItem>(main, "btnZoomWindow");
                // The same button toggles: its caption alternates, and bar visibility follows it.
                zoom.PerformClick();
                Assert.Equal("恢复窗体", zoom.Caption);
                Assert.False(bar.Visible);
                zoom.PerformClick();
                Assert.Equal("放大窗体", zoom.Caption);
                Assert.True(bar.Visible);

                // a skin picked from 窗体样式 is remembered in the settings file
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2019 Colorful");
                Assert.Equal("Office 2019 Colorful", App.Instance.Skin);
                Assert.Contains("<Skin>Office 2019 Colorful</Skin>", File.ReadAllText(App.FilePath));

                // the status bar's latency: a TCP connect to the server, measured every 5 s
                var delay = Field<BarStaticItem>(main, "bsDelay");
                // This waits at most 50 × 100 ms = 5 s, one probe interval, while pumping messages
                // so the probe result can reach the status bar.
                for (int i = 0; i < 50 && !(delay.Caption ?? "").EndsWith("ms"); i++) { Thread.Sleep(100); Application.DoEvents(); }
                Assert.Matches("^[0-9]+ms$", delay.Caption);
            }
        }

        [Fact]
        public void Side_tree_lists_the_displayed_functions_under_the_top_level()
        {
            // ID 3 has the smallest ID, so it is the root and is not shown. IDs 5 and 9 are its
            // children, ID 6 is a displayed entry under 5, and ID 7 is hidden.
            var functions = new List<tb_Function>
            {
                new tb_Function { ID = 3, PID = 0, Name = "root", IsDisplay = true },
                new tb_Function { ID = 5, PID = 3, Name = "快件", IsDisplay = true },
                new tb_Function { ID = 6, PID = 5, Name = "快件录入", Module = "xml.frmMain", IsDisplay = true },
                new tb_Function { ID = 7, PID = 5, Name = "权限", ControlID = "x", IsDisplay = false },
                new tb_Function { ID = 9, PID = 3, Name = "帮助", IsDisplay = true },
            };
            using (var tree = new ucModuleTree())
            {
                tree.LoadItemModules(functions);
                // Top-level nodes are the root's children in list order. Hidden ID 7 is left out,
                // so the folder holds only ID 6.
                Assert.Equal(new[] { "快件", "帮助" }, tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => ((tb_Function)tree.GetDataRecordByNode(n)).Name).ToArray());
                var folder = tree.Nodes[0];
                Assert.Equal(new[] { "快件录入" }, folder.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => ((tb_Function)tree.GetDataRecordByNode(n)).Name).ToArray());

                // searching keeps the matching entries and the folders above them
                tree.SearchText = "录入";
                Assert.Equal(new[] { "快件" }, tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => ((tb_Function)tree.GetDataRecordByNode(n)).Name).ToArray());
                Assert.Single(tree.Nodes[0].Nodes);
            }
        }

        [Fact]
        public void Scale_settings_are_saved_and_read_back()
        {
            using (var form = new frmElectronicScales())
            {
                Field<ComboBoxEdit>(form, "cmbPort").EditValue = "COM7";
                Field<ComboBoxEdit>(form, "cmbBaudRate").EditValue = "19200";
                Field<ComboBoxEdit>(form, "cmbParity").EditValue = "Even";
                // Save returns true on success. A second form instance then proves the values were
                // stored and not only kept in the first form.
                Assert.True(form.Save());
            }
            using (var form = new frmElectronicScales())
            {
                Assert.Equal("COM7", form.Setting.PortName);
                // The baud rate is read back as an int, and the Parity enum is parsed from "Even",
                // while the combo shows the baud rate again as a string.
                Assert.Equal(19200, form.Setting.BaudRate);
                Assert.Equal(System.IO.Ports.Parity.Even, form.Setting.Parity);
                Assert.Equal("19200", Field<ComboBoxEdit>(form, "cmbBaudRate").EditValue);
            }
        }
    }

    [Collection("session")]
    public class UpdaterTests
    {
        private readonly ServerFixture m_fixture;

        public UpdaterTests(ServerFixture fixture)
        {
            m_fixture = fixture;
        }

        [Fact]
        public void Updater_finds_the_program_current_unless_the_server_offers_a_newer_installer()
        {
            // The updater's address is global state, so it is saved here and restored in finally.
            var saved = UpgradeSettings.Instance.Address;
            // The build number is one higher than the running version: 2.3.4.x gives 2.3.5.0.
            var newer = new Version(Updater.CurrentVersion.Major, Updater.CurrentVersion.Minor, Updater.CurrentVersion.Build + 1, 0);
            string installer = Path.Combine(Server.Services.Shell.AutoUpdate.Folder, "GalvaDexSetup_" + newer + ".exe");
            try
            {
                // The trailing slash makes the info's relative Url resolve inside up/AutoUpdate/.
                UpgradeSettings.Instance.Address = new Uri(m_fixture.Host.BaseAddress, "up/AutoUpdate/").ToString();
                // With no installer in the folder, the newest offer is not newer than the running
                // program.
                Assert.False(Updater.IsNewer(Updater.GetNewest()));

                Directory.CreateDirectory(Path.GetDirectoryName(installer));
                // Three marker bytes let the download be compared byte for byte with what the
                // server serves.
                File.WriteAllBytes(installer, new byte[] { 1, 2, 3 });
                var info = Updater.GetNewest();
                Assert.True(Updater.IsNewer(info));
                Assert.Equal(new byte[] { 1, 2, 3 }, new WebClient().DownloadData(new Uri(new Uri(UpgradeSettings.Instance.Address), info.Url)));
            }
            finally
            {
                UpgradeSettings.Instance.Address = saved;
                File.Delete(installer);
            }
        }
    }

    [Collection("session")]
    public class PasswordTests
    {
        private readonly ServerFixture m_fixture;

        public PasswordTests(ServerFixture fixture)
        {
            m_fixture = fixture;
        }

        private static bool Change(string current, string newPassword)
        {
            using (var box = new xml.SystemManage.UserManager.PasswordBox())
            {
                // The confirmation field always gets the same value as the new password, so only
                // the current-password check decides the result.
                foreach (var (name, value) in new[] { ("txtCurrent", current), ("txtNew", newPassword), ("txtConfirm", newPassword) })
                    ((TextEdit)typeof(xml.SystemManage.UserManager.PasswordBox).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)).EditValue = value;
                return box.ChangePassword();
            }
        }

        [Fact]
        public void Password_changes_only_with_the_right_current_password()
        {
            // The box changes the password of the user in CurrentSession, which is set here to
            // user1 (ID 810).
            HttpUtils.BaseAddress = m_fixture.Host.BaseAddress;
            CurrentSession.uid = 810;
            CurrentSession.UserName = "user1";
            Assert.False(Change("wrong", "user456"));
            Assert.True(Change("user123", "user456"));
            // the old password no longer counts; the new one changes it back
            Assert.False(Change("user123", "user789"));
            // Changing back to user123 leaves user1's password as the database started, for later
            // tests in the collection.
            Assert.True(Change("user456", "user123"));
        }
    }

    public class LunarCalendarTests
    {
        [Theory]
        // lunar new year 2024 (a Saturday); the 甲辰 year had begun at 立春 on 02-04
        [InlineData(2024, 2, 10, "农历甲辰年正月初一 龙年 水瓶座 星期六")]
        // after the lunar new year of 2025 (01-29) but before 立春 (02-03): still the dragon's sixty-cycle year
        [InlineData(2025, 1, 31, "农历乙巳年正月初三 龙年 水瓶座 星期五")]
        // the leap second month of 2023
        [InlineData(2023, 4, 1, "农历癸卯年闰二月十一 兔年 白羊座 星期六")]
        public void Status_bar_lunar_caption_for_a_known_date(int y, int m, int d, string expected)
        {
            var today = tyme.solar.SolarDay.FromYmd(y, m, d);
            var td = today.GetLunarDay();
            // The zodiac is taken from the sixty-cycle year reached through the day and month, not
            // from the lunar year in the day's own text.
            var tz = td.GetSixtyCycleDay().SixtyCycleMonth.SixtyCycleYear.SixtyCycle.EarthBranch.GetZodiac();
            var tc = today.Constellation.GetName();
            var tw = today.Week;
            // The caption joins the lunar day text, the zodiac with 年, the constellation with 座
            // and the weekday after 星期.
            Assert.Equal(expected, $"{td} {tz}年 {tc}座 星期{tw}");
        }
    }
}

namespace Start.Tests
{
    // HttpUtils.BaseAddress and the session are static: run with the login tests, not beside them
    [Collection("session")]
    public class SignalRTests
    {
        private readonly ServerFixture m_fixture;

        public SignalRTests(ServerFixture fixture)
        {
            m_fixture = fixture;
        }

        private static T Field<T>(object owner, string name) where T : class
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        private static ICollection<GalvaDex.Model.Tools.ClientInfo> MessageHubClients()
        {
            // Clients is a private static ConcurrentDictionary on MessageHub. Reading Values on
            // each call gives the current set of connected clients.
            return ((System.Collections.Concurrent.ConcurrentDictionary<string, GalvaDex.Model.Tools.ClientInfo>)typeof(Server.Services.Shell.MessageHub)
                .GetField("Clients", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Values;
        }

        [Fact]
        public void Main_window_announces_itself_to_the_hub_shows_its_notices_and_lists_the_online_users()
        {
            {
                HttpUtils.BaseAddress = m_fixture.Host.BaseAddress;
                // The session is filled directly instead of by signing in; frmMain only needs the
                // uid and the user name.
                CurrentSession.uid = 809;
                CurrentSession.UserName = "admin";
                using (var main = new frmMain())
                {
                    var alerts = new List<string>();
                    // Each alert's text is recorded just before its form shows.
                    Field<DevExpress.XtraBars.Alerter.AlertControl>(main, "alertControl1").BeforeFormShow += (s, e) => alerts.Add(e.AlertForm.MessageText);
                    // Shown connects on a worker task and subscribes to the messages once connected
                    int before = MessageHubClients().Count;
                    main.Show();
                    // This waits at most 100 × 50 ms = 5 s for the hub to gain a client, pumping
                    // messages so Shown's work can proceed.
                    for (int i = 0; i < 100 && MessageHubClients().Count == before; i++) { Thread.Sleep(50); Application.DoEvents(); }
                    Assert.Contains(MessageHubClients(), c => c.UserName == "admin");
                    // Subscribing follows the connect, so a short pause keeps the notice from
                    // being sent before the window listens.
                    Thread.Sleep(200);

                    // the server's command that sends a notice to every connected client
                    new System.Net.WebClient().DownloadString(new Uri(m_fixture.Host.BaseAddress, "hub/send?command=Notice&message=hello"));
                    for (int i = 0; i < 100 && alerts.Count == 0; i++) { Thread.Sleep(50); Application.DoEvents(); }
                    Assert.Equal(new[] { "hello" }, alerts);

                    // 在线用户 lists the announced client (its own connection does not announce itself)
                    using (var form = new xml.Utility.frmRemoteUserManage())
                    {
                        form.LoadClients();
                        // The label reports the count of the hub's dictionary at the time of
                        // loading.
                        Assert.Equal("在线: " + MessageHubClients().Count, Field<LabelControl>(form, "lblCount").Text);
                    }
                }
            }
        }

        [Fact]
        public void A_main_window_exited_by_its_user_is_gone_from_the_online_users()
        {
            HttpUtils.BaseAddress = m_fixture.Host.BaseAddress;
            CurrentSession.uid = 810;
            CurrentSession.UserName = "user1";
            // user1's main window on a UI thread of its own, run as AppStart runs it; its message boxes are answered OK
            frmMain main = null;
            // The form gets its own STA thread and message loop, as a running client has, so the
            // test thread can wait while the window works.
            var ui = new Thread(() =>
            {
                main = new frmMain { WindowState = FormWindowState.Maximized };
                // This timer runs on the UI thread and every 50 ms closes any open message box
                // with OK, so the exit confirmation never blocks.
                var answer = new System.Windows.Forms.Timer { Interval = 50 };
                answer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        box.DialogResult = DialogResult.OK;
                        box.Close();
                    }
                };
                answer.Start();
                Application.Run(main);
                answer.Dispose();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            using (var form = new xml.Utility.frmRemoteUserManage())
            {
                var grid = Field<DevExpress.XtraGrid.GridControl>(form, "gridControl1");
                // This waits up to 200 × 50 ms = 10 s. By the time user1 appears, the thread has
                // already assigned main, so the later BeginInvoke has a form to use.
                for (int i = 0; i < 200 && !MessageHubClients().Any(c => c.UserName == "user1"); i++) Thread.Sleep(50);
                form.LoadClients();
                Assert.Contains((List<GalvaDex.Model.Tools.ClientInfo>)grid.DataSource, c => c.UserName == "user1");

                // 退出, 确定退出本系统！ answered OK: the window stops its hub connection, and a refresh no longer lists it
                main.BeginInvoke(new Action(() => Field<BarButtonItem>(main, "bbiExit").PerformClick()));
                // Application.Run returns when the main window closes, which ends the thread; 60 s
                // is the limit for that.
                Assert.True(ui.Join(TimeSpan.FromSeconds(60)));
                form.LoadClients();
                Assert.DoesNotContain((List<GalvaDex.Model.Tools.ClientInfo>)grid.DataSource, c => c.UserName == "user1");
            }
        }
    }
}
