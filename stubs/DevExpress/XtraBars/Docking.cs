// Stand-in for DevExpress (DevExpress.XtraBars.Docking): DockManager and dock panels as docked WinForms panels; auto-hide panels open from a button strip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public partial class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    public partial class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
    }

    /// <summary>Keeps the dock panels of a form.</summary>
    public partial class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public AutoHideContainerCollection AutoHideContainers { get; } = new AutoHideContainerCollection();
        /// <summary>The dock panels of the form (found among its controls).</summary>
        internal IEnumerable<DockPanel> Panels => Form == null ? Enumerable.Empty<DockPanel>() : Find(Form);
        static IEnumerable<DockPanel> Find(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child is DockPanel p) yield return p;
                foreach (var n in Find(child)) yield return n;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class AutoHideContainerCollection : List<AutoHideContainer> { }

    /// <summary>A docked panel with a caption; Visibility Hidden hides it, AutoHide leaves it to its AutoHideContainer.</summary>
    public partial class DockPanel : ContainerControl
    {
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility = DockVisibility.Visible;
        readonly Label header;

        public DockPanel()
        {
            // The caption is a plain label with no close, pin or maximize buttons, so both
            // ShowCloseButton options change nothing here; DevExpress draws these buttons in the
            // panel caption.
            header = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText, TextAlign = ContentAlignment.MiddleLeft };
            Controls.Add(header);
        }
        public Guid ID { get; set; }
        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = System.Windows.Forms.DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = System.Windows.Forms.DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = System.Windows.Forms.DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = System.Windows.Forms.DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = System.Windows.Forms.DockStyle.Fill; break;
                    // Float only undocks the panel where it stands, and FloatSize and
                    // FloatLocation are just stored; DevExpress moves a floating panel into its
                    // own window.
                    default: base.Dock = System.Windows.Forms.DockStyle.None; break;
                }
            }
        }
        public override string Text { get { return base.Text; } set { base.Text = value; header.Text = value; } }
        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                // AutoHide only hides a panel that already sits in an AutoHideContainer;
                // DevExpress moves a docked panel to an edge strip when AutoHide is set.
                if (value == DockVisibility.Hidden) Visible = false;
                else if (value == DockVisibility.Visible) { if (Parent is AutoHideContainer strip && strip.Parent != null) strip.Toggle(this); else Visible = true; }
                else if (Parent is AutoHideContainer) Visible = false;
            }
        }
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        public bool FloatVertical { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public bool Tabbed { get; set; }
        public DockPanel ActiveChild { get { return activeChild; } set { activeChild = value; value?.BringToFront(); } }
        DockPanel activeChild;
        public DockPanelOptions Options { get; } = new DockPanelOptions();

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer || e.Control is DockPanel)
            {
                e.Control.Dock = System.Windows.Forms.DockStyle.Fill;
                e.Control.BringToFront();
            }
        }
    }

    /// <summary>The client area of a dock panel.</summary>
    public partial class ControlContainer : Panel
    {
        public ControlContainer() { }
    }

    /// <summary>The edge strip of auto-hidden panels: a button per panel shows or hides that panel beside the strip.</summary>
    public partial class AutoHideContainer : FlowLayoutPanel
    {
        readonly Dictionary<DockPanel, Button> buttons = new Dictionary<DockPanel, Button>();
        public AutoHideContainer() { FlowDirection = FlowDirection.TopDown; WrapContents = false; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel p && !buttons.ContainsKey(p))
            {
                p.Visible = false;
                var b = new Button { Text = p.Text, AutoSize = true, FlatStyle = FlatStyle.Flat, Margin = new Padding(0) };
                b.Click += (s, ev) => Toggle(p);
                buttons[p] = b;
                p.TextChanged += (s, ev) => b.Text = p.Text;
                Controls.Add(b);
            }
        }


        /// <summary>Moves the panel next to this strip in the form and shows it, or puts it back hidden.</summary>
        public void Toggle(DockPanel p)
        {
            var host = Parent;
            if (host == null) return;
            if (p.Parent == this)
            {
                Controls.Remove(p);
                host.Controls.Add(p);
                p.Visible = true;
                p.BringToFront();
            }
            else
            {
                host.Controls.Remove(p);
                p.Visible = false;
                Controls.Add(p);
            }
        }
    }
}
