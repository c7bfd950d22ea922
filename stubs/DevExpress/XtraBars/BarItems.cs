// Stand-in for DevExpress (DevExpress.XtraBars): bar items, item links, link collections and popup menus, shown as ToolStrip items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8 }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarCheckStyles { Standard, Radio }
    public enum BarMdiMenuMergeStyle { Always, Never, WhenChildActivated, OnlyWhenChildMaximized }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    public partial class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist => Key != Keys.None;
    }

    public partial class BarItemImageOptions : ImageOptions
    {
        /// <summary>
        /// LargeImage and DisabledImage are never read here: links always show ImageOptions.Image,
        /// and a disabled item gets the ToolStrip's own greyed picture, whereas DevExpress shows
        /// DisabledImage for a disabled item when one is set.
        /// </summary>
        public Image LargeImage { get; set; }
        public Image DisabledImage { get; set; }
    }

    public partial class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>A command of a bar; every link of the item on a bar or menu is a ToolStrip item that raises ItemClick.</summary>
    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class BarItem : Component
    {
        string caption = "";
        BarItemVisibility visibility;
        bool enabled = true;
        BarManager manager;
        internal readonly List<BarItemLink> links = new List<BarItemLink>();

        public BarItem()
        {
            ItemAppearance.Normal.Changed += (s, e) => UpdateLinks();
        }
        public BarItem(BarManager manager, string caption) : this() { Manager = manager; this.caption = caption ?? ""; }

        public BarManager Manager
        {
            get { return manager; }
            set { if (manager == value) return; manager = value; if (value != null && !value.Items.Contains(this)) value.Items.Add(this); }
        }
        public string Caption { get { return caption; } set { caption = value ?? ""; UpdateLinks(); } }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; UpdateLinks(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; UpdateLinks(); } }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        /// <summary>
        /// The item's PaintStyle is not read here; ApplyTo looks only at the link's PaintStyle,
        /// which starts as Standard, whereas in DevExpress a link without a paint style of its own
        /// takes the item's.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public Size Size { get; set; }
        public int Width { get; set; }
        public BarItemLinkCollection Links => new BarItemLinkCollection(null, links);

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick (and the manager's ItemClick) as a click on the item would.</summary>
        public void PerformClick() => PerformClick(links.Count > 0 ? links[0] : null);
        public virtual void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            OnClick(link);
            var args = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, args);
            Manager?.RaiseItemClick(args);
        }
        protected virtual void OnClick(BarItemLink link) { }

        internal bool IsShown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
        internal virtual bool HasDropDown => false;
        internal virtual void FillDropDown(ToolStripItemCollection target) { }
        internal virtual void OnDropDownOpening() { }

        internal protected void UpdateLinks()
        {
            foreach (var l in links.ToArray()) l.Update();
        }

        /// <summary>Makes the ToolStrip item that shows a link of this item in a menu, tool bar or status bar.</summary>
        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, StripKind kind)
        {
            ToolStripItem tsi;
            if (kind == StripKind.Menu) tsi = new ToolStripMenuItem();
            else if (HasDropDown) tsi = new ToolStripDropDownButton();
            else tsi = new ToolStripButton();
            tsi.Click += (s, e) => { if (!(tsi is ToolStripDropDownItem d && HasDropDown && !ActsAsButton)) PerformClick(link); };
            if (tsi is ToolStripDropDownItem dd)
            {
                dd.DropDown.Font = AppearanceObject.DefaultMenuFont; // the rows of a drop-down menu, as the menu bar
                dd.DropDownOpening += (s, e) => { if (HasDropDown) { OnDropDownOpening(); dd.DropDownItems.Clear(); FillDropDown(dd.DropDownItems); } };
            }
            return tsi;
        }
        /// <summary>True when a click on a drop-down item still raises ItemClick (a plain button with a popup).</summary>
        internal virtual bool ActsAsButton => true;

        internal virtual void ApplyTo(ToolStripItem tsi, BarItemLink link)
        {
            tsi.Text = caption;
            tsi.Name = Name;
            tsi.Tag = this;
            tsi.Visible = IsShown && link.Visible;
            tsi.Enabled = enabled;
            tsi.Image = ImageOptions.Image;
            // A SuperToolTip shows here only as the plain tooltip text from ToText, not as the
            // formatted tooltip window that DevExpress draws.
            tsi.ToolTipText = SuperTip?.ToText();
            var ap = ItemAppearance.Normal;
            if (ap.Options.UseFont) tsi.Font = ap.Font;
            if (ap.Options.UseForeColor) tsi.ForeColor = ap.ForeColor;
            if (ap.Options.UseBackColor) tsi.BackColor = ap.BackColor;
            bool paintCaption = link.PaintStyle == BarItemPaintStyle.Caption || link.PaintStyle == BarItemPaintStyle.CaptionGlyph
                || tsi.Image == null || tsi.Owner is ToolStripDropDown;
            tsi.DisplayStyle = paintCaption ? (tsi.Image != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text) : ToolStripItemDisplayStyle.Image;
            // The key itself is handled by the manager (BarManager.ProcessShortcut); menus only show it.
            if (tsi is ToolStripMenuItem mi && ItemShortcut != null && ItemShortcut.IsExist)
                mi.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(ItemShortcut.Key);
            if (tsi is ToolStripDropDownButton db) db.ShowDropDownArrow = HasDropDown;
            // The entries are filled now (a drop-down without entries does not open) and again on each opening.
            if (tsi is ToolStripDropDownItem dd && HasDropDown) { dd.DropDownItems.Clear(); FillDropDown(dd.DropDownItems); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var l in links.ToArray()) l.owner?.Remove(l);
            base.Dispose(disposing);
        }
    }

    internal enum StripKind { Menu, Tool, Status }

    public partial class BarButtonItem : BarItem
    {
        PopupControl dropDown;
        bool actAsDropDown;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
        /// <summary>
        /// The Check and CheckDropDown styles give no toggle here, since the item has no pressed
        /// state and a click only raises ItemClick; in DevExpress a Check-style button stays
        /// pressed after a click until it is clicked again.
        /// </summary>
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get { return actAsDropDown; } set { actAsDropDown = value; UpdateLinks(); } }
        /// <summary>The popup shown as the button's drop-down.</summary>
        public PopupControl DropDownControl
        {
            get { return dropDown; }
            set
            {
                if (dropDown is PopupMenu old) old.ItemLinks.Changed -= OnDropDownChanged;
                dropDown = value;
                if (dropDown is PopupMenu pm) pm.ItemLinks.Changed += OnDropDownChanged;
                UpdateLinks();
            }
        }
        void OnDropDownChanged(object sender, EventArgs e) => UpdateLinks();
        internal override bool HasDropDown => dropDown is PopupMenu && (ButtonStyle == BarButtonStyle.DropDown || ButtonStyle == BarButtonStyle.CheckDropDown || ActAsDropDown);
        internal override bool ActsAsButton => !ActAsDropDown;
        internal override void FillDropDown(ToolStripItemCollection target) => ((PopupMenu)dropDown).FillItems(target, StripKind.Menu);
    }

    public partial class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckStyles CheckStyle { get; set; }
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                UpdateLinks();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, links.Count > 0 ? links[0] : null));
            }
        }
        public event ItemClickEventHandler CheckedChanged;
        protected override void OnClick(BarItemLink link) => Checked = !Checked;
        internal override void ApplyTo(ToolStripItem tsi, BarItemLink link)
        {
            base.ApplyTo(tsi, link);
            if (tsi is ToolStripButton b) b.Checked = isChecked;
            else if (tsi is ToolStripMenuItem m) m.Checked = isChecked;
        }
    }

    public partial class BarStaticItem : BarItem
    {
        public BarStaticItem() { }
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, StripKind kind)
        {
            var l = kind == StripKind.Status ? new ToolStripStatusLabel() : new ToolStripLabel();
            l.Click += (s, e) => PerformClick(link);
            return l;
        }
        internal override void ApplyTo(ToolStripItem tsi, BarItemLink link)
        {
            base.ApplyTo(tsi, link);
            if (tsi is ToolStripStatusLabel sl)
            {
                sl.Spring = AutoSize == BarStaticItemSize.Spring;
                if (AutoSize == BarStaticItemSize.None && Width > 0) { sl.AutoSize = false; sl.Width = Width; }
                if (Border != DevExpress.XtraEditors.Controls.BorderStyles.NoBorder) sl.BorderSides = ToolStripStatusLabelBorderSides.Right;
            }
        }
    }

    public partial class BarHeaderItem : BarItem
    {
        public BarHeaderItem() { }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, StripKind kind) => new ToolStripLabel { Font = new Font(Control.DefaultFont, FontStyle.Bold) };
    }

    /// <summary>An item with its own links: shown as a drop-down whose entries are those links.</summary>
    public partial class BarSubItem : BarItem
    {
        readonly BarItemLinkCollection itemLinks;
        public BarSubItem() { itemLinks = new BarItemLinkCollection(this); itemLinks.Changed += (s, e) => UpdateLinks(); LinksPersistInfo = new LinksInfo(itemLinks); }
        public BarItemLinkCollection ItemLinks => itemLinks;
        public LinksInfo LinksPersistInfo { get; private set; }
        internal event EventHandler Popup;
        internal override bool HasDropDown => true;
        internal override bool ActsAsButton => false;
        internal override void OnDropDownOpening() => Popup?.Invoke(this, EventArgs.Empty);
        internal override void FillDropDown(ToolStripItemCollection target)
        {
            foreach (var l in itemLinks.ToArray()) target.Add(l.GetToolStripItem(StripKind.Menu));
            // A drop-down item only opens when it holds entries: keep a blank one until it is filled on opening.
            if (target.Count == 0) target.Add(new ToolStripMenuItem("") { Enabled = false });
        }
    }

    /// <summary>A check item per dock panel of the form's DockManager: clicking one shows or hides that panel.</summary>
    public partial class BarDockingMenuItem : BarSubItem
    {
        public BarDockingMenuItem() { Popup += (s, e) => Refill(); }
        void Refill()
        {
            ItemLinks.Clear();
            var dm = Manager?.DockManager;
            if (dm == null) return;
            foreach (var panel in dm.Panels)
            {
                var p = panel;
                var item = new BarCheckItem { Caption = p.Text, Checked = p.Visibility != Docking.DockVisibility.Hidden };
                item.ItemClick += (s, e) => p.Visibility = ((BarCheckItem)e.Item).Checked ? Docking.DockVisibility.Visible : Docking.DockVisibility.Hidden;
                ItemLinks.Add(item);
            }
        }
    }

    /// <summary>A sub-menu listing the skins; picking one sets UserLookAndFeel.Default, which raises StyleChanged.</summary>
    public partial class SkinBarSubItem : BarSubItem
    {
        public SkinBarSubItem() { Popup += (s, e) => Refill(); Refill(); }
        void Refill()
        {
            ItemLinks.Clear();
            foreach (var skin in DevExpress.Skins.SkinManager.Default.SkinNames)
            {
                var name = skin;
                var item = new BarCheckItem { Caption = name, Checked = name == LookAndFeel.UserLookAndFeel.Default.ActiveSkinName, CheckStyle = BarCheckStyles.Radio };
                item.ItemClick += (s, e) => LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(name);
                ItemLinks.Add(item);
            }
        }
    }

    public partial class BarEditItem : BarItem
    {
        object editValue;
        Control editor;
        public BarEditItem() { }
        /// <summary>
        /// The repository item is ignored and every link gets a plain TextBox, whereas DevExpress
        /// builds the in-place editor that the repository item describes, such as a combo box or
        /// spin edit.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                if (editor != null && !Equals(editor.Text, Convert.ToString(value))) editor.Text = Convert.ToString(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// Each call replaces editor, so when an item has several links only the last-made box
        /// follows later EditValue changes; in DevExpress every link shows the item's current
        /// value.
        /// </summary>
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, StripKind kind)
        {
            var tb = new TextBox { Width = EditWidth, Text = Convert.ToString(editValue) };
            // Typing makes EditValue the box's string text, even when it held a number or date
            // before; in DevExpress the value comes in the type that the repository editor
            // produces.
            tb.TextChanged += (s, e) => EditValue = tb.Text;
            editor = tb;
            return new ToolStripControlHost(tb) { AutoSize = false, Width = EditWidth };
        }
        internal override void ApplyTo(ToolStripItem tsi, BarItemLink link)
        {
            tsi.Name = Name;
            tsi.Tag = this;
            tsi.Visible = IsShown && link.Visible;
            tsi.Enabled = Enabled;
        }
    }

    /// <summary>One appearance of an item on a bar, sub-menu or popup menu.</summary>
    public partial class BarItemLink
    {
        ToolStripItem tsi;
        StripKind kind;
        bool visible = true;
        internal BarItemLinkCollection owner;

        internal BarItemLink(BarItem item, BarItemLinkCollection owner)
        {
            Item = item; this.owner = owner;
            item.links.Add(this);
        }
        public BarItem Item { get; private set; }
        public bool Visible { get { return visible; } set { visible = value; Update(); } }
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>The ToolStrip item that shows this link (null until the link is shown).</summary>
        public ToolStripItem ToolStripItem => tsi;

        internal ToolStripItem GetToolStripItem(StripKind k)
        {
            if (tsi == null || kind != k || NeedsNewShape())
            {
                tsi = Item.CreateToolStripItem(this, k);
                kind = k;
            }
            Item.ApplyTo(tsi, this);
            return tsi;
        }
        bool NeedsNewShape()
        {
            if (kind == StripKind.Menu) return false;
            if (tsi is ToolStripButton) return Item.HasDropDown;
            if (tsi is ToolStripDropDownButton) return !Item.HasDropDown && !(Item is BarSubItem);
            return false;
        }
        internal void Update()
        {
            if (tsi == null) return;
            if (NeedsNewShape())
            {
                var strip = tsi.Owner;
                int idx = strip != null ? strip.Items.IndexOf(tsi) : -1;
                var old = tsi;
                GetToolStripItem(kind);
                if (idx >= 0) { strip.Items.Remove(old); strip.Items.Insert(idx, tsi); }
                return;
            }
            Item.ApplyTo(tsi, this);
        }
        internal void Detach() { Item.links.Remove(this); owner = null; }
    }

    /// <summary>Ordered links of a bar, sub-menu or popup menu; raises Changed so the shown strip follows.</summary>
    public partial class BarItemLinkCollection : IEnumerable
    {
        readonly List<BarItemLink> list;
        internal BarItemLinkCollection(object owner) { Owner = owner; list = new List<BarItemLink>(); }
        internal BarItemLinkCollection(object owner, List<BarItemLink> snapshot) { Owner = owner; list = new List<BarItemLink>(snapshot); }
        public object Owner { get; private set; }
        public event EventHandler Changed;
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public int Count => list.Count;
        public BarItemLink this[int index] => list[index];
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item, this); list.Add(l); OnChanged(); return l; }
        /// <summary>Puts a new link of the item just before the given link (at the end when that link is not here).</summary>
        public BarItemLink Insert(BarItemLink beforeLink, BarItem item)
        {
            int idx = beforeLink == null ? -1 : list.IndexOf(beforeLink);
            return Insert(idx < 0 ? list.Count : idx, item);
        }
        BarItemLink Insert(int index, BarItem item)
        {
            var l = new BarItemLink(item, this);
            list.Insert(index, l);
            OnChanged();
            return l;
        }
        public void Remove(BarItemLink link) { if (list.Remove(link)) { link.Detach(); OnChanged(); } }
        public void Clear() { foreach (var l in list) l.Detach(); list.Clear(); OnChanged(); }
        public BarItemLink[] ToArray() => list.ToArray();
        public IEnumerator GetEnumerator() => list.GetEnumerator();

        internal void AddPersist(LinkPersistInfo info)
        {
            var l = new BarItemLink(info.Item, this);
            // Only the PaintStyle flag is applied here; the other flags, such as Caption or Width,
            // leave the new link as it is, while DevExpress applies them to the link.
            if ((info.UserDefine & BarLinkUserDefines.PaintStyle) != 0) l.PaintStyle = info.UserPaintStyle;
            list.Add(l);
            OnChanged();
        }
    }

    /// <summary>A designer record of one link; added through LinksPersistInfo it becomes a link of the owner.</summary>
    public partial class LinkPersistInfo
    {
        public LinkPersistInfo() { }
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) { UserDefine = userDefine; Item = item; UserPaintStyle = paintStyle; }
        public BarItem Item { get; set; }
        public BarLinkUserDefines UserDefine { get; set; }
        public BarItemPaintStyle UserPaintStyle { get; set; }
    }

    public partial class LinksInfo : IEnumerable
    {
        readonly BarItemLinkCollection target;
        readonly List<LinkPersistInfo> list = new List<LinkPersistInfo>();
        internal LinksInfo(BarItemLinkCollection target) { this.target = target; }
        public int Count => list.Count;
        public void Add(LinkPersistInfo info) { list.Add(info); target.AddPersist(info); }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) Add(i); }
        public IEnumerator GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>Base of the components that pop up (PopupMenu).</summary>
    [ToolboxItem(false)]
    public partial class PopupControl : Component, ISupportInitialize
    {
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A menu of item links: the drop-down of a bar button, or a context menu through ShowPopup.</summary>
    public partial class PopupMenu : PopupControl
    {
        readonly BarItemLinkCollection itemLinks;
        ContextMenuStrip menu;
        public PopupMenu() { itemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(itemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public BarItemLinkCollection ItemLinks => itemLinks;
        public LinksInfo LinksPersistInfo { get; private set; }
        internal void FillItems(ToolStripItemCollection target, StripKind kind)
        {
            foreach (var l in itemLinks.ToArray()) target.Add(l.GetToolStripItem(kind));
        }

        /// <summary>Shows the menu at a screen point as a context menu.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (menu == null) menu = new ContextMenuStrip { Font = AppearanceObject.DefaultMenuFont };
            menu.Items.Clear();
            FillItems(menu.Items, StripKind.Menu);
            menu.Show(screenPoint);
        }
        protected override void Dispose(bool disposing) { if (disposing) menu?.Dispose(); base.Dispose(disposing); }
    }
}
