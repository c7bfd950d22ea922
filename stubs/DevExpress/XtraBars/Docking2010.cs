// Stand-in for DevExpress (DevExpress.XtraBars.Docking2010): DocumentManager and TabbedView hosting forms as tabbed documents (a header strip of tabs over a content panel).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    /// <summary>Arguments of a click on a panel button (a group box button of a layout group, for example).</summary>
    public partial class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(object button) { Button = button; }
        public object Button { get; private set; }
    }

    public partial class ViewCollection : List<BaseView> { }

    /// <summary>Hosts the documents of its view in its container control (usually the main form).</summary>
    public partial class DocumentManager : Component, ISupportInitialize
    {
        BaseView view;
        Control container;
        Form mdiParent;

        public DocumentManager() { }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }

        public object MenuManager { get; set; }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public BaseView View
        {
            get { return view; }
            set
            {
                view = value;
                if (value != null) { value.Manager = this; if (!ViewCollection.Contains(value)) ViewCollection.Add(value); value.Attach(container); }
            }
        }
        public Control ContainerControl
        {
            get { return container; }
            set { container = value; view?.Attach(value); }
        }
        /// <summary>Makes the form an MDI container: from then on the view's documents are its MDI children, shown one at a time under the tab strip.</summary>
        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                mdiParent = value;
                if (value == null) return;
                if (container == null) ContainerControl = value;
                if (!value.IsMdiContainer) value.IsMdiContainer = true;
                view?.EnterMdiMode(value);
            }
        }
        public void BeginInit() { }
        public void EndInit() { view?.Attach(container); }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    /// <summary>A form hosted by a view.</summary>
    public partial class BaseDocument
    {
        internal ToolStripButton tab;
        public Form Form { get; internal set; }
        public string Footer { get; set; }
        public object Tag { get; set; }
        public BaseView View { get; internal set; }
    }

    public partial class DocumentCollection : IEnumerable<BaseDocument>
    {
        internal readonly List<BaseDocument> list = new List<BaseDocument>();
        public int Count => list.Count;
        public BaseDocument this[int index] => list[index];
        public bool Contains(BaseDocument d) => list.Contains(d);
        public BaseDocument[] ToArray() => list.ToArray();
        public IEnumerator<BaseDocument> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public partial interface IBaseViewController
    {
        bool Activate(BaseDocument document);
        bool Close(BaseDocument document);
    }

    sealed class ViewController : IBaseViewController
    {
        readonly BaseView view;
        public ViewController(BaseView view) { this.view = view; }
        public bool Activate(BaseDocument document) => view.ActivateDocument(document);
        public bool Close(BaseDocument document) => view.CloseDocument(document);
    }

    /// <summary>The documents of a DocumentManager: each form shows in the content panel, one at a time, with a tab in the header strip.</summary>
    public abstract partial class BaseView : Component, ISupportInitialize
    {
        readonly DocumentCollection documents = new DocumentCollection();
        Panel host, content;
        ToolStrip header;
        ContextMenuStrip tabMenu;
        BaseDocument active;
        int updateCount;
        bool showTabHeader = true;

        protected BaseView() { Controller = new ViewController(this); }
        protected BaseView(IContainer container) : this() { container?.Add(this); }

        public DocumentManager Manager { get; internal set; }
        public DocumentCollection Documents => documents;
        public BaseDocument ActiveDocument => active;
        public IBaseViewController Controller { get; private set; }
        public DefaultBoolean AllowHotkeyNavigation { get; set; }
        public DefaultBoolean UseDocumentSelector { get; set; }
        internal Control HostControl => host;


        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { updateCount++; host?.SuspendLayout(); }
        public void EndUpdate() { if (updateCount > 0) { updateCount--; host?.ResumeLayout(true); } }

        internal bool ShowTabHeader { get { return showTabHeader; } set { showTabHeader = value; if (header != null) header.Visible = value; if (mdiClient != null) host.Visible = value; } }

        MdiClient mdiClient;
        /// <summary>In MDI mode the host keeps only the tab strip (docked on top) and the documents live in the form's MdiClient.</summary>
        internal void EnterMdiMode(Form mdiParent)
        {
            Attach(mdiParent);
            mdiClient = mdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (mdiClient == null) return;
            host.Dock = DockStyle.Top;
            host.Height = header.PreferredSize.Height;
            host.Visible = showTabHeader;
            content.Visible = false;
            // The MdiClient fills what the tab strip leaves: it is laid out last, so it goes to the front.
            host.BringToFront();
            mdiClient.BringToFront();
            foreach (var d in documents) Place(d);
            if (active != null) ActivateDocument(active);
        }

        internal void Attach(Control container)
        {
            if (container == null) return;
            if (host != null)
            {
                if (host.Parent != container) { host.Parent?.Controls.Remove(host); container.Controls.Add(host); }
                host.BringToFront();
                mdiClient?.BringToFront();
                return;
            }
            host = new Panel { Dock = DockStyle.Fill, Name = "documentHost" };
            content = new Panel { Dock = DockStyle.Fill };
            header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = showTabHeader, RenderMode = ToolStripRenderMode.System };
            var close = new ToolStripButton("×") { Alignment = ToolStripItemAlignment.Right, ToolTipText = "Close" };
            close.Click += (s, e) => { if (active != null) CloseDocument(active); };
            header.Items.Add(close);
            tabMenu = new ContextMenuStrip();
            tabMenu.Items.Add("Close", null, (s, e) => { if (tabMenu.Tag is BaseDocument d) CloseDocument(d); });
            host.Controls.Add(content);
            host.Controls.Add(header);
            container.Controls.Add(host);
            host.BringToFront();
            foreach (var d in documents) Place(d);
        }

        protected abstract BaseDocument CreateDocument();

        /// <summary>Hosts the form as a document (a form already here is put back in its tab).</summary>
        public BaseDocument AddDocument(Form form)
        {
            if (form == null) throw new ArgumentNullException(nameof(form));
            var doc = documents.list.FirstOrDefault(d => d.Form == form);
            if (doc == null)
            {
                doc = CreateDocument();
                doc.Form = form;
                doc.View = this;
                documents.list.Add(doc);
                form.TextChanged += (s, e) => { if (doc.tab != null) doc.tab.Text = form.Text; };
                form.FormClosed += (s, e) => RemoveDocument(doc);
                // Mono hides an MDI child whose TopLevel is set to false again (frmMain's zoom does that) and raises no
                // VisibleChanged, only Layout: the active document is shown again.
                form.Layout += (s, e) =>
                {
                    if (!form.Visible && form.IsMdiChild && doc == active && form.IsHandleCreated && !form.Disposing && !form.IsDisposed)
                        form.BeginInvoke(new Action(() => { if (doc == active && !form.IsDisposed && !form.Visible) form.Visible = true; }));
                };
                Place(doc);
            }
            else Place(doc);
            if (active == null) ActivateDocument(doc);
            return doc;
        }

        void Place(BaseDocument doc)
        {
            if (content == null) return;
            var form = doc.Form;
            form.FormBorderStyle = FormBorderStyle.None;
            if (mdiClient != null)
            {
                if (form.MdiParent != mdiClient.Parent)
                {
                    // A form leaves its old parent first: Mono makes it an MDI child only from no parent.
                    if (form.Parent != null) form.Parent.Controls.Remove(form);
                    form.MdiParent = (Form)mdiClient.Parent;
                }
                form.WindowState = FormWindowState.Maximized;
            }
            else
            {
                if (form.MdiParent != null) form.MdiParent = null;
                form.TopLevel = false;
                form.WindowState = FormWindowState.Normal;
                form.Dock = DockStyle.Fill;
                if (form.Parent != content) content.Controls.Add(form);
            }
            if (doc.tab == null)
            {
                doc.tab = new ToolStripButton(form.Text) { Tag = doc };
                doc.tab.Click += (s, e) => ActivateDocument(doc);
                doc.tab.MouseUp += (s, e) =>
                {
                    if (e.Button == MouseButtons.Middle) CloseDocument(doc);
                    else if (e.Button == MouseButtons.Right) { tabMenu.Tag = doc; tabMenu.Show(Cursor.Position); }
                };
                header.Items.Insert(header.Items.Count - 1, doc.tab);
            }
            form.Visible = doc == active || active == null;
        }

        internal bool ActivateDocument(BaseDocument doc)
        {
            if (doc == null || !documents.Contains(doc)) return false;
            active = doc;
            if (content != null && (doc.Form.Parent == content || doc.Form.Parent == mdiClient))
            {
                foreach (var d in documents) if (d != doc && d.Form.Parent == doc.Form.Parent) d.Form.Visible = false;
                doc.Form.Visible = true;
                doc.Form.BringToFront();
            }
            foreach (var d in documents) if (d.tab != null) d.tab.Checked = d == doc;
            try { doc.Form.Activate(); doc.Form.Focus(); } catch (InvalidOperationException) { }
            return true;
        }

        /// <summary>Closes the form (its FormClosing may cancel); a closed form leaves the view.</summary>
        internal bool CloseDocument(BaseDocument doc)
        {
            if (doc == null || !documents.Contains(doc)) return false;
            doc.Form.Close();
            // A form without a handle is not closed by Close: drop it as closing it would.
            if (documents.Contains(doc) && !doc.Form.IsHandleCreated) doc.Form.Dispose();
            return !documents.Contains(doc);
        }

        void RemoveDocument(BaseDocument doc)
        {
            if (!documents.list.Remove(doc)) return;
            if (doc.tab != null) { header?.Items.Remove(doc.tab); doc.tab.Dispose(); doc.tab = null; }
            if (active == doc)
            {
                active = null;
                var next = documents.list.LastOrDefault();
                if (next != null) ActivateDocument(next);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { tabMenu?.Dispose(); host?.Dispose(); }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public partial class DocumentGroupProperties
    {
        readonly TabbedView view;
        internal DocumentGroupProperties(TabbedView view) { this.view = view; }
        /// <summary>Shows or hides the tab headers of the documents.</summary>
        public bool ShowTabHeader { get { return view.ShowTabHeader; } set { view.ShowTabHeader = value; } }
    }

    public partial class Document : BaseDocument { }

    public partial class TabbedView : BaseView
    {
        public TabbedView() { DocumentGroupProperties = new DocumentGroupProperties(this); }
        public TabbedView(IContainer container) : this() { container?.Add(this); }
        public DocumentGroupProperties DocumentGroupProperties { get; private set; }
        protected override BaseDocument CreateDocument() => new Document();
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    /// <summary>Placeholder of the namespace (imported by the code, nothing used from it).</summary>
    public partial class WindowsUIView { }
}
