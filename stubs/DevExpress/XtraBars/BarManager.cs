// Stand-in for DevExpress (DevExpress.XtraBars): BarManager, Bar and the dock controls; each bar is a MenuStrip, ToolStrip or StatusStrip in its dock control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public partial class BarOptions
    {
        /// <summary>
        /// None of these options is read here; in DevExpress they change the bar, for example
        /// UseWholeRow stretches it across its whole row and MultiLine wraps its links onto more
        /// rows.
        /// </summary>
        public bool AllowCollapse { get; set; }
        public bool AllowDelete { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A row of item links shown as one strip.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class Bar : Component
    {
        readonly BarItemLinkCollection itemLinks;
        BarManager manager;
        bool visible = true;
        ToolStrip strip;
        StripKind kind;
        BarDockStyle dockStyle = BarDockStyle.Top;
        StandaloneBarDockControl standalone;

        public Bar()
        {
            itemLinks = new BarItemLinkCollection(this);
            itemLinks.Changed += (s, e) => RebuildItems();
            LinksPersistInfo = new LinksInfo(itemLinks);
        }
        public Bar(BarManager manager) : this() { Manager = manager; }
        public Bar(BarManager manager, string name) : this() { BarName = name; Text = name; Manager = manager; }

        public BarManager Manager
        {
            get { return manager; }
            set { if (manager == value) return; manager = value; if (value != null && !value.Bars.Contains(this)) value.Bars.Add(this); }
        }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        /// <summary>
        /// Offset is not read here, and bars on one side are ordered by DockRow and then DockCol
        /// only, where DevExpress uses Offset as the bar's position within its row.
        /// </summary>
        public int Offset { get; set; }
        public BarDockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; manager?.PlaceBars(); } }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        /// <summary>
        /// FloatLocation and FloatSize are only stored, because a bar with DockStyle None is never
        /// shown here.
        /// </summary>
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks => itemLinks;
        public LinksInfo LinksPersistInfo { get; private set; }
        public StandaloneBarDockControl StandaloneBarDockControl
        {
            get { return standalone; }
            set { standalone = value; if (value != null) dockStyle = BarDockStyle.Standalone; manager?.PlaceBars(); }
        }
        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (strip != null) { strip.Visible = value; (strip.Parent as BarDockControl)?.Relayout(); } }
        }
        internal bool IsMainMenu => manager != null && manager.MainMenu == this;
        internal bool IsStatusBar => manager != null && manager.StatusBar == this;
        /// <summary>The strip that shows this bar (made when the manager places its bars).</summary>
        public ToolStrip ToolStrip => strip;

        internal ToolStrip GetStrip()
        {
            var k = IsMainMenu ? StripKind.Menu : IsStatusBar ? StripKind.Status : StripKind.Tool;
            if (strip == null || k != kind)
            {
                strip?.Dispose();
                kind = k;
                if (k == StripKind.Menu) strip = new MenuStrip();
                else if (k == StripKind.Status) strip = new StatusStrip { SizingGrip = false };
                else strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Tag = this;
                strip.Font = DevExpress.Utils.AppearanceObject.DefaultMenuFont;
                strip.Text = Text;
                strip.SizeChanged += (s, e) => (strip.Parent as BarDockControl)?.Relayout();
                strip.Name = BarName;
                strip.Visible = visible;
                RebuildItems();
            }
            return strip;
        }

        void RebuildItems()
        {
            if (strip == null) return;
            strip.SuspendLayout();
            strip.Items.Clear();
            foreach (var l in itemLinks.ToArray()) strip.Items.Add(l.GetToolStripItem(kind));
            strip.ResumeLayout(true);
            (strip.Parent as BarDockControl)?.Relayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { strip?.Dispose(); strip = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>The strip holder docked on one side of the form; its size follows the visible bars.</summary>
    [ToolboxItem(false)]
    public partial class BarDockControl : Control
    {
        BarManager manager;
        public BarDockControl() { TabStop = false; }
        public BarManager Manager
        {
            get { return manager; }
            set { manager = value; if (value != null && !value.DockControls.Contains(this)) value.DockControls.Add(this); }
        }
        internal virtual BarDockStyle DockSide
        {
            get
            {
                switch (Dock)
                {
                    case DockStyle.Top: return BarDockStyle.Top;
                    case DockStyle.Bottom: return BarDockStyle.Bottom;
                    case DockStyle.Left: return BarDockStyle.Left;
                    case DockStyle.Right: return BarDockStyle.Right;
                    default: return BarDockStyle.None;
                }
            }
        }
        internal bool IsVertical => Dock == DockStyle.Left || Dock == DockStyle.Right;

        internal void SetBars(IList<Bar> bars)
        {
            SuspendLayout();
            var strips = bars.Select(b => b.GetStrip()).ToList();
            foreach (Control c in Controls.Cast<Control>().ToArray())
                if (c is ToolStrip && !strips.Contains(c)) Controls.Remove(c);
            foreach (var s in strips)
            {
                // Every bar becomes its own row, or its own column on a vertical side, so bars
                // that share a DockRow stack one under the other instead of sitting side by side
                // as they do in DevExpress.
                s.Dock = IsVertical ? DockStyle.Left : DockStyle.Top;
                if (IsVertical) s.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                if (s.Parent != this) Controls.Add(s);
                // Docked controls are laid out from the last child to the first, so each later row goes to the front.
                s.BringToFront();
            }
            ResumeLayout(true);
            Relayout();
        }

        /// <summary>Sizes the dock control to its visible strips.</summary>
        internal void Relayout()
        {
            int total = 0;
            foreach (Control c in Controls)
                // The bar's own flag: a strip reads as hidden while the form is not shown yet.
                if (c is ToolStrip s && (s.Tag as Bar)?.Visible != false) total += IsVertical ? Math.Max(s.Width, s.PreferredSize.Width) : Math.Max(s.Height, s.PreferredSize.Height);
            if (IsVertical) Width = total; else Height = total;
        }
    }

    /// <summary>A dock control placed anywhere on the form; bars with DockStyle Standalone show in it.</summary>
    public partial class StandaloneBarDockControl : BarDockControl
    {
        public StandaloneBarDockControl() { }
        internal override BarDockStyle DockSide => BarDockStyle.Standalone;
    }

    public partial class BarItems : IEnumerable<BarItem>
    {
        readonly List<BarItem> list = new List<BarItem>();
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public int Count => list.Count;
        public BarItem this[int index] => list[index];
        public BarItem this[string name] => list.FirstOrDefault(i => i.Name == name);
        public void Add(BarItem item) { if (list.Contains(item)) return; list.Add(item); item.Manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) => list.Remove(item);
        public bool Contains(BarItem item) => list.Contains(item);
        public int IndexOf(BarItem item) => list.IndexOf(item);
        public IEnumerator<BarItem> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public partial class Bars : IEnumerable<Bar>
    {
        readonly List<Bar> list = new List<Bar>();
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public int Count => list.Count;
        public Bar this[int index] => list[index];
        public Bar this[string name] => list.FirstOrDefault(b => b.BarName == name);
        public void Add(Bar bar) { if (list.Contains(bar)) return; list.Add(bar); bar.Manager = manager; manager.PlaceBars(); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public void Remove(Bar bar) { list.Remove(bar); manager.PlaceBars(); }
        public bool Contains(Bar bar) => list.Contains(bar);
        public IEnumerator<Bar> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public partial class BarDockControls : IEnumerable<BarDockControl>
    {
        readonly List<BarDockControl> list = new List<BarDockControl>();
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        public int Count => list.Count;
        public BarDockControl this[int index] => list[index];
        public BarDockControl this[BarDockStyle side] => list.FirstOrDefault(d => d.DockSide == side);
        public void Add(BarDockControl c) { if (AddSilently(c)) manager.PlaceBars(); }
        internal bool AddSilently(BarDockControl c) { if (list.Contains(c)) return false; list.Add(c); c.Manager = manager; return true; }
        public void AddRange(BarDockControl[] cs) { foreach (var c in cs) Add(c); }
        public bool Contains(BarDockControl c) => list.Contains(c);
        public IEnumerator<BarDockControl> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public partial class BarRepositoryItems : IEnumerable
    {
        readonly List<DevExpress.XtraEditors.Repository.RepositoryItem> list = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public int Count => list.Count;
        public void Add(DevExpress.XtraEditors.Repository.RepositoryItem item) => list.Add(item);
        public void AddRange(DevExpress.XtraEditors.Repository.RepositoryItem[] items) => list.AddRange(items);
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Owns the bars and items of a form and places each bar in the dock control of its side.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        Control form;
        Bar mainMenu, statusBar;
        int initCount;

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public BarRepositoryItems RepositoryItems { get; } = new BarRepositoryItems();
        public Docking.DockManager DockManager { get; set; }
        /// <summary>
        /// Images is only stored; items show ImageOptions.Image alone, not pictures picked by index
        /// from this collection as in DevExpress.
        /// </summary>
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        /// <summary>
        /// MdiMenuMergeStyle is only stored and no MDI child menus are merged into the main menu,
        /// unlike DevExpress.
        /// </summary>
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                if (value != null && filter == null) { filter = new ShortcutFilter(this); Application.AddMessageFilter(filter); }
                PlaceBars();
            }
        }
        ShortcutFilter filter;

        /// <summary>Raises ItemClick of the enabled, shown item whose ItemShortcut is the pressed key, while the focus is on the manager's form.</summary>
        sealed class ShortcutFilter : IMessageFilter
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
            readonly BarManager manager;
            public ShortcutFilter(BarManager manager) { this.manager = manager; }
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
                var keys = (Keys)(long)m.WParam & Keys.KeyCode;
                if (keys == Keys.ControlKey || keys == Keys.ShiftKey || keys == Keys.Menu) return false;
                keys |= Control.ModifierKeys;
                return manager.ProcessShortcut(keys, Control.FromChildHandle(m.HWnd));
            }
        }

        internal bool ProcessShortcut(Keys keys, Control focused)
        {
            var scope = form?.FindForm() ?? form;
            if (scope == null || scope.IsDisposed || focused == null || !(scope == focused || scope.Contains(focused))) return false;
            var item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == keys && i.Enabled && i.IsShown);
            if (item == null) return false;
            item.PerformClick();
            return true;
        }
        public Bar MainMenu { get { return mainMenu; } set { mainMenu = value; if (value != null) value.Manager = this; PlaceBars(); } }
        public Bar StatusBar { get { return statusBar; } set { statusBar = value; if (value != null) value.Manager = this; PlaceBars(); } }

        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        public void BeginInit() => initCount++;
        public void EndInit() { if (initCount > 0) initCount--; PlaceBars(); }

        /// <summary>Puts every bar into the dock control of its side (a dock control is added to the form when the side has none).</summary>
        internal void PlaceBars()
        {
            if (initCount > 0 || form == null) return;
            // Bars with DockStyle None are skipped and never shown, while DevExpress shows such a
            // bar floating in its own window at FloatLocation.
            var groups = Bars.Where(b => b.DockStyle != BarDockStyle.None)
                .GroupBy(b => b.DockStyle == BarDockStyle.Standalone ? (BarDockControl)b.StandaloneBarDockControl : DockControlFor(b.DockStyle));
            var used = new HashSet<BarDockControl>();
            foreach (var g in groups)
            {
                if (g.Key == null) continue;
                used.Add(g.Key);
                g.Key.SetBars(g.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList());
            }
            foreach (var dc in DockControls) if (!used.Contains(dc)) dc.SetBars(new List<Bar>());
        }

        BarDockControl DockControlFor(BarDockStyle side)
        {
            var dc = DockControls[side];
            if (dc != null) return dc;
            dc = new BarDockControl { CausesValidation = false };
            switch (side)
            {
                case BarDockStyle.Top: dc.Dock = DockStyle.Top; break;
                case BarDockStyle.Bottom: dc.Dock = DockStyle.Bottom; break;
                case BarDockStyle.Left: dc.Dock = DockStyle.Left; break;
                default: dc.Dock = DockStyle.Right; break;
            }
            form.Controls.Add(dc);
            DockControls.AddSilently(dc);
            return dc;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (filter != null) { Application.RemoveMessageFilter(filter); filter = null; }
                foreach (var b in Bars.ToArray()) b.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
