// Stand-in for DevExpress (DevExpress.XtraTab): XtraTabControl/XtraTabPage on the WinForms TabControl/TabPage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// Every page, hidden ones included, stays in the control's own page collection, and only the
    /// visible ones are mirrored into the inherited WinForms tab list by SyncPages. SyncPages runs
    /// after each collection change, after each PageVisible change and at EndInit. The Changing and
    /// Changed page events are raised from the WinForms OnSelecting and OnSelectedIndexChanged
    /// hooks, with lastSelected supplying the previous page.
    /// </summary>
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders, InActiveTabPageHeader, InAllTabPagesAndTabControlHeader, InTabControlHeader, InActiveTabPageAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
    public partial class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public partial class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>A tab page; PageVisible=false takes its tab out of the control until shown again.</summary>
    public partial class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        internal XtraTabControl OwnerTab { get; set; }
        public XtraTabControl TabControl => OwnerTab;
        public bool PageVisible { get { return pageVisible; } set { if (pageVisible == value) return; pageVisible = value; OwnerTab?.SyncPages(); } }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public DefaultBoolean ShowCloseButton { get; set; }
        public int TabPageWidth { get; set; }
    }

    /// <summary>The pages of an XtraTabControl, hidden ones included.</summary>
    public partial class XtraTabPageCollection : IEnumerable<XtraTabPage>, IEnumerable
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> all = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => all.Count;
        public XtraTabPage this[int index] => all[index];
        public XtraTabPage Add(XtraTabPage page) { page.OwnerTab = owner; all.Add(page); owner.SyncPages(); return page; }
        public XtraTabPage Add(string text) => Add(new XtraTabPage(text));
        public XtraTabPage Add() => Add(new XtraTabPage());
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) { p.OwnerTab = owner; all.Add(p); } owner.SyncPages(); }
        public void Insert(int index, XtraTabPage page) { page.OwnerTab = owner; all.Insert(index, page); owner.SyncPages(); }
        public void Remove(XtraTabPage page) { if (all.Remove(page)) { page.OwnerTab = null; owner.SyncPages(); } }
        public void RemoveAt(int index) => Remove(all[index]);
        public void Clear() { foreach (var p in all) p.OwnerTab = null; all.Clear(); owner.SyncPages(); }
        public bool Contains(XtraTabPage page) => all.Contains(page);
        public int IndexOf(XtraTabPage page) => all.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => all.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => all.GetEnumerator();
    }

    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        bool syncing;
        XtraTabPage lastSelected;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && !value.PageVisible) return; SelectedTab = value; }
        }
        public int SelectedTabPageIndex
        {
            get { return SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }
        public TabHeaderLocation HeaderLocation
        {
            get { return Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; }
            set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }
        public TabOrientation HeaderOrientation { get; set; }
        /// <summary>
        /// This is only stored and never applied, so the tab headers always show, whereas
        /// DevExpress hides them when it is False.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }
        /// <summary>
        /// False reads back as Default here, because the getter derives the value from the WinForms
        /// Multiline flag, whereas DevExpress returns the value that was set.
        /// </summary>
        public DefaultBoolean MultiLine { get { return Multiline ? DefaultBoolean.True : DefaultBoolean.Default; } set { Multiline = value == DefaultBoolean.True; } }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStylesTab BorderStyle { get; set; }
        public BorderStylesTab BorderStylePage { get; set; }
        public object Images { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        /// <summary>
        /// This event is never raised, since the WinForms tabs show no close button, whereas
        /// DevExpress raises it when a page's close button is clicked.
        /// </summary>
        public event EventHandler CloseButtonClick;
        public void BeginInit() { }
        public void EndInit() { SyncPages(); }

        /// <summary>
        /// Puts the visible pages, in order, into the WinForms tab list: hidden pages are taken out and shown ones put in
        /// at their place; the others stay (taking out the page that holds the focus moves the focus, which under Mono
        /// reads the selected tab while the list is changing).
        /// </summary>
        internal void SyncPages()
        {
            syncing = true;
            try
            {
                var sel = SelectedTab;
                var want = TabPages.all.FindAll(p => p.PageVisible);
                for (int i = base.TabPages.Count - 1; i >= 0; i--)
                    if (!want.Contains(base.TabPages[i] as XtraTabPage)) base.TabPages.RemoveAt(i);
                for (int i = 0; i < want.Count; i++)
                {
                    if (i < base.TabPages.Count && base.TabPages[i] == want[i]) continue;
                    base.TabPages.Remove(want[i]);
                    base.TabPages.Insert(i, want[i]);
                }
                if (sel != null && want.Contains(sel as XtraTabPage)) SelectedTab = sel;
            }
            finally { syncing = false; }
            RaiseChanged();
        }
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (syncing || e.Cancel) return;
            var ce = new TabPageChangingEventArgs(lastSelected, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, ce);
            if (ce.Cancel) e.Cancel = true;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            RaiseChanged();
        }
        void RaiseChanged()
        {
            var now = SelectedTabPage;
            if (now == lastSelected) return;
            var prev = lastSelected;
            lastSelected = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }
    }
    public enum BorderStylesTab { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
}
