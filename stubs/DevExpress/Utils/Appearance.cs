// Stand-in for DevExpress (DevExpress.Utils): appearance, alignment, format and tooltip holders used by the editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindowsXP }
    public enum ToolTipIconSize { Small, Large }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipLocation { Default, BottomLeft, BottomRight, BottomCenter, TopLeft, TopRight, TopCenter, LeftTop, LeftBottom, LeftCenter, RightTop, RightBottom, RightCenter, Fixed }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public HKeyPrefix HotkeyPrefix { get; set; }

        public StringFormat GetStringFormat()
        {
            var sf = new StringFormat();
            // Only HAlignment, VAlignment and WordWrap reach the StringFormat, and Trimming and
            // HotkeyPrefix are left out. DevExpress applies both to the format it returns.
            sf.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            sf.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap != WordWrap.Wrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
            return sf;
        }

        public ContentAlignment ToContentAlignment()
        {
            bool top = VAlignment == VertAlignment.Top, bottom = VAlignment == VertAlignment.Bottom;
            switch (HAlignment)
            {
                case HorzAlignment.Center: return top ? ContentAlignment.TopCenter : bottom ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
                case HorzAlignment.Far: return top ? ContentAlignment.TopRight : bottom ? ContentAlignment.BottomRight : ContentAlignment.MiddleRight;
                default: return top ? ContentAlignment.TopLeft : bottom ? ContentAlignment.BottomLeft : ContentAlignment.MiddleLeft;
            }
        }

        public HorizontalAlignment ToHorizontalAlignment()
            => HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    /// <summary>Colours, font and text options of a painted element; raises Changed so its owner repaints.</summary>
    public partial class AppearanceObject : IDisposable
    {
        static Font defaultFont;
        public static Font DefaultFont { get { return defaultFont ?? (defaultFont = Control.DefaultFont); } set { defaultFont = value; } }
        public static Font DefaultMenuFont { get; set; } = SystemFonts.MenuFont ?? Control.DefaultFont;

        Font font; Color foreColor, backColor;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public AppearanceObject(string name) : this() { Name = name; }
        public string Name { get; set; }
        public event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        public Font Font { get { return font ?? DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        /// <summary>
        /// BackColor2, BorderColor, Image and GradientMode are plain properties here. Setting them
        /// raises no Changed event and sets no Use flag, so AppearanceHelper.Apply copies
        /// BorderColor only where UseBorderColor was set by hand. DevExpress sets UseBorderColor
        /// when BorderColor is assigned.
        /// </summary>
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public HorzAlignment HAlignment { get { return TextOptions.HAlignment; } set { TextOptions.HAlignment = value; } }
        public Font GetFont() => Font;
        public Color GetForeColor() => ForeColor;
        public Color GetBackColor() => BackColor;
        public void Reset() { font = null; foreColor = backColor = Color.Empty; Options = new AppearanceOptions(); TextOptions = new TextOptions(); OnChanged(); }
        /// <summary>
        /// Only the font, the colours and three text options are copied; Image, GradientMode,
        /// Trimming, HotkeyPrefix and the Options flags are not. A copied font therefore leaves the
        /// target's UseFont as it was, and AppearanceHelper.Apply from that target skips the font.
        /// DevExpress Assign copies the Use flags too.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            if (source == null) return;
            font = source.font; foreColor = source.foreColor; backColor = source.backColor; BackColor2 = source.BackColor2; BorderColor = source.BorderColor;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment; TextOptions.WordWrap = source.TextOptions.WordWrap;
            OnChanged();
        }
        public void Dispose() { }

        /// <summary>Copies the set colours and font onto a WinForms control.</summary>
        public void ApplyTo(Control c) => ApplyTo(c, false);
        /// <summary>reset: colours and font not set here go back to the control's defaults.</summary>
        public void ApplyTo(Control c, bool reset)
        {
            if (c == null) return;
            if (font != null) c.Font = font; else if (reset) c.ResetFont();
            if (!foreColor.IsEmpty) c.ForeColor = foreColor; else if (reset) c.ResetForeColor();
            if (!backColor.IsEmpty) c.BackColor = backColor; else if (reset) c.ResetBackColor();
        }
    }

    public static partial class AppearanceHelper
    {
        /// <summary>Copies the colours and font set in the given appearances (later ones win) onto the target.</summary>
        public static void Apply(AppearanceObject target, params AppearanceObject[] sources)
        {
            if (target == null || sources == null) return;
            foreach (var s in sources)
            {
                if (s == null) continue;
                if (s.Options.UseFont) target.Font = s.Font;
                if (s.Options.UseForeColor) target.ForeColor = s.ForeColor;
                if (s.Options.UseBackColor) { target.BackColor = s.BackColor; target.BackColor2 = s.BackColor2; }
                if (s.Options.UseBorderColor) target.BorderColor = s.BorderColor;
            }
        }
    }

    public static partial class AppearanceHelper
    {
        /// <summary>Copies the non-empty colours of a default appearance onto the target.</summary>
        public static void Apply(AppearanceObject target, AppearanceDefault source)
        {
            if (target == null || source == null) return;
            if (!source.ForeColor.IsEmpty) target.ForeColor = source.ForeColor;
            if (!source.BackColor.IsEmpty) target.BackColor = source.BackColor;
            if (!source.BackColor2.IsEmpty) target.BackColor2 = source.BackColor2;
            if (!source.BorderColor.IsEmpty) target.BorderColor = source.BorderColor;
            target.GradientMode = source.GradientMode;
        }
    }

    public partial class SerializableAppearanceObject : AppearanceObject
    {
        public SerializableAppearanceObject() { }
    }

    public partial class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2, System.Drawing.Drawing2D.LinearGradientMode gradientMode)
            : this(foreColor, backColor) { BorderColor = borderColor; BackColor2 = backColor2; GradientMode = gradientMode; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
    }

    /// <summary>Format settings: FormatString applied to values by GetDisplayText.</summary>
    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public bool IsEmpty => FormatType == FormatType.None && string.IsNullOrEmpty(FormatString);
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (string.IsNullOrEmpty(FormatString) || FormatType == FormatType.None) return Convert.ToString(value);
            try
            {
                string fs = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
                return string.Format(Format, fs, value);
            }
            catch (FormatException) { return Convert.ToString(value); }
        }
        public void Assign(FormatInfo info) { if (info == null) return; FormatType = info.FormatType; FormatString = info.FormatString; Format = info.Format; }
    }

    public partial class ImageOptions
    {
        Image image;
        /// <summary>Raised when the image changes (buttons refresh their glyph).</summary>
        public event EventHandler Changed2;
        public Image Image { get { return image; } set { image = value; Changed2?.Invoke(this, EventArgs.Empty); } }
        public ImageList Images { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; } = -1;
        public ImageLocation Location { get; set; }
        public DevExpress.Utils.DxImageUri ImageUri { get; set; } = new DevExpress.Utils.DxImageUri();
        public bool AllowGlyphSkinning { get; set; }
        public Image GetImage()
        {
            if (Image != null) return Image;
            if (Images != null && ImageIndex >= 0 && ImageIndex < Images.Images.Count) return Images.Images[ImageIndex];
            return null;
        }
    }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    public partial class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut() : this(Keys.None) { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist => Key != Keys.None;
        /// <summary>
        /// A combination prints the way the Keys enum does, so Control|S gives "S, Control".
        /// DevExpress shows it as "Ctrl+S".
        /// </summary>
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    // ----- tooltips -----
    public abstract partial class BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DefaultBoolean AllowHtmlText { get; set; }
        public int LeftIndent { get; set; }
        public Image Icon { get; set; }
    }
    public partial class ToolTipItemImageOptions : ImageOptions { }
    public partial class ToolTipItem : BaseToolTipItem { }
    public partial class ToolTipTitleItem : ToolTipItem { }
    public partial class ToolTipSeparatorItem : BaseToolTipItem { }

    public partial class ToolTipItemCollection : CollectionBase
    {
        public int Add(BaseToolTipItem item) => List.Add(item);
        public BaseToolTipItem this[int index] => (BaseToolTipItem)List[index];
    }

    public partial class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public int MaxWidth { get; set; }
        public bool FixedTooltipWidth { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public Padding Padding { get; set; }
        public bool IsEmpty => Items.Count == 0;
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Items.Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; Items.Add(i); return i; }
        public ToolTipSeparatorItem AddSeparator() { var i = new ToolTipSeparatorItem(); Items.Add(i); return i; }
        /// <summary>The items' texts, one per line (shown by the plain tooltip).</summary>
        public string ToText()
        {
            var lines = new List<string>();
            foreach (BaseToolTipItem i in Items) if (!string.IsNullOrEmpty(i.Text)) lines.Add(i.Text);
            return string.Join(Environment.NewLine, lines);
        }
    }

    public partial class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool ShowBeak { get; set; }
        public object SelectedObject { get; set; }
        public Control SelectedControl { get; set; }
        public int AutoHide { get; set; }
    }

    /// <summary>Shows tooltips through a WinForms ToolTip.</summary>
    public partial class ToolTipController : Component
    {
        static ToolTipController defaultController;
        public static ToolTipController DefaultController => defaultController ?? (defaultController = new ToolTipController());
        readonly ToolTip tip = new ToolTip();
        public ToolTipController() { }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int ReshowDelay { get { return tip.ReshowDelay; } set { tip.ReshowDelay = value; } }
        /// <summary>
        /// These settings and both appearances are only stored, because the WinForms ToolTip draws
        /// every hint the same way. DevExpress uses them when it paints tooltips.
        /// </summary>
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public bool ShowShadow { get; set; }
        public bool AllowHtmlText { get; set; }
        public ToolTipType ToolTipType { get; set; }
        /// <summary>
        /// Only Error, Warning or Exclamation, and Information or Asterisk show an icon through the
        /// WinForms ToolTip; every other type shows none. DevExpress draws an icon for each type.
        /// </summary>
        public ToolTipIconType IconType { get { return (ToolTipIconType)(int)tip.ToolTipIcon; } set { tip.ToolTipIcon = value == ToolTipIconType.Error ? ToolTipIcon.Error : value == ToolTipIconType.Warning || value == ToolTipIconType.Exclamation ? ToolTipIcon.Warning : value == ToolTipIconType.Information || value == ToolTipIconType.Asterisk ? ToolTipIcon.Info : ToolTipIcon.None; } }
        public ToolTipLocation ToolTipLocation { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceTitle { get; } = new AppearanceObject();
        public event EventHandler<ToolTipControllerShowEventArgs> BeforeShow;
        /// <summary>
        /// GetActiveObjectInfo is never raised here, and BeforeShow is raised only by the ShowHint
        /// overload that takes show arguments. DevExpress raises them as the pointer moves over its
        /// controls and before each tooltip is shown.
        /// </summary>
        public event EventHandler GetActiveObjectInfo;

        public string GetToolTip(Control c) => tip.GetToolTip(c);
        public void SetToolTip(Control c, string text) => tip.SetToolTip(c, text);
        /// <summary>
        /// The control is ignored here, and the same holds for SetToolTipIconType below. The title
        /// and the icon are single values of the whole WinForms ToolTip, so the last one set shows
        /// on every control's tooltip. DevExpress keeps them per control.
        /// </summary>
        public void SetTitle(Control c, string title) { tip.ToolTipTitle = title; }
        /// <summary>
        /// The items become one plain text tooltip, one text per line, so titles lose their look
        /// and separators and images are lost. DevExpress draws a super tooltip with all of these
        /// parts.
        /// </summary>
        public void SetSuperTip(Control c, SuperToolTip superTip) => tip.SetToolTip(c, superTip?.ToText());
        public void SetToolTipIconType(Control c, ToolTipIconType type) { IconType = type; }
        public void ShowHint(string text) => ShowHint(text, Cursor.Position);
        public void ShowHint(string text, Point screenPoint)
        {
            var form = Form.ActiveForm;
            if (form == null) return;
            tip.Show(text, form, form.PointToClient(screenPoint), AutoPopDelay > 0 ? AutoPopDelay : 3000);
        }
        public void ShowHint(string text, string title) { tip.ToolTipTitle = title; ShowHint(text); }
        /// <summary>
        /// The location argument is ignored, and the hint always opens under the control's left
        /// edge. DevExpress places it where ToolTipLocation asks.
        /// </summary>
        public void ShowHint(string text, Control c, ToolTipLocation location) { if (c != null) tip.Show(text, c, 0, c.Height, AutoPopDelay > 0 ? AutoPopDelay : 3000); }
        public void ShowHint(ToolTipControllerShowEventArgs e) { BeforeShow?.Invoke(this, e); if (e.SelectedControl != null) ShowHint(e.ToolTip ?? e.SuperTip?.ToText(), e.SelectedControl, e.ToolTipLocation); else ShowHint(e.ToolTip ?? e.SuperTip?.ToText()); }
        public ToolTipControllerShowEventArgs CreateShowArgs() => new ToolTipControllerShowEventArgs();
        public void HideHint() { var form = Form.ActiveForm; if (form != null) tip.Hide(form); }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.Utils.Extensions
{
    public static partial class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source) action(item);
        }
    }
}
