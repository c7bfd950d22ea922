// Stand-in for DevExpress (DevExpress.XtraNavBar): NavBarControl showing the caption and control container of its active group.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, NavigationPane, SideBar, SkinExplorerBarView, SkinNavigationPane }
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    public partial class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
    }

    public partial class NavBarGroup : Component
    {
        NavBarGroupControlContainer container;
        public NavBarGroup() { }
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        internal NavBarControl NavBar { get; set; }
        public NavBarGroupControlContainer ControlContainer
        {
            get { return container; }
            set { container = value; NavBar?.ArrangeGroups(); }
        }
    }

    public partial class NavBarGroupCollection : IEnumerable<NavBarGroup>
    {
        readonly List<NavBarGroup> list = new List<NavBarGroup>();
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public int Count => list.Count;
        public NavBarGroup this[int index] => list[index];
        public NavBarGroup Add(NavBarGroup g) { list.Add(g); g.NavBar = owner; owner.ArrangeGroups(); return g; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
        public IEnumerator<NavBarGroup> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    /// <summary>A side panel: the active group's caption on top and its control container below.</summary>
    public partial class NavBarControl : Panel, ISupportInitialize
    {
        readonly Label header;
        NavBarGroup active;
        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            header = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ControlDark, ForeColor = SystemColors.ControlLightLight };
            Controls.Add(header);
        }
        public NavBarGroupCollection Groups { get; private set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarViewKind PaintStyleKind { get; set; }
        public NavBarGroup ActiveGroup { get { return active; } set { active = value; ArrangeGroups(); } }
        public void BeginInit() { }
        public void EndInit() { ArrangeGroups(); }

        internal void ArrangeGroups()
        {
            // Only the active group's container is shown, or the first group's when none is
            // active, and its caption goes in the header, whatever PaintStyleKind and
            // OptionsNavPane say. DevExpress draws the view that PaintStyleKind selects, and its
            // ExplorerBar view lists every group under its own header.
            var shown = active ?? (Groups.Count > 0 ? Groups[0] : null);
            header.Text = shown?.Caption ?? Text;
            foreach (var g in Groups)
            {
                var c = g.ControlContainer;
                if (c == null) continue;
                if (c.Parent != this) Controls.Add(c);
                c.Dock = DockStyle.Fill;
                c.Visible = g == shown;
                if (g == shown) c.BringToFront();
            }
        }
    }

    public partial class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { }
    }
}
