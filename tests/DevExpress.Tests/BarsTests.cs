/*
 * Drives the bar, menu, tabbed-document, wait-form, alert and skin components and checks the plain
 * WinForms controls they produce. The constructor builds one shared form and bar manager: a main
 * menu with System and Help, where System is a drop-down over a popup holding Exit, plus an empty
 * status bar. Each test adds its own items, calls Show, then reads the generated ToolStrip items,
 * visibility, sizes and events. Show must come before any generated strip, handle or screen point
 * is read. Dispose closes any open wait form before the form goes, so a failed test does not leave
 * one open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraSplashScreen;
using Xunit;

namespace DevExpress.Tests
{
    /// <summary>Bars, menus, tabbed documents, wait form, alert and skin as frmMain joins them.</summary>
    public class BarsTests : IDisposable
    {
        /// <summary>
        /// The form has a fixed size and sits at the screen origin, so screen points taken from it,
        /// such as the popup position in the context-menu test, fall on the form.
        /// </summary>
        readonly Form form = new Form { Size = new Size(800, 500), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
        readonly BarManager manager = new BarManager();
        /// <summary>
        /// These bars become the menu strip and the bottom strip only once they are assigned to
        /// manager.MainMenu and manager.StatusBar in the constructor.
        /// </summary>
        readonly Bar mainMenu = new Bar(), statusBar = new Bar();
        readonly BarDockControl top = new BarDockControl { Dock = DockStyle.Top }, bottom = new BarDockControl { Dock = DockStyle.Bottom };
        /// <summary>
        /// Exit is never linked to a bar directly; it is reached only through systemMenu, the
        /// drop-down of System.
        /// </summary>
        readonly BarButtonItem system = new BarButtonItem(), help = new BarButtonItem(), exit = new BarButtonItem();
        readonly PopupMenu systemMenu = new PopupMenu();

        /// <summary>The main menu and status bar the way frmMain's designer builds them.</summary>
        public BarsTests()
        {
            ((System.ComponentModel.ISupportInitialize)manager).BeginInit();
            manager.Bars.AddRange(new[] { mainMenu, statusBar });
            manager.DockControls.Add(top);
            manager.DockControls.Add(bottom);
            manager.Form = form;
            manager.Items.AddRange(new BarItem[] { system, help, exit });
            manager.MainMenu = mainMenu;
            manager.StatusBar = statusBar;
            mainMenu.DockStyle = BarDockStyle.Top;
            // The links are listed in display order, System then Help, which is why inserting
            // before Help yields System, Orders, Help.
            mainMenu.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(system), new LinkPersistInfo(help) });
            statusBar.DockStyle = BarDockStyle.Bottom;
            system.Caption = "System";
            // ActAsDropDown, the DropDown style and DropDownControl together make System a menu
            // head whose children come from systemMenu, so Exit becomes DropDownItems[0] of strip
            // item 0.
            system.ActAsDropDown = true;
            system.ButtonStyle = BarButtonStyle.DropDown;
            system.DropDownControl = systemMenu;
            systemMenu.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(exit) });
            systemMenu.Manager = manager;
            help.Caption = "Help";
            exit.Caption = "Exit";
            form.Controls.Add(bottom);
            form.Controls.Add(top);
            ((System.ComponentModel.ISupportInitialize)manager).EndInit();
        }

        public void Dispose()
        {
            // This runs on every teardown; with false it does not throw when no wait form is open,
            // as the wait-form test asserts.
            SplashScreenManager.CloseForm(false);
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// DoEvents lets the newly shown form handle its creation and layout messages before any
        /// assertion reads controls.
        /// </summary>
        void Show() { form.Show(); Application.DoEvents(); }
        /// <summary>
        /// Projects item texts in strip order, so a whole strip is compared with one array
        /// assertion.
        /// </summary>
        static string[] Texts(ToolStripItemCollection items) => items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();

        [Fact]
        public void Menu_entries_inserted_before_Help_show_in_order_and_their_clicks_raise_ItemClick()
        {
            Show();
            var clicked = new List<string>();
            // frmMain.InitToolStrip: a server function goes before Help, its children into a popup of its own.
            var helpLink = mainMenu.ItemLinks.Cast<BarItemLink>().FirstOrDefault(p => p.Item == help);
            var function = new BarButtonItem(manager, "Orders") { Tag = "orders" };
            // This handler must never fire. Clicking a drop-down head only opens its menu, so
            // "parent" is absent from the expected log.
            function.ItemClick += (s, e) => clicked.Add("parent");
            mainMenu.ItemLinks.Insert(helpLink, function);
            var child = new BarButtonItem(manager, "New order") { Tag = "new" };
            // The handler reads the tag from e.Item, which shows the event carries the item that
            // was clicked rather than the popup or its head.
            child.ItemClick += (s, e) => clicked.Add((string)e.Item.Tag);
            var popup = new PopupMenu(manager);
            popup.ItemLinks.Add(child);
            function.ActAsDropDown = true;
            function.ButtonStyle = BarButtonStyle.DropDown;
            function.DropDownControl = popup;
            exit.ItemClick += (s, e) => clicked.Add("exit");

            // The strip is read after the insert and the drop-down wiring, so it must already
            // reflect those changes.
            var strip = mainMenu.ToolStrip;
            Assert.IsType<MenuStrip>(strip);
            Assert.Equal(new[] { "System", "Orders", "Help" }, Texts(strip.Items));

            var orders = (ToolStripMenuItem)strip.Items[1];
            orders.PerformClick(); // a drop-down head only opens its menu
            orders.DropDownItems[0].PerformClick();
            ((ToolStripMenuItem)strip.Items[0]).DropDownItems[0].PerformClick();
            // Trace: the Orders head adds nothing, the child adds "new" and System > Exit adds
            // "exit". The order follows the order of the clicks.
            Assert.Equal(new[] { "new", "exit" }, clicked);

            function.Caption = "Shipments";
            // The caption is changed after the strip exists, and the same strip item picks up the
            // new text.
            Assert.Equal("Shipments", strip.Items[1].Text);
        }

        [Fact]
        public void PopupMenu_ShowPopup_opens_a_context_menu_whose_entries_raise_ItemClick()
        {
            Show();
            var popup = new PopupMenu(manager);
            var delete = new BarButtonItem(manager, "Delete");
            ItemClickEventArgs args = null;
            delete.ItemClick += (s, e) => args = e;
            popup.ItemLinks.Add(delete);

            popup.ShowPopup(form.PointToScreen(new Point(100, 100)));
            Application.DoEvents();
            // Links[0].ToolStripItem is the entry generated for this link. Its Owner shows which
            // strip the popup opened, here a ContextMenuStrip.
            var entry = delete.Links[0].ToolStripItem;
            var menu = Assert.IsType<ContextMenuStrip>(entry.Owner);
            Assert.True(menu.Visible);
            entry.PerformClick();
            Assert.Same(delete, args.Item);
            menu.Close();
        }

        [Fact]
        public void Visibility_Never_hides_an_item_until_set_to_Always()
        {
            // Never is set before the link is added and before Show, so the item is created
            // hidden. Available is checked because a ToolStripItem's Visible also depends on its
            // parent being shown.
            var online = new BarButtonItem(manager, "Online users") { Visibility = BarItemVisibility.Never };
            statusBar.ItemLinks.Add(online);
            Show();
            var tsi = statusBar.ToolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Online users");
            Assert.False(tsi.Available);
            online.Visibility = BarItemVisibility.Always;
            Assert.True(tsi.Available);
        }

        [Fact]
        public void A_shortcut_key_pressed_in_the_form_raises_the_item_s_ItemClick()
        {
            // PictureViewer: a user control with its own bar manager and F-key shortcuts.
            var viewer = new UserControl { Dock = DockStyle.Fill };
            var box = new TextBox();
            viewer.Controls.Add(box);
            form.Controls.Add(viewer);
            // Form = viewer attaches this second manager to the user control, leaving the
            // fixture's manager untouched.
            var viewerBars = new BarManager { Form = viewer };
            var next = new BarButtonItem(viewerBars, "Next page") { ItemShortcut = new BarShortcut(Keys.F2) };
            int clicks = 0;
            next.ItemClick += (s, e) => clicks++;
            Show();
            box.Focus();
            // Neither SendKeys nor a key injector works under Xvfb here: the key-down message goes straight to the
            // manager's message filter, as the message loop would pass it.
            var filter = (IMessageFilter)typeof(BarManager).GetField("filter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(viewerBars);
            // wParam carries the key code. PreFilterMessage returns true only when the manager
            // consumes the key as a shortcut.
            Func<Keys, bool> press = k => { var m = Message.Create(box.Handle, 0x100, (IntPtr)(int)k, IntPtr.Zero); return filter.PreFilterMessage(ref m); };
            Assert.True(press(Keys.F2));
            Assert.Equal(1, clicks);
            // F3 has no item, so it is not consumed. After next is disabled, F2 is not consumed
            // either and the click count stays at 1.
            Assert.False(press(Keys.F3));
            next.Enabled = false;
            Assert.False(press(Keys.F2));
            Assert.Equal(1, clicks);
            // The fixture does not own viewerBars, so the test disposes it itself.
            viewerBars.Dispose();
        }

        /// <summary>
        /// ContainerControl and View are set before EndInit commits the document manager. The form
        /// is shown before MdiParent is set in MDI mode, so the manager attaches to a live window.
        /// </summary>
        TabbedView AddTabbedView(bool mdi)
        {
            var documentManager = new DocumentManager();
            var view = new TabbedView();
            documentManager.ContainerControl = form;
            documentManager.View = view;
            documentManager.EndInit();
            Show();
            if (mdi) view.Manager.MdiParent = form;
            return view;
        }

        /// <summary>
        /// TopLevel = false is needed because WinForms refuses to add a top-level form as a child
        /// control of the document host.
        /// </summary>
        static Form Document(string text) => new Form { TopLevel = false, Text = text };

        [Fact]
        public void Forms_added_as_documents_show_as_tabs_that_activate_and_close()
        {
            var view = AddTabbedView(false);

            // The first document is added and activated inside BeginUpdate/EndUpdate and the
            // second outside, so both paths are exercised.
            view.BeginUpdate();
            var first = view.AddDocument(Document("Barcode"));
            // The Type stored in Tag is the key used further down to find this open document.
            first.Tag = typeof(Label);
            view.Controller.Activate(first);
            view.EndUpdate();
            var second = view.AddDocument(Document("Orders"));
            view.Controller.Activate(second);
            Application.DoEvents();

            Assert.Equal(2, view.Documents.Count);
            Assert.Same(second, view.ActiveDocument);
            // Only the active document's form is visible; the inactive one stays in Documents but
            // is hidden.
            Assert.True(second.Form.Visible);
            Assert.False(first.Form.Visible);
            // The tab strip is the only ToolStrip inside the form's direct child named
            // documentHost; Single fails if there is none or more than one.
            var tabs = form.Controls.Find("documentHost", false).Single().Controls.OfType<ToolStrip>().Single();
            // Items whose text is × are left out, so only the document captions are compared.
            Assert.Equal(new[] { "Barcode", "Orders" }, Texts(tabs.Items).Where(t => t != "×"));

            // frmMain.AddDocument finds the open tab by its Tag and activates it.
            var open = view.Documents.First(d => (d.Tag as Type) == typeof(Label));
            Assert.True(view.Controller.Activate(open));
            Application.DoEvents();
            Assert.Same(first, view.ActiveDocument);
            Assert.True(first.Form.Visible);
            Assert.False(second.Form.Visible);

            // Close returns true, disposes the document's form, removes its tab and leaves the
            // remaining document active.
            Assert.True(view.Controller.Close(first));
            Assert.Equal(new[] { second }, view.Documents.ToArray());
            Assert.Same(second, view.ActiveDocument);
            Assert.True(first.Form.IsDisposed);
            Assert.Equal(new[] { "Orders" }, Texts(tabs.Items).Where(t => t != "×"));
        }

        [Fact]
        public void Zoom_and_restore_of_an_mdi_document_keep_one_document_and_hide_the_headers_and_menu()
        {
            var view = AddTabbedView(true);
            var frm = Document("Orders");
            view.Controller.Activate(view.AddDocument(frm));
            Application.DoEvents();
            // This is the menu height with the main menu shown. Zoom must shrink the top dock
            // below it and restore must bring it back to exactly this value.
            int menuHeight = top.Height;
            Assert.True(menuHeight > 0);

            // frmMain.LayoutZoom
            view.DocumentGroupProperties.ShowTabHeader = false;
            mainMenu.Visible = false;
            // The form is moved under the MDI parent, maximized and stripped of its border in
            // LayoutZoom's order. The test checks only that it stays visible.
            frm.MdiParent = form;
            frm.WindowState = FormWindowState.Maximized;
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            Application.DoEvents();
            Assert.True(frm.Visible);
            Assert.True(top.Height < menuHeight);

            // frmMain.LayoutRestore
            view.DocumentGroupProperties.ShowTabHeader = true;
            mainMenu.Visible = true;
            frm.TopLevel = false;
            // The same form is added again; Assert.Single below shows this leaves one document,
            // not two.
            var doc = view.AddDocument(frm);
            view.Controller.Activate(doc);
            Application.DoEvents();
            Assert.Single(view.Documents);
            Assert.Same(doc, view.ActiveDocument);
            Assert.True(frm.Visible);
            Assert.Equal(menuHeight, top.Height);
        }

        [Fact]
        public void Picking_a_skin_in_SkinBarSubItem_raises_StyleChanged_with_the_new_skin()
        {
            var skin = new SkinBarSubItem { Caption = "Skin" };
            statusBar.ItemLinks.Add(skin);
            Show();
            var saved = new List<string>();
            // The handler records ActiveSkinName when the event fires, which shows the new skin is
            // already active by then.
            EventHandler handler = (s, e) => saved.Add(UserLookAndFeel.Default.ActiveSkinName);
            // UserLookAndFeel.Default is process-wide, so the handler is removed in finally to
            // keep it out of other tests.
            UserLookAndFeel.Default.StyleChanged += handler;
            try
            {
                var menu = (ToolStripDropDownItem)statusBar.ToolStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Skin");
                // The test picks the first skin that differs from the active one, so the click is
                // a real change and must raise exactly one event.
                var other = menu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text != UserLookAndFeel.Default.ActiveSkinName);
                other.PerformClick();
                Assert.Equal(new[] { other.Text }, saved);
                UserLookAndFeel.Default.SetSkinStyle(other.Text); // the same skin again changes nothing
                Assert.Single(saved);
            }
            finally { UserLookAndFeel.Default.StyleChanged -= handler; }
        }

        [Fact]
        public void Wait_form_shows_caption_and_description_and_closes()
        {
            Show();
            SplashScreenManager.ShowForm(form, typeof(DevExpress.XtraWaitForm.DemoWaitForm), true, true, false);
            SplashScreenManager.Default.SetWaitFormCaption("Please wait");
            SplashScreenManager.Default.SetWaitFormDescription("Loading orders");
            // SplashScreenManager.Default exists only while the wait form is open. Its ActiveForm
            // is cast to read back the caption and description set through the manager.
            var wait = (DevExpress.XtraWaitForm.WaitForm)SplashScreenManager.Default.ActiveForm;
            Assert.True(wait.Visible);
            Assert.Equal("Please wait", wait.Caption);
            Assert.Equal("Loading orders", wait.Description);

            SplashScreenManager.CloseForm(false);
            Assert.True(wait.IsDisposed);
            Assert.Null(SplashScreenManager.Default);
            SplashScreenManager.CloseForm(false); // closing again is ignored when asked not to throw
        }

        [Fact]
        public void Alert_shows_caption_and_text_in_a_window_sized_by_BeforeFormShow()
        {
            Show();
            // The long AutoFormDelay keeps the alert from closing on its own while the assertions
            // run.
            var alert = new AlertControl { AutoFormDelay = 70000 };
            AlertForm shown = null;
            // BeforeFormShow hands over the alert window before it appears, and the size set here
            // is the size it shows with.
            alert.BeforeFormShow += (s, e) => { shown = e.AlertForm; e.AlertForm.Size = new Size(280, 160); };
            alert.Show(form, "Notice!", "Server message");
            Application.DoEvents();
            try
            {
                Assert.NotNull(shown);
                Assert.True(shown.Visible);
                Assert.Equal(new Size(280, 160), shown.Size);
                Assert.Equal("Notice!", shown.CaptionText);
                Assert.Equal("Server message", shown.MessageText);
            }
            finally { shown?.Close(); }
        }
    }
}
