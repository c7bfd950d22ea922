// Stand-in for DevExpress (DevExpress.XtraEditors): label, buttons, panels, splitter, message box, error provider, group header buttons.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>Text painted with its Appearance; sizes itself to the text unless AutoSizeMode is None.</summary>
    public partial class LabelControl : BaseStyleControl
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            TabStop = false;
            Size = new Size(63, 13);
        }
        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; AdjustSize(); } }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }
        public bool AllowHtmlString { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; Invalidate(); } }
        public bool ShowLineShadow { get; set; }
        public bool UseMnemonic { get; set; } = true;

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); AdjustSize(); Invalidate(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); AdjustSize(); }
        protected override void OnAppearanceChanged() { base.OnAppearanceChanged(); AdjustSize(); }

        void AdjustSize()
        {
            if (autoSizeMode == LabelAutoSizeMode.None) return;
            var font = Appearance.Options.UseFont ? Appearance.Font : Font;
            var img = ImageOptions.GetImage();
            if (autoSizeMode == LabelAutoSizeMode.Vertical)
            {
                var s = TextRenderer.MeasureText(Text ?? "", font, new Size(Math.Max(1, Width), int.MaxValue), TextFormatFlags.WordBreak);
                Height = Math.Max(s.Height, img?.Height ?? 0) + Padding.Vertical;
            }
            else
            {
                var s = TextRenderer.MeasureText(Text ?? "", font);
                Size = new Size(s.Width + (img?.Width ?? 0) + Padding.Horizontal, Math.Max(s.Height, img?.Height ?? 0) + Padding.Vertical);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var rect = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            var img = ImageOptions.GetImage();
            if (img != null) { e.Graphics.DrawImage(img, rect.Left, rect.Top + (rect.Height - img.Height) / 2, img.Width, img.Height); rect.X += img.Width + 2; rect.Width -= img.Width + 2; }
            var font = Appearance.Options.UseFont ? Appearance.Font : Font;
            var color = Enabled ? (Appearance.Options.UseForeColor ? Appearance.ForeColor : ForeColor) : SystemColors.GrayText;
            // NoPrefix is always set, so an '&' in Text is drawn literally and UseMnemonic has no
            // effect. In DevExpress, UseMnemonic true makes '&' mark the next character as an
            // underlined mnemonic.
            var flags = TextFormatFlags.NoPrefix;
            var to = Appearance.TextOptions;
            flags |= to.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : to.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            flags |= to.VAlignment == VertAlignment.Top ? TextFormatFlags.Top : to.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            if (to.WordWrap == WordWrap.Wrap || autoSizeMode == LabelAutoSizeMode.Vertical) flags |= TextFormatFlags.WordBreak;
            if (AllowHtmlString) DrawHtml(e.Graphics, font, rect, color, flags);
            else TextRenderer.DrawText(e.Graphics, Text, font, rect, color, flags);
            if (LineVisible)
            {
                var ts = TextRenderer.MeasureText(Text ?? "", font);
                int y = Height / 2;
                e.Graphics.DrawLine(SystemPens.ControlDark, Math.Min(Width, rect.Left + ts.Width + 4), y, Width, y);
            }
        }

        /// <summary>AllowHtmlString: the runs between tags on one line, a <c>&lt;color=…&gt;</c> run in its colour up to the closing tag.</summary>
        void DrawHtml(Graphics g, Font font, Rectangle rect, Color color, TextFormatFlags flags)
        {
            flags = (flags | TextFormatFlags.NoPadding) & ~(TextFormatFlags.HorizontalCenter | TextFormatFlags.Right | TextFormatFlags.WordBreak);
            var current = color;
            // Only color tags are understood. Any other tag, such as <b>Hi</b>, splits into "<",
            // "b>Hi", "<" and "/b>", and each piece is drawn as literal text, all on one line.
            // DevExpress formats bold, italic, size and line-break tags instead of printing them.
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(Text ?? "", "</?color(?:=([^>]*))?>|[^<]+|<"))
            {
                if (m.Value.StartsWith("<") && m.Length > 1) { current = m.Groups[1].Success ? ColorTranslator.FromHtml(m.Groups[1].Value) : color; continue; }
                TextRenderer.DrawText(g, m.Value, font, rect, current, flags);
                int w = TextRenderer.MeasureText(g, m.Value.Replace(' ', '\u00a0'), font, rect.Size, flags).Width;
                rect = new Rectangle(rect.Left + w, rect.Top, Math.Max(0, rect.Width - w), rect.Height);
            }
        }
    }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    public partial class SimpleButtonImageOptions : ImageOptions
    {
        public Image SvgImage2 { get; set; }
    }
    public enum BaseButtonPaintStyle { Default, Light }

    /// <summary>Base of the push buttons: a WinForms Button inside; its click raises Click and sets the form's DialogResult.</summary>
    public partial class SimpleButtonBase : BaseStyleControl, IButtonControl
    {
        readonly Button button = new Button { Dock = DockStyle.Fill, UseVisualStyleBackColor = true };
        public SimpleButtonBase()
        {
            Size = new Size(75, 23);
            Controls.Add(button);
            button.Click += (s, e) => OnClick(e);
            button.MouseDown += (s, e) => OnMouseDown(e);
            button.MouseUp += (s, e) => OnMouseUp(e);
            button.KeyDown += (s, e) => OnKeyDown(e);
            button.GotFocus += (s, e) => OnGotFocus(e);
            button.TextAlign = ContentAlignment.MiddleCenter;
            // the caption is drawn here: Mono's button leaves its own text out when the button is low (22 px, as designers make them)
            button.Paint += (s, e) =>
            {
                var r = button.ClientRectangle;
                if (button.Image != null) r = new Rectangle(r.X + button.Image.Width + 4, r.Y, Math.Max(0, r.Width - button.Image.Width - 4), r.Height);
                var font = Appearance.Options.UseFont ? Appearance.Font : button.Font;
                var color = !Enabled ? SystemColors.GrayText : Appearance.Options.UseForeColor ? Appearance.ForeColor : button.ForeColor;
                TextRenderer.DrawText(e.Graphics, caption, font, r, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.HidePrefix);
                OnPaint(e); // the button's own Paint handlers draw over the face (the inner button covers the control)
            };
        }
        protected override void OnInvalidated(InvalidateEventArgs e) { base.OnInvalidated(e); button.Invalidate(); }
        string caption = "";
        protected Button InnerButton => button;
        public override string Text { get { return caption; } set { caption = value ?? ""; base.Text = caption; button.Invalidate(); } }
        public DialogResult DialogResult { get; set; }
        public bool AllowFocus { get { return button.TabStop; } set { button.TabStop = value; } }
        public BaseButtonPaintStyle PaintStyle { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        /// <summary>
        /// This flag is stored but never read. The Paint handler above always draws the caption as
        /// plain text, whereas DevExpress parses HTML tags in the caption when it is true.
        /// </summary>
        public bool AllowHtmlDraw { get; set; }
        public void NotifyDefault(bool value) => button.NotifyDefault(value);
        public void PerformClick() { if (Enabled && Visible) OnClick(EventArgs.Empty); }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var form = FindForm();
            if (form != null && DialogResult != DialogResult.None) form.DialogResult = DialogResult;
        }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); button.Enabled = Enabled; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); button.Font = Font; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (!button.Focused && button.CanFocus) button.Focus(); }
        protected override void OnAppearanceChanged() { Appearance.ApplyTo(button); Invalidate(); }
    }

    public partial class SimpleButton : SimpleButtonBase
    {
        public SimpleButton() { ImageOptions.Changed2 += (s, e) => { InnerButton.Image = ImageOptions.GetImage(); UpdateImageAlign(); }; }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; InnerButton.Image = value; UpdateImageAlign(); } }
        public ImageList ImageList { get { return ImageOptions.Images; } set { ImageOptions.Images = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; InnerButton.Image = ImageOptions.GetImage(); UpdateImageAlign(); } }
        public ImageLocation ImageLocation { get { return ImageOptions.Location; } set { ImageOptions.Location = value; UpdateImageAlign(); } }
        public bool AllowGlyphSkinning { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); if (InnerButton.Image == null && ImageOptions.GetImage() != null) { InnerButton.Image = ImageOptions.GetImage(); UpdateImageAlign(); } }
        /// <summary>
        /// ImageLocation is never consulted. The image sits middle-left when there is a caption and
        /// centred when there is none. DevExpress places it as ImageLocation says, for example
        /// above the text for TopCenter.
        /// </summary>
        void UpdateImageAlign()
        {
            if (InnerButton.Image == null) return;
            InnerButton.ImageAlign = string.IsNullOrEmpty(Text) ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }
    }

    public partial class CheckButton : SimpleButton
    {
        bool isChecked;
        public bool Checked { get { return isChecked; } set { if (isChecked == value) return; isChecked = value; InnerButton.FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard; CheckedChanged?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// GroupIndex is only stored, and checking one CheckButton never unchecks another. In
        /// DevExpress, check buttons that share a GroupIndex of 0 or more act as a radio group.
        /// </summary>
        public int GroupIndex { get; set; } = -1;
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e) { Checked = !Checked; base.OnClick(e); }
    }

    /// <summary>A panel whose BorderStyle is the DevExpress border enum.</summary>
    public partial class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ContentImageOptions { get; } = new ImageOptions();
        public bool AllowTouchScroll { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { Appearance.ApplyTo(this); }
    }

    public enum ButtonsPanelLocation { Default, Left, Right }

    /// <summary>A panel with a caption bar (and header buttons that raise CustomButtonClick/Checked/Unchecked).</summary>
    public partial class GroupControl : PanelControl
    {
        readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 22, FlowDirection = FlowDirection.RightToLeft, WrapContents = false, Padding = Padding.Empty };
        public GroupControl()
        {
            CustomHeaderButtons = new BaseButtonCollection();
            CustomHeaderButtons.Changed += (s, e) => RebuildHeader();
            // The caption is always drawn at the top-left of the header, with no image.
            // CaptionLocation, CaptionImageOptions and CaptionImageLocation are stored but never
            // used here, unlike in DevExpress.
            header.Paint += (s, e) => TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font, new Rectangle(4, 0, header.Width, header.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            header.BackColor = SystemColors.ControlLight;
            Controls.Add(header);
            base.BorderStyle = BorderStyles.Simple;
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get { return header.Visible; } set { header.Visible = value; } }
        public Locations CaptionLocation { get; set; }
        public int CaptionImagePadding { get; set; }
        public GroupElementLocation CaptionImageLocation { get; set; }
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public BaseButtonCollection CustomHeaderButtons { get; }
        public GroupElementLocation ButtonsPanelLocation { get; set; }
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonChecked;
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonUnchecked;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); header.Invalidate(); }
        void RebuildHeader()
        {
            foreach (Control c in new ArrayList(header.Controls)) { header.Controls.Remove(c); c.Dispose(); }
            foreach (IBaseButton b in CustomHeaderButtons)
                header.Controls.Add(HeaderButtonFactory.Create(b, this, (btn) => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(btn)),
                    (btn, on) => (on ? CustomButtonChecked : CustomButtonUnchecked)?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(btn))));
        }
    }

    /// <summary>Makes a WinForms button (or check box) for a header button; the callbacks raise the owner's events.</summary>
    internal static class HeaderButtonFactory
    {
        public static Control Create(IBaseButton b, Control owner, Action<IBaseButton> click, Action<IBaseButton, bool> checkedChanged)
        {
            var bb = b as BaseButton2;
            Control c;
            // Header buttons show only their caption text, even when UseCaption is false, and any
            // ImageOptions image is not shown. DevExpress hides the caption when UseCaption is
            // false and draws the button's image.
            if (b.Properties.Style == DevExpress.XtraBars.Docking2010.ButtonStyle.CheckButton)
            {
                var chk = new CheckBox { Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Text = b.Properties.Caption, Checked = b.Properties.Checked };
                chk.CheckedChanged += (s, e) => { if (b.Properties.Checked != chk.Checked) { b.Properties.Checked = chk.Checked; checkedChanged(b, chk.Checked); } click(b); };
                bb?.SetView(() => { chk.Checked = b.Properties.Checked; chk.Enabled = b.Properties.Enabled; chk.Visible = b.Properties.Visible; });
                c = chk;
            }
            else
            {
                var btn = new Button { AutoSize = true, Text = b.Properties.Caption, FlatStyle = FlatStyle.Flat };
                btn.Click += (s, e) => click(b);
                bb?.SetView(() => { btn.Enabled = b.Properties.Enabled; btn.Visible = b.Properties.Visible; btn.Text = b.Properties.Caption; });
                c = btn;
            }
            c.Margin = new Padding(1);
            c.Enabled = b.Properties.Enabled;
            c.Visible = b.Properties.Visible;
            c.Tag = b;
            if (!string.IsNullOrEmpty(b.Properties.ToolTip)) ToolTipController.DefaultController.SetToolTip(c, b.Properties.ToolTip);
            else if (b.Properties.SuperTip != null) ToolTipController.DefaultController.SetToolTip(c, b.Properties.SuperTip.ToText());
            return c;
        }
    }

    public partial class SplitterControl : Splitter
    {
        public SplitterControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ShowSplitGlyph2 { get; set; }
    }

    public partial class SplitContainerControl : SplitContainer
    {
        public SplitContainerControl() { }
        public SplitterPanel Panel1Control => Panel1;
        public int SplitterPosition { get { return SplitterDistance; } set { if (value > 0) SplitterDistance = value; } }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
    }

    public enum FormShowMode { Default, AfterInitialization }

    /// <summary>Message boxes: shown as WinForms message boxes, returning the user's answer.</summary>
    public static partial class XtraMessageBox
    {
        /// <summary>
        /// These settings are only stored, and no Show overload reads them. The result is always
        /// the system MessageBox, not DevExpress's skinned dialog, so HTML text, smart wrapping and
        /// MaxWidth have no effect.
        /// </summary>
        public static bool AllowCustomLookAndFeel { get; set; }
        public static DefaultBoolean AllowHtmlText { get; set; }
        public static DefaultBoolean SmartTextWrap { get; set; }
        public static bool UseSystemDialogFont { get; set; }
        public static int MaxWidth { get; set; }

        public static DialogResult Show(string text) => MessageBox.Show(text ?? "");
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text ?? "", caption ?? "");
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text ?? "", caption ?? "", buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon, defaultButton);
        /// <summary>
        /// Here and in the next overload the allowHtmlText argument is dropped, so tags in the text
        /// appear literally. DevExpress renders them when this is true.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) => Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, DefaultBoolean allowHtmlText) => Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text ?? "", caption ?? "");
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text ?? "", caption ?? "", buttons, icon, defaultButton);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options) => MessageBox.Show(text ?? "", caption ?? "", buttons, icon, defaultButton, options);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Shows an error icon with its message next to a control (a WinForms ErrorProvider); within an editor, as DevExpress draws it.</summary>
    public partial class DXErrorProvider : Component
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        readonly Dictionary<Control, PictureBox> icons = new Dictionary<Control, PictureBox>();
        readonly ToolTip tip = new ToolTip { ShowAlways = true };
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }
        public DXErrorProvider(ContainerControl parentControl) : this() { ContainerControl = parentControl; }
        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
        public object DataSource { get { return provider.DataSource; } set { provider.DataSource = value; } }
        public string DataMember { get { return provider.DataMember; } set { provider.DataMember = value; } }
        public bool HasErrors { get { foreach (var v in errors.Values) if (!string.IsNullOrEmpty(v)) return true; return false; } }
        public void SetError(Control control, string errorText) => SetError(control, errorText, string.IsNullOrEmpty(errorText) ? ErrorType.None : ErrorType.Default);
        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            errors[control] = errorText ?? "";
            Show(control, errorType == ErrorType.None ? "" : errorText ?? "");
        }
        /// <summary>An editor shows the icon within itself, left of its buttons (beside it, a layout's edge would cut it off).</summary>
        void Show(Control control, string text)
        {
            var edit = control as BaseEdit;
            // For a control that is not a BaseEdit, the WinForms ErrorProvider shows its one
            // standard icon beside the control. The error type plays no part on this path either.
            if (edit == null) { provider.SetError(control, text); return; }
            icons.TryGetValue(edit, out var icon);
            if (text.Length == 0) { if (icon != null) { icons.Remove(edit); edit.Controls.Remove(icon); icon.Dispose(); } return; }
            if (icon == null)
            {
                // Every error uses the same provider icon, whatever its ErrorType. DevExpress
                // draws different icons for Information, Warning and Critical errors.
                icons[edit] = icon = new PictureBox { Image = provider.Icon.ToBitmap(), SizeMode = PictureBoxSizeMode.CenterImage, Width = 18, Dock = DockStyle.Right };
                edit.Controls.Add(icon);
                icon.BringToFront();
                edit.InnerControl?.BringToFront();
            }
            tip.SetToolTip(icon, text);
        }
        public string GetError(Control control) { string s; return control != null && errors.TryGetValue(control, out s) ? s : ""; }
        /// <summary>
        /// The ErrorType passed to SetError is never stored, so this gives only None or Default.
        /// For example, an error set as Warning reads back as Default, whereas DevExpress returns
        /// the type that was set.
        /// </summary>
        public ErrorType GetErrorType(Control control) => string.IsNullOrEmpty(GetError(control)) ? ErrorType.None : ErrorType.Default;
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) => provider.SetIconAlignment(control, alignment);
        public ErrorIconAlignment GetIconAlignment(Control control) => provider.GetIconAlignment(control);
        public void SetIconPadding(Control control, int padding) => provider.SetIconPadding(control, padding);
        public void ClearErrors() { foreach (var c in new List<Control>(errors.Keys)) Show(c, ""); errors.Clear(); }
        public Control[] GetControlsWithError() { var l = new List<Control>(); foreach (var kv in errors) if (!string.IsNullOrEmpty(kv.Value)) l.Add(kv.Key); return l.ToArray(); }
        public void UpdateBinding() => provider.UpdateBinding();
        protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }
    public interface IButtonProperties
    {
        string Caption { get; set; }
        bool Checked { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        string ToolTip { get; set; }
        SuperToolTip SuperTip { get; set; }
        object Tag { get; set; }
        DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
    }

    /// <summary>The settings of a header button; changes update the shown button.</summary>
    public partial class BaseButtonProperties : IButtonProperties
    {
        internal Action Changed;
        string caption; bool isChecked, enabled = true, visible = true;
        public string Caption { get { return caption; } set { caption = value; Changed?.Invoke(); } }
        public bool Checked { get { return isChecked; } set { isChecked = value; Changed?.Invoke(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(); } }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public int GroupIndex { get; set; } = -1;
        public int VisibleIndex { get; set; } = -1;
        public bool UseCaption { get; set; } = true;
        public bool UseImage { get; set; } = true;
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
    }

    /// <summary>Common part of BaseButton: keeps the shown control in step with the properties.</summary>
    public abstract partial class BaseButton2 : IBaseButton
    {
        readonly BaseButtonProperties properties = new BaseButtonProperties();
        Action refreshView;
        protected BaseButton2() { properties.Changed = () => refreshView?.Invoke(); }
        public IButtonProperties Properties => properties;
        internal void SetView(Action refresh) => refreshView = refresh;
        public string Caption { get { return properties.Caption; } set { properties.Caption = value; } }
        public bool Checked { get { return properties.Checked; } set { properties.Checked = value; } }
        public bool Enabled { get { return properties.Enabled; } set { properties.Enabled = value; } }
        public bool Visible { get { return properties.Visible; } set { properties.Visible = value; } }
        public string ToolTip { get { return properties.ToolTip; } set { properties.ToolTip = value; } }
        public SuperToolTip SuperTip { get { return properties.SuperTip; } set { properties.SuperTip = value; } }
        public object Tag { get { return properties.Tag; } set { properties.Tag = value; } }
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get { return properties.Style; } set { properties.Style = value; } }
        public int GroupIndex { get { return properties.GroupIndex; } set { properties.GroupIndex = value; } }
        public int VisibleIndex { get { return properties.VisibleIndex; } set { properties.VisibleIndex = value; } }
        public bool UseCaption { get { return properties.UseCaption; } set { properties.UseCaption = value; } }
        public bool IsChecked => Checked;
    }

    public partial class BaseButton : BaseButton2
    {
        public BaseButton() { }
        public DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions ImageOptions { get; set; } = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class ButtonCollectionBase : IEnumerable<IBaseButton>
    {
        readonly List<IBaseButton> items = new List<IBaseButton>();
        public event EventHandler Changed;
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public int Count => items.Count;
        public IBaseButton this[int index] => items[index];
        public void Add(IBaseButton button) { items.Add(button); OnChanged(); }
        public void AddRange(IBaseButton[] buttons) { items.AddRange(buttons); OnChanged(); }
        public void Remove(IBaseButton button) { items.Remove(button); OnChanged(); }
        public void Insert(int index, IBaseButton button) { items.Insert(index, button); OnChanged(); }
        public void Clear() { items.Clear(); OnChanged(); }
        public bool Contains(IBaseButton button) => items.Contains(button);
        public int IndexOf(IBaseButton button) => items.IndexOf(button);
        public IEnumerator<IBaseButton> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }
    public partial class BaseButtonCollection : ButtonCollectionBase { }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public partial class ButtonImageOptions : ImageOptions { }

    /// <summary>A button in a group's header.</summary>
    public partial class GroupBoxButton : DevExpress.XtraEditors.ButtonPanel.BaseButton
    {
        public GroupBoxButton() { }
        public GroupBoxButton(string caption) { Caption = caption; }
        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip,
            int width, bool enabled, SuperToolTip superTip, bool visible, bool isChecked, bool useImage, object tag, int groupIndex)
        {
            Caption = caption; UseCaption = useCaption; if (imageOptions != null) ImageOptions = imageOptions; Style = style; ToolTip = toolTip;
            Width = width; Enabled = enabled; SuperTip = superTip; Visible = visible; Checked = isChecked; Properties2UseImage = useImage; Tag = tag; GroupIndex = groupIndex;
        }
        public int Width { get; set; } = -1;
        bool Properties2UseImage { get; set; }
    }
}
