// Stand-in for DevExpress (DevExpress.XtraSplashScreen, DevExpress.XtraWaitForm): a small plain "please wait" form shown and closed by SplashScreenManager.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one wait form at a time over its parent; Default is the manager of the open form (null when none is open).</summary>
    public partial class SplashScreenManager : Component
    {
        static SplashScreenManager current;
        Form form;
        Form parent;

        SplashScreenManager() { }
        Type splashFormType;

        public static SplashScreenManager Default => current;
        static bool IsSplashFormVisible => current != null && current.form != null && !current.form.IsDisposed;
        /// <summary>The open wait form (null when none is open).</summary>
        public Form ActiveForm => form;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored, so the form appears and closes at once. DevExpress
        /// fades the form in and out when they are true.
        /// </summary>
        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash Form has already been opened.");
                return;
            }
            var m = new SplashScreenManager { parent = parentForm, splashFormType = type };
            m.Open();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (!IsSplashFormVisible)
            {
                current = null;
                if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash Form is not opened.");
                return;
            }
            current.Close();
        }

        void Open()
        {
            // The form is created and shown on the calling thread, so it can only repaint when
            // that thread is free. DevExpress runs splash forms on their own thread.
            form = (Form)Activator.CreateInstance(splashFormType ?? typeof(XtraWaitForm.DemoWaitForm));
            form.ShowInTaskbar = false;
            form.TopMost = parent == null;
            if (parent != null && parent.IsHandleCreated && parent.Visible)
            {
                form.StartPosition = FormStartPosition.Manual;
                var r = parent.RectangleToScreen(parent.ClientRectangle);
                form.Location = new Point(r.Left + (r.Width - form.Width) / 2, r.Top + (r.Height - form.Height) / 2);
                // A parent hosted as a document is not top-level: its window owns the wait form then.
                var owner = parent.TopLevel ? parent : parent.TopLevelControl as Form;
                if (owner != null) form.Show(owner); else form.Show();
            }
            else
            {
                form.StartPosition = FormStartPosition.CenterScreen;
                form.Show();
            }
            // The caller usually keeps the UI thread busy next, so paint the form now.
            form.Refresh();
            current = this;
        }

        void Close()
        {
            var f = form;
            form = null;
            if (current == this) current = null;
            if (f == null || f.IsDisposed) return;
            if (f.InvokeRequired) f.BeginInvoke(new Action(() => { f.Close(); f.Dispose(); }));
            else { f.Close(); f.Dispose(); }
        }

        void OnWaitForm(Action<XtraWaitForm.WaitForm> action)
        {
            var f = form as XtraWaitForm.WaitForm;
            if (f == null || f.IsDisposed) return;
            if (f.InvokeRequired) f.BeginInvoke(new Action(() => { if (!f.IsDisposed) { action(f); f.Refresh(); } }));
            else { action(f); f.Refresh(); }
        }
        public void SetWaitFormCaption(string caption) => OnWaitForm(f => f.SetCaption(caption));
        public void SetWaitFormDescription(string description) => OnWaitForm(f => f.SetDescription(description));
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small borderless form with a caption and a description line.</summary>
    public partial class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        readonly Label caption, description;
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            MinimizeBox = MaximizeBox = false;
            Text = "";
            ClientSize = new Size(246, 73);
            caption = new Label { Dock = DockStyle.Top, Height = 30, Font = new Font(Control.DefaultFont.FontFamily, 10F, FontStyle.Bold), TextAlign = ContentAlignment.BottomLeft, Padding = new Padding(12, 0, 0, 0), Text = "Please Wait" };
            description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopLeft, Padding = new Padding(12, 4, 0, 0), Text = "Loading ..." };
            Controls.Add(description);
            Controls.Add(caption);
        }
        public string Caption => caption.Text;
        public string Description => description.Text;
        public virtual void SetCaption(string text) { caption.Text = text; }
        public virtual void SetDescription(string text) { description.Text = text; }
        protected override bool ShowWithoutActivation => true;
    }

    public partial class DemoWaitForm : WaitForm
    {
        public DemoWaitForm() { }
    }
}
