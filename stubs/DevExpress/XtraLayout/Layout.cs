// Stand-in for DevExpress (DevExpress.XtraLayout): LayoutControl places its items' controls where the designer put them
// (item Location/Size inside their groups, stretched to the control's width), paints captions, group frames and tab headers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Imitates the DevExpress layout control. Items and groups form a tree, and their property
    /// setters ask the owning control to lay out again. The control places each item's control at
    /// its designer Location and Size inside its group, scaled to the control's width. ArrangeItems
    /// walks the tree and collects caption, frame and tab-header rectangles; OnPaint draws them,
    /// and OnMouseDown hit-tests them to switch tabs and raise Click. Extra height goes to tall
    /// items such as grids or memos, self-sizing labels take width from an item on their left, and
    /// controls of hidden items or unselected tabs are hidden and shown again later.
    /// BeginUpdate/EndUpdate defer all of this.
    /// </summary>
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum LayoutType { Horizontal, Vertical }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
        public static readonly Padding Empty = new Padding(0);
        public static bool operator ==(Padding a, Padding b) => a.Left == b.Left && a.Right == b.Right && a.Top == b.Top && a.Bottom == b.Bottom;
        public static bool operator !=(Padding a, Padding b) => !(a == b);
        public override bool Equals(object obj) => obj is Padding p && p == this;
        public override int GetHashCode() => Left ^ (Right << 8) ^ (Top << 16) ^ (Bottom << 24);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInLayoutControl }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, CustomSize }
    public enum InsertType { Left, Right, Top, Bottom }

    public partial class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowPropertyGrid { get; set; }
        public bool AllowHandleDeleteKey { get; set; }
        public bool ShowLayoutTreeView { get; set; } = true;
    }
    public partial class OptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; } = true;
        public bool ActivateSelectedControlOnGotFocus { get; set; }
        public bool AllowFocusGroups { get; set; }
        public bool AllowFocusControlOnLabelClick { get; set; }
        public bool AllowFocusControlOnActivatedTabPage { get; set; }
        public bool MoveFocusRightToLeft { get; set; }
    }
    public partial class OptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public bool DrawItemBorders { get; set; }
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool UseParentAutoScaleFactor { get; set; }
        public bool EnableIndentsInGroupsWithoutBorders { get; set; }
        public bool HighlightFocusedItem { get; set; }
        public bool IsReadOnly2 { get; set; }
    }
    public partial class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
        public int RowSpan { get; set; } = 1;
    }
    public partial class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeGroup TextAlignMode { get; set; }
    }
    public partial class OptionsToolTip
    {
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public bool IconToolTip2 { get; set; }
    }

    /// <summary>Base of everything placed in a layout: a rectangle (Location/Size inside its parent group) with a caption.</summary>
    public abstract partial class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "";
        LayoutVisibility visibility;
        Point location;
        Size size;
        bool textVisible = true;
        public BaseLayoutItem() { }

        public LayoutGroup Parent { get; internal set; }
        internal LayoutControl ownerControl;
        /// <summary>The layout control the item belongs to (through its parent groups).</summary>
        public LayoutControl Owner { get { var g = this; while (g != null) { if (g.ownerControl != null) return g.ownerControl; g = g.Parent; } return null; } }
        protected void Changed() => Owner?.RequestLayout();

        public string Name { get; set; }
        public string CustomizationFormText { get; set; }
        public virtual string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
        public Point Location { get { return location; } set { location = value; Changed(); } }
        public Size Size { get { return size; } set { size = value; Changed(); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
        public int X => location.X;
        public int Y => location.Y;
        public Rectangle Bounds => new Rectangle(location, size);
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; } = new DevExpress.XtraLayout.Utils.Padding(2);
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        /// <summary>Shown at run time (Always or OnlyInRuntime), and its parents shown.</summary>
        public bool Visible => (visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime) && (Parent == null || Parent.Visible);
        public bool IsHidden => !Visible;
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHtmlStringInCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaptionDisabled { get; } = new AppearanceObject();
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object Tag { get; set; }
        public virtual bool IsGroup => false;
        bool enabled = true;
        /// <summary>Disabling an item disables its control.</summary>
        public bool Enabled { get { return enabled; } set { enabled = value; OnEnabledChanged(); } }
        protected virtual void OnEnabledChanged() { }
        /// <summary>Raised when the user clicks the item (its caption or a tab header).</summary>
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        /// <summary>
        /// In this stub, hiding only changes Visibility and the item never goes into HiddenItems,
        /// unlike DevExpress, which moves it to the hidden items list.
        /// </summary>
        public void HideToCustomization() => Visibility = LayoutVisibility.OnlyInCustomization;
        public void RestoreFromCustomization() => Visibility = LayoutVisibility.Always;
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>An item that shows one control with its caption.</summary>
    public partial class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        bool contentVisible = true;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) { Control = control; layoutControl?.Root?.Add(this); }
        public Control Control
        {
            get { return control; }
            set { control = value; var o = Owner; if (o != null && control != null && control.Parent != o) o.Controls.Add(control); Changed(); }
        }
        public bool ContentVisible { get { return contentVisible; } set { contentVisible = value; Changed(); } }
        protected override void OnEnabledChanged() { if (control != null) control.Enabled = Enabled; }
        public ContentAlignment ControlAlignment { get; set; }
        public bool TrimClientAreaToControl { get; set; } = true;
        public bool FillControlToClientArea { get; set; } = true;
    }

    public partial class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.Add(this); }
    }

    public partial class SplitterItem : BaseLayoutItem
    {
        public SplitterItem() { TextVisible = false; }
        public bool IsVertical { get; set; }
        public bool ResizeMode2 { get; set; }
    }

    public partial class SimpleSeparator : BaseLayoutItem { public SimpleSeparator() { TextVisible = false; } }
    public partial class SimpleLabelItem : BaseLayoutItem { }

    /// <summary>The items of a group.</summary>
    public partial class LayoutGroupItemCollection : IEnumerable<BaseLayoutItem>, IEnumerable
    {
        readonly LayoutGroup owner;
        readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        internal LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
        public int Count => items.Count;
        public BaseLayoutItem this[int index] => items[index];
        public void Add(BaseLayoutItem item) { if (item == null || items.Contains(item)) return; item.Parent?.Items.Remove(item); items.Add(item); item.Parent = owner; owner.OnItemsChanged(); }
        public void AddRange(BaseLayoutItem[] list) { foreach (var i in list) Add(i); }
        public void Remove(BaseLayoutItem item) { if (items.Remove(item)) { item.Parent = null; owner.OnItemsChanged(); } }
        public void Clear() { foreach (var i in items) i.Parent = null; items.Clear(); owner.OnItemsChanged(); }
        public bool Contains(BaseLayoutItem item) => items.Contains(item);
        public int IndexOf(BaseLayoutItem item) => items.IndexOf(item);
        public BaseLayoutItem FindByName(string name) => items.Find(i => i.Name == name);
        public IEnumerator<BaseLayoutItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>A group of items, optionally framed with a caption and header buttons.</summary>
    public partial class LayoutGroup : BaseLayoutItem
    {
        bool groupBordersVisible = true;
        public LayoutGroup()
        {
            Items = new LayoutGroupItemCollection(this);
            CustomHeaderButtons = new BaseButtonCollection();
            CustomHeaderButtons.Changed += (s, e) => { HeaderButtonsChanged = true; Changed(); };
            Padding = new DevExpress.XtraLayout.Utils.Padding(9);
        }
        public override bool IsGroup => true;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTabPage2 { get; } = new AppearanceObject();
        public BaseButtonCollection CustomHeaderButtons { get; }
        internal bool HeaderButtonsChanged;
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public GroupContentImageOptions ContentImageOptions { get; } = new GroupContentImageOptions();
        public bool ExpandButtonVisible { get; set; }
        /// <summary>
        /// Expanded is only stored, and a collapsed group is still laid out in full here, unlike
        /// DevExpress, which then shows only the group's header.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public bool AllowDrawBackground { get; set; } = true;
        public bool ShowTabPageCloseButton { get; set; }
        public LayoutType DefaultLayoutType { get; set; }
        /// <summary>
        /// Flow and Table modes are only stored, and items are still placed by Location, unlike
        /// DevExpress, which arranges them in a flow or in table cells.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public int ItemCount => Items.Count;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonChecked;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonUnchecked;
        internal void RaiseCustomButtonClick(IBaseButton b) => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(b));
        internal void RaiseCustomButtonChecked(IBaseButton b, bool on) => (on ? CustomButtonChecked : CustomButtonUnchecked)?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(b));
        protected internal virtual void OnItemsChanged() => Changed();

        public BaseLayoutItem Add(BaseLayoutItem item) { Items.Add(item); return item; }
        public void AddRange(BaseLayoutItem[] items) => Items.AddRange(items);
        public void Remove(BaseLayoutItem item) => Items.Remove(item);
        /// <summary>Adds an item for the control in a new row under the existing items.</summary>
        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text ?? "", TextVisible = !string.IsNullOrEmpty(text) };
            int bottom = 0, width = 0;
            foreach (var i in Items) { bottom = Math.Max(bottom, i.Location.Y + i.Size.Height); width = Math.Max(width, i.Location.X + i.Size.Width); }
            item.Location = new Point(0, bottom);
            item.Size = new Size(width > 0 ? width : Math.Max(100, Size.Width - 20), Math.Max(24, (control?.Height ?? 20) + 4));
            item.TextSize = TextRenderer.MeasureText(item.Text, Control.DefaultFont);
            Items.Add(item);
            item.Control = control;
            return item;
        }
        public LayoutControlItem AddItem(string text) => AddItem(text, null);
        public LayoutControlItem AddItem() => AddItem("", null);
        public BaseLayoutItem AddItem(BaseLayoutItem item) => Add(item);
        public LayoutControlGroup AddGroup(string text) { var g = new LayoutControlGroup { Text = text }; Items.Add(g); return g; }
        public LayoutControlGroup AddGroup() => AddGroup("");
        public TabbedControlGroup AddTabbedGroup() { var g = new TabbedControlGroup(); Items.Add(g); return g; }
        public void BeginUpdate() => Owner?.BeginUpdate();
        public void EndUpdate() => Owner?.EndUpdate();
        public override void EndInit() => Changed();
    }
    public enum LayoutMode { Regular, Flow, Table }
    public partial class GroupContentImageOptions : ImageOptions
    {
        public ContentAlignment Alignment { get; set; }
    }

    public partial class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { }
        public LayoutControlGroup(LayoutControl owner) : this() { }
    }

    /// <summary>Groups shown as tab pages; only the selected page's controls are shown.</summary>
    public partial class TabbedControlGroup : LayoutGroup
    {
        int selected;
        public TabbedControlGroup() { TabPages = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection TabPages { get; }
        public LayoutGroup SelectedTabPage
        {
            get { return selected >= 0 && selected < TabPages.Count ? (LayoutGroup)TabPages[selected] : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }
        public int SelectedTabPageIndex
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                var prev = SelectedTabPage;
                selected = value;
                Changed();
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, SelectedTabPage));
            }
        }
        public DefaultBoolean ShowTabHeader { get; set; }
        public AppearanceObject AppearanceTabPage { get; } = new AppearanceObject();
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public LayoutControlGroup AddTabPage(string text) { var g = new LayoutControlGroup { Text = text }; TabPages.Add(g); return g; }
        public LayoutControlGroup AddTabPage() => AddTabPage("");
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
    public partial class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup Page { get; }
        public LayoutGroup PrevPage { get; }
    }

    /// <summary>All items of a layout control.</summary>
    public partial class ReadOnlyItemCollection : IEnumerable<BaseLayoutItem>, IEnumerable
    {
        readonly List<BaseLayoutItem> items;
        internal ReadOnlyItemCollection(List<BaseLayoutItem> items) { this.items = items; }
        public int Count => items.Count;
        public BaseLayoutItem this[int index] => items[index];
        public BaseLayoutItem FindByName(string name) => items.Find(i => i.Name == name);
        public IEnumerator<BaseLayoutItem> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public partial class HiddenItemsCollection : List<BaseLayoutItem> { }

    /// <summary>
    /// Places the controls of its items: each item's rectangle is its designer Location/Size inside its group's client area
    /// (groups offset by their frame), the whole stretched to the control's width; captions, frames and tab headers are painted.
    /// </summary>
    public partial class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root;
        int updateCount;
        readonly HashSet<Control> hiddenByLayout = new HashSet<Control>();
        readonly List<Caption> captions = new List<Caption>();
        readonly List<Frame> frames = new List<Frame>();
        readonly List<TabHeader> tabHeaders = new List<TabHeader>();
        readonly Dictionary<IBaseButton, Control> headerButtons = new Dictionary<IBaseButton, Control>();
        struct Caption { public BaseLayoutItem Item; public Rectangle Bounds; public string Text; public Font Font; public Color Color; public ContentAlignment Align; }
        struct Frame { public Rectangle Bounds; public string Text; public bool Borders; public Font Font; }
        struct TabHeader { public Rectangle Bounds; public TabbedControlGroup Group; public int Index; public string Text; public bool Selected; }

        public LayoutControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            AutoScroll = true;
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false, EnableIndentsWithoutBorders = DefaultBoolean.True };
        }
        /// <summary>
        /// createDefaultRoot is ignored and a Root group is always created, whereas DevExpress
        /// creates none when it is false.
        /// </summary>
        public LayoutControl(bool createDefaultRoot) : this() { }

        bool fontSet;
        /// <summary>A font set for the control, else AppearanceObject.DefaultFont (its captions and the controls it holds), not the parent's.</summary>
        public override Font Font { get { return fontSet ? base.Font : AppearanceObject.DefaultFont; } set { fontSet = value != null; base.Font = value; } }
        public override void ResetFont() { fontSet = false; base.ResetFont(); }

        public LayoutControlGroup Root
        {
            get { return root; }
            set { if (root != null) root.ownerControl = null; root = value; if (root != null) root.ownerControl = this; RequestLayout(); }
        }
        public ReadOnlyItemCollection Items { get { var l = new List<BaseLayoutItem>(); Collect(root, l); return new ReadOnlyItemCollection(l); } }
        static void Collect(BaseLayoutItem item, List<BaseLayoutItem> list)
        {
            if (item == null) return;
            list.Add(item);
            if (item is TabbedControlGroup t) foreach (var p in t.TabPages) Collect(p, list);
            if (item is LayoutGroup g) foreach (var i in g.Items) Collect(i, list);
        }
        public HiddenItemsCollection HiddenItems { get; } = new HiddenItemsCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public bool AllowCustomization { get; set; } = true;
        public bool AllowCustomizationMenu { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        BorderStyles IStyleController.BorderStyle => BorderStyles.Default;
        public TextAlignMode TextAlignMode2 { get; set; }
        public bool IsUpdateLocked => updateCount > 0;

        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0) updateCount--; RequestLayout(); }
        public void BeginInit() => BeginUpdate();
        public void EndInit() => EndUpdate();
        public void BestFit() => RequestLayout();
        /// <summary>
        /// The customization form calls are empty in this stub, unlike DevExpress, which shows and
        /// hides the form.
        /// </summary>
        public void ShowCustomizationForm() { }
        public void HideCustomizationForm() { }
        /// <summary>
        /// Saving and restoring do nothing here, and no file is written or read, whereas DevExpress
        /// writes and reads the layout as XML at the given path.
        /// </summary>
        public void SaveLayoutToXml(string path) { }
        public void RestoreLayoutFromXml(string path) { }
        internal void RequestLayout() { if (updateCount == 0) { PerformLayout(); Invalidate(); } }

        /// <summary>The item that shows the control (null when none).</summary>
        public BaseLayoutItem GetItemByControl(Control control)
        {
            foreach (var i in Items) if (i is LayoutControlItem li && li.Control == control) return li;
            return null;
        }
        /// <summary>
        /// The group argument is ignored and the whole control is searched, unlike DevExpress,
        /// which looks only inside that group.
        /// </summary>
        public BaseLayoutItem GetItemByControl(Control control, LayoutGroup group) => GetItemByControl(control);
        public LayoutControlItem CreateLayoutItem(LayoutGroup parent) { var i = new LayoutControlItem(); parent?.Add(i); return i; }
        public EmptySpaceItem CreateEmptySpaceItem(LayoutGroup parent) { var i = new EmptySpaceItem(); parent?.Add(i); return i; }
        public LayoutControlGroup CreateLayoutGroup(LayoutGroup parent) { var g = new LayoutControlGroup(); parent?.Add(g); return g; }
        public TabbedControlGroup CreateTabbedGroup(LayoutGroup parent) { var g = new TabbedControlGroup(); parent?.Add(g); return g; }
        public LayoutControlItem AddItem(string text, Control control) => root.AddItem(text, control);

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (updateCount == 0) ArrangeItems();
        }

        /// <summary>Computes every item's rectangle and moves its control there; hides controls of hidden items and unselected tabs.</summary>
        void ArrangeItems()
        {
            if (root == null) return;
            captions.Clear(); frames.Clear(); tabHeaders.Clear();
            int designW = root.Size.Width > 0 ? root.Size.Width : ClientSize.Width;
            int avail = ClientSize.Width;
            // Every X and width is scaled by client width over Root's design width; for example, a
            // design width of 400 with a client width of 600 gives sx = 1.5, so an item at X 100
            // with width 200 lands at 150 with width 300. DevExpress instead resizes items
            // according to their size constraints.
            double sx = designW > 0 && avail > 0 ? (double)avail / designW : 1.0;
            var rootRect = new Rectangle(0, 0, avail > 0 ? avail : designW, root.Size.Height > 0 ? Math.Max(root.Size.Height, ClientSize.Height) : ClientSize.Height);
            ArrangeGroup(root, rootRect, sx, true);
            Invalidate();
        }

        /// <summary>Where a group's items start: the frame around them (from the group's size and its items' extent).</summary>
        static void ClientOffset(LayoutGroup g, IEnumerable<BaseLayoutItem> children, out int ox, out int oy, out int ow)
        {
            int maxR = 0, maxB = 0;
            foreach (var i in children) { maxR = Math.Max(maxR, i.Location.X + i.Size.Width); maxB = Math.Max(maxB, i.Location.Y + i.Size.Height); }
            ox = maxR > 0 ? Math.Max(0, (g.Size.Width - maxR) / 2) : 0;
            oy = maxB > 0 ? Math.Max(0, g.Size.Height - maxB - ox) : 0;
            if (maxR == 0 && maxB == 0 && g.GroupBordersVisible) { ox = 9; oy = g.TextVisible ? 30 : 9; }
            // items that do not fill their group (groups made in code) start under the caption, not at the bottom
            int top = (g.GroupBordersVisible && g.TextVisible && !(g.Parent is TabbedControlGroup) ? 21 : 0) + ox;
            if (oy > top) oy = top;
            ow = maxR;
        }

        void ArrangeGroup(LayoutGroup g, Rectangle rect, double sx, bool visible)
        {
            bool shown = visible && g.Visible;
            if (shown && g != root && g.GroupBordersVisible && !(g.Parent is TabbedControlGroup))
            {
                frames.Add(new Frame { Bounds = rect, Text = g.TextVisible ? g.Text : null, Borders = true, Font = g.AppearanceGroup.Options.UseFont ? g.AppearanceGroup.Font : Font });
            }
            PlaceHeaderButtons(g, rect, shown && g.GroupBordersVisible);
            if (g is TabbedControlGroup t)
            {
                int ox, oy, ow;
                ClientOffset(t, t.TabPages, out ox, out oy, out ow);
                if (oy < 22) oy = 22;
                int x = rect.X;
                for (int i = 0; i < t.TabPages.Count; i++)
                {
                    var p = t.TabPages[i];
                    if (!p.Visible) continue;
                    int w = TextRenderer.MeasureText(p.Text ?? "", Font).Width + 16;
                    if (shown && t.ShowTabHeader != DefaultBoolean.False) tabHeaders.Add(new TabHeader { Bounds = new Rectangle(x, rect.Y, w, 21), Group = t, Index = i, Text = p.Text, Selected = i == t.SelectedTabPageIndex });
                    x += w;
                }
                if (shown) frames.Add(new Frame { Bounds = new Rectangle(rect.X, rect.Y + 21, rect.Width, rect.Height - 21), Borders = true, Font = Font });
                for (int i = 0; i < t.TabPages.Count; i++)
                {
                    var p = (LayoutGroup)t.TabPages[i];
                    int extra = t.Size.Height > 0 ? Math.Max(0, rect.Height - t.Size.Height) : 0;
                    var pr = new Rectangle(rect.X + (int)Math.Round(ox * sx), rect.Y + oy, (int)Math.Round(p.Size.Width * sx), p.Size.Height + extra);
                    ArrangeGroup(p, pr, sx, shown && i == t.SelectedTabPageIndex);
                }
                return;
            }
            {
                int ox, oy, ow;
                ClientOffset(g, g.Items, out ox, out oy, out ow);
                var stretch = new VerticalStretch(g, g.Size.Height > 0 ? Math.Max(0, rect.Height - g.Size.Height) : 0);
                var widen = WidenLabels(g, sx);
                foreach (var item in g.Items)
                {
                    int top = stretch.Map(item.Location.Y);
                    int height = VerticalStretch.CanGrow(item) ? stretch.Map(item.Location.Y + item.Size.Height) - top : item.Size.Height;
                    Point move;
                    widen.TryGetValue(item, out move);
                    var r = new Rectangle(rect.X + (int)Math.Round((ox + item.Location.X + move.X) * sx), rect.Y + oy + top,
                        (int)Math.Round((item.Size.Width + move.Y) * sx), height);
                    if (item is LayoutGroup sub) ArrangeGroup(sub, r, sx, shown);
                    else ArrangeItem(item, r, shown);
                }
            }
        }

        /// <summary>
        /// A shown label that sizes itself (AutoSizeMode Default or Horizontal) widens its item to its text: the widest other
        /// item on its left in its row gives up the width and the items between move left (design units: X the shift, Y the
        /// change of width).
        /// </summary>
        static Dictionary<BaseLayoutItem, Point> WidenLabels(LayoutGroup g, double sx)
        {
            var moves = new Dictionary<BaseLayoutItem, Point>();
            foreach (var item in g.Items)
            {
                var label = (item as LayoutControlItem)?.Control as LabelControl;
                if (label == null || !item.Visible || label.AutoSizeMode == LabelAutoSizeMode.None || label.AutoSizeMode == LabelAutoSizeMode.Vertical) continue;
                var font = label.Appearance.Options.UseFont ? label.Appearance.Font : label.Font;
                int need = (int)Math.Ceiling((TextRenderer.MeasureText(label.Text ?? "", font).Width + label.Padding.Horizontal + item.Padding.Width) / sx) - item.Size.Width;
                BaseLayoutItem giver = null;
                foreach (var o in g.Items)
                    if (o.Visible && o.Location.X < item.Location.X && SameRow(o, item) && !((o as LayoutControlItem)?.Control is LabelControl)
                        && (giver == null || o.Size.Width > giver.Size.Width)) giver = o;
                if (need <= 0 || giver == null) continue;
                need = Math.Min(need, giver.Size.Width * 2 / 3);
                foreach (var o in g.Items)
                {
                    if (o != giver && !(o.Location.X > giver.Location.X && o.Location.X <= item.Location.X && SameRow(o, item))) continue;
                    Point m;
                    moves.TryGetValue(o, out m);
                    moves[o] = o == giver ? new Point(m.X, m.Y - need) : new Point(m.X - need, m.Y + (o == item ? need : 0));
                }
            }
            return moves;
        }
        static bool SameRow(BaseLayoutItem a, BaseLayoutItem b) => a.Location.Y < b.Location.Y + b.Size.Height && b.Location.Y < a.Location.Y + a.Size.Height;

        /// <summary>
        /// Gives a group's extra height (the control is taller than designed) to its items that can grow (grids, memos,
        /// groups holding them): design y positions are mapped so the growing bands widen and the rows below move down.
        /// </summary>
        sealed class VerticalStretch
        {
            readonly List<KeyValuePair<int, int>> bands = new List<KeyValuePair<int, int>>();
            readonly int extra, total;
            public VerticalStretch(LayoutGroup g, int extra)
            {
                this.extra = extra;
                if (extra <= 0) return;
                var spans = new List<KeyValuePair<int, int>>();
                foreach (var i in g.Items) if (i.Visible && CanGrow(i)) spans.Add(new KeyValuePair<int, int>(i.Location.Y, i.Location.Y + i.Size.Height));
                spans.Sort((a, b) => a.Key.CompareTo(b.Key));
                foreach (var sp in spans)
                {
                    if (bands.Count > 0 && sp.Key <= bands[bands.Count - 1].Value)
                        bands[bands.Count - 1] = new KeyValuePair<int, int>(bands[bands.Count - 1].Key, Math.Max(bands[bands.Count - 1].Value, sp.Value));
                    else bands.Add(sp);
                }
                foreach (var b in bands) total += b.Value - b.Key;
            }
            public int Map(int y)
            {
                if (extra <= 0 || total == 0) return y;
                int covered = 0;
                foreach (var b in bands) covered += Math.Max(0, Math.Min(y, b.Value) - b.Key);
                return y + (int)((long)extra * covered / total);
            }
            /// <summary>Items taller than a text row whose control is not a one-line editor, button or label (or groups holding such).</summary>
            public static bool CanGrow(BaseLayoutItem item)
            {
                if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Height > 0 && item.MaxSize.Height <= item.MinSize.Height) return false;
                if (item is TabbedControlGroup t) { foreach (var p in t.TabPages) if (CanGrow(p)) return true; return false; }
                if (item is LayoutGroup g) { foreach (var i in g.Items) if (CanGrow(i)) return true; return false; }
                var c = (item as LayoutControlItem)?.Control;
                if (c == null || item.Size.Height <= 40) return false;
                if (c is MemoEdit) return true;
                return !(c is BaseEdit || c is SimpleButtonBase || c is LabelControl || c is ButtonBase);
            }
        }

        void PlaceHeaderButtons(LayoutGroup g, Rectangle rect, bool shown)
        {
            if (g.CustomHeaderButtons.Count == 0) return;
            if (g.HeaderButtonsChanged)
            {
                g.HeaderButtonsChanged = false;
                foreach (var kv in new List<KeyValuePair<IBaseButton, Control>>(headerButtons))
                    if (!g.CustomHeaderButtons.Contains(kv.Key) && kv.Value.Tag == (object)g) { headerButtons.Remove(kv.Key); Controls.Remove(kv.Value); kv.Value.Dispose(); }
            }
            int x = rect.X + (g.TextVisible ? TextRenderer.MeasureText(g.Text ?? "", Font).Width + 16 : 8);
            foreach (var b in g.CustomHeaderButtons)
            {
                Control c;
                if (!headerButtons.TryGetValue(b, out c))
                {
                    c = HeaderButtonFactory.Create(b, this, btn => g.RaiseCustomButtonClick(btn), (btn, on) => g.RaiseCustomButtonChecked(btn, on));
                    c.Font = new Font(Font.FontFamily, Math.Max(6f, Font.Size - 1f));
                    c.AutoSize = false;
                    c.Size = new Size(TextRenderer.MeasureText(b.Properties.Caption ?? "", c.Font).Width + 14, 19);
                    headerButtons[b] = c;
                    Controls.Add(c);
                }
                c.Location = new Point(x + AutoScrollPosition.X, rect.Y + 1 + AutoScrollPosition.Y);
                c.Visible = shown && b.Properties.Visible;
                c.BringToFront();
                x += c.Width + 2;
            }
        }

        void ArrangeItem(BaseLayoutItem item, Rectangle r, bool visible)
        {
            bool shown = visible && item.Visible;
            var li = item as LayoutControlItem;
            var inner = new Rectangle(r.X + item.Padding.Left, r.Y + item.Padding.Top, Math.Max(0, r.Width - item.Padding.Width), Math.Max(0, r.Height - item.Padding.Height));
            bool hasText = item.TextVisible && !string.IsNullOrEmpty(item.Text) && (li != null || item is SimpleLabelItem);
            var controlRect = inner;
            if (hasText)
            {
                var ts = item.TextSize.Width > 0 ? item.TextSize : TextRenderer.MeasureText(item.Text, Font);
                if (item.TextAlignMode == TextAlignModeItem.AutoSize || item.TextSize.Width <= 0) ts = new Size(TextRenderer.MeasureText(item.Text, Font).Width, ts.Height);
                Rectangle tr;
                if (item.TextLocation == Locations.Top)
                {
                    tr = new Rectangle(inner.X, inner.Y, inner.Width, ts.Height);
                    controlRect = new Rectangle(inner.X, inner.Y + ts.Height + item.TextToControlDistance, inner.Width, Math.Max(0, inner.Height - ts.Height - item.TextToControlDistance));
                }
                else if (item.TextLocation == Locations.Right)
                {
                    tr = new Rectangle(inner.Right - ts.Width, inner.Y, ts.Width, inner.Height);
                    controlRect = new Rectangle(inner.X, inner.Y, Math.Max(0, inner.Width - ts.Width - item.TextToControlDistance), inner.Height);
                }
                else
                {
                    tr = new Rectangle(inner.X, inner.Y, ts.Width, inner.Height);
                    controlRect = new Rectangle(inner.X + ts.Width + item.TextToControlDistance, inner.Y, Math.Max(0, inner.Width - ts.Width - item.TextToControlDistance), inner.Height);
                }
                if (shown)
                {
                    var ap = item.AppearanceItemCaption.Options.UseForeColor || item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption : item.Parent?.AppearanceItemCaption;
                    captions.Add(new Caption
                    {
                        Item = item, Bounds = tr, Text = item.Text,
                        Font = ap != null && ap.Options.UseFont ? ap.Font : Font,
                        Color = ap != null && ap.Options.UseForeColor ? ap.ForeColor : ForeColor,
                        Align = item.TextLocation == Locations.Top ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft
                    });
                }
            }
            if (li?.Control == null) return;
            var c = li.Control;
            if (c.Parent != this && c.Parent == null) Controls.Add(c);
            if (c.Parent == this)
            {
                controlRect.Offset(AutoScrollPosition);
                int h = controlRect.Height;
                c.Bounds = new Rectangle(controlRect.X, controlRect.Y, controlRect.Width, h);
            }
            bool want = shown && li.ContentVisible;
            if (!want) { if (c.Visible) { c.Visible = false; hiddenByLayout.Add(c); } else if (!hiddenByLayout.Contains(c) && !item.Visible) hiddenByLayout.Add(c); }
            else if (hiddenByLayout.Remove(c)) c.Visible = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var f in frames)
            {
                var b = f.Bounds; b.Width -= 1; b.Height -= 1;
                if (!string.IsNullOrEmpty(f.Text))
                {
                    var head = new Rectangle(b.X, b.Y, b.Width, 21);
                    using (var br = new SolidBrush(SystemColors.ControlLight)) g.FillRectangle(br, head);
                    TextRenderer.DrawText(g, f.Text, f.Font, new Rectangle(head.X + 6, head.Y, head.Width - 6, head.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
                }
                g.DrawRectangle(SystemPens.ControlDark, b);
            }
            foreach (var t in tabHeaders)
            {
                using (var br = new SolidBrush(t.Selected ? SystemColors.Window : SystemColors.ControlLight)) g.FillRectangle(br, t.Bounds);
                g.DrawRectangle(SystemPens.ControlDark, t.Bounds.X, t.Bounds.Y, t.Bounds.Width - 1, t.Bounds.Height - 1);
                TextRenderer.DrawText(g, t.Text ?? "", Font, t.Bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            foreach (var c in captions)
            {
                var flags = TextFormatFlags.NoPrefix | TextFormatFlags.Left | TextFormatFlags.SingleLine | (c.Align == ContentAlignment.TopLeft ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter);
                TextRenderer.DrawText(g, c.Text, c.Font, c.Bounds, c.Color, flags);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            foreach (var t in tabHeaders) if (t.Bounds.Contains(p)) { t.Group.SelectedTabPageIndex = t.Index; t.Group.RaiseClick(); return; }
            foreach (var c in captions) if (c.Bounds.Contains(p)) { c.Item?.RaiseClick(); return; }
        }
    }
}
