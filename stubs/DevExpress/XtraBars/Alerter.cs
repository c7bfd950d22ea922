// Stand-in for DevExpress (DevExpress.XtraBars.Alerter): AlertControl showing a small notification window with a caption and text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    public partial class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm form) { AlertForm = form; }
        public AlertForm AlertForm { get; private set; }
    }

    /// <summary>The notification window: caption and text; it goes away by itself after the control's delay.</summary>
    public partial class AlertForm : Form
    {
        readonly Timer timer = new Timer();
        readonly Label caption, text;

        internal AlertForm(AlertControl owner, string captionText, string messageText)
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(280, 100);
            Text = captionText;
            caption = new Label { Dock = DockStyle.Top, Height = 28, Text = captionText, TextAlign = ContentAlignment.MiddleLeft };
            text = new Label { Dock = DockStyle.Fill, Text = messageText, TextAlign = ContentAlignment.TopLeft };
            Apply(owner.AppearanceCaption, caption, new Font(Control.DefaultFont, FontStyle.Bold));
            Apply(owner.AppearanceText, text, null);
            Controls.Add(text);
            Controls.Add(caption);
            if (owner.AutoFormDelay > 0)
            {
                timer.Interval = owner.AutoFormDelay;
                // disposed, not closed: Mono refuses to close a form that a modal dialog disabled
                timer.Tick += (s, e) => { timer.Stop(); Dispose(); };
            }
        }
        static void Apply(AppearanceObject ap, Label l, Font fallback)
        {
            l.Font = ap.Options.UseFont ? ap.Font : (fallback ?? l.Font);
            if (ap.Options.UseForeColor) l.ForeColor = ap.ForeColor;
        }
        public string CaptionText => caption.Text;
        public string MessageText => text.Text;
        protected override bool ShowWithoutActivation => true;
        protected override void OnShown(EventArgs e) { base.OnShown(e); if (timer.Interval > 0) timer.Start(); }
        protected override void Dispose(bool disposing) { if (disposing) timer.Dispose(); base.Dispose(disposing); }
    }

    public partial class AlertControl : Component
    {
        readonly List<AlertForm> open = new List<AlertForm>();
        public AlertControl() { }
        public AlertControl(IContainer container) : this() { container?.Add(this); }
        /// <summary>Milliseconds an alert stays open.</summary>
        public int AutoFormDelay { get; set; } = 7000;
        /// <summary>
        /// ShowPinButton and ShowToolTips are only stored here, and the alert window has no pin
        /// button or tooltips, while the DevExpress alert window shows a pin button when
        /// ShowPinButton is true.
        /// </summary>
        public bool ShowPinButton { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool AutoHeight { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();

        public event AlertFormEventHandler BeforeFormShow;

        /// <summary>Opens the alert window in the bottom-right corner of the owner's screen, above the alerts still open; BeforeFormShow may resize it first.</summary>
        public void Show(Form owner, string caption, string text)
        {
            var form = new AlertForm(this, caption, text);
            BeforeFormShow?.Invoke(this, new AlertFormEventArgs(form));
            var area = (owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen).WorkingArea;
            int offset = 0;
            foreach (var f in open) offset += f.Height;
            form.Location = new Point(area.Right - form.Width, area.Bottom - form.Height - offset);
            form.Disposed += (s, e) => open.Remove(form);
            open.Add(form);
            form.Show();
        }
    }
}
