// Stand-in for DevExpress (DevExpress.XtraEditors): base control/editor classes, repository item base, forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
        BorderStyles BorderStyle { get; }
    }

    public partial class StyleController : Component, IStyleController
    {
        public StyleController() { }
        public StyleController(IContainer container) : this() { container?.Add(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
    }

    /// <summary>Base of all editors and styled controls: a WinForms Control with tooltips and a style controller.</summary>
    [ToolboxItem(false)]
    public partial class BaseControl : Control, ISupportInitialize
    {
        IStyleController styleController;
        string toolTip;
        ToolTipController toolTipController;
        SuperToolTip superTip;
        public BaseControl() { }

        public virtual IStyleController StyleController
        {
            get { return styleController; }
            set { styleController = value; OnStyleControllerChanged(); }
        }
        /// <summary>
        /// The controller's Appearance is copied only when the controller is assigned. Later
        /// changes to it never reach the control, and neither do its focused, disabled, read-only
        /// or drop-down appearances, whereas DevExpress keeps linked editors in step with their
        /// style controller.
        /// </summary>
        protected virtual void OnStyleControllerChanged() { styleController?.Appearance.ApplyTo(this); }

        public virtual string ToolTip { get { return toolTip; } set { toolTip = value; UpdateToolTip(); } }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public virtual SuperToolTip SuperTip { get { return superTip; } set { superTip = value; UpdateToolTip(); } }
        public virtual ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; UpdateToolTip(); } }
        protected virtual void UpdateToolTip()
        {
            string text = !string.IsNullOrEmpty(toolTip) ? toolTip : superTip?.ToText();
            (toolTipController ?? ToolTipController.DefaultController).SetToolTip(this, text);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, so IsLoading stays false unless a subclass sets
        /// it; DevExpress controls report IsLoading as true between the two calls.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        public bool IsLoading { get; protected set; }

        bool fontSet;
        /// <summary>A font set for the control (its appearance's, its style controller's, or in code); else AppearanceObject.DefaultFont, not the parent's.</summary>
        public override Font Font { get { return fontSet ? base.Font : AppearanceObject.DefaultFont; } set { fontSet = value != null; base.Font = value; } }
        public override void ResetFont() { fontSet = false; base.ResetFont(); }
    }

    /// <summary>A BaseControl with an Appearance applied to itself.</summary>
    public partial class BaseStyleControl : BaseControl
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        public BaseStyleControl() { appearance.Changed += (s, e) => OnAppearanceChanged(); }
        public virtual AppearanceObject Appearance => appearance;
        public BorderStyles BorderStyle { get; set; }
        protected virtual void OnAppearanceChanged() { appearance.ApplyTo(this); Invalidate(); }
    }

    /// <summary>
    /// Base editor: holds EditValue, raises EditValueChanging/EditValueChanged (on the editor and on its Properties),
    /// and usually hosts an inner WinForms control that shows the value and takes the user's input.
    /// </summary>
    public partial class BaseEdit : BaseControl
    {
        RepositoryItem properties;
        object editValue;
        Control inner;
        protected bool updatingInner;
        ErrorProvider errorProvider;
        string errorText;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.SetOwnerEdit(this);
            properties.PropertiesChanged += Properties_PropertiesChanged;
            properties.Appearance.Changed += Appearance_Changed;
            Size = new Size(100, 20);
            inner = CreateInnerControl();
            if (inner != null)
            {
                base.TabStop = false; // the inner control takes the tab stops
                inner.Dock = DockStyle.Fill;
                HookInner(inner);
                Controls.Add(inner);
            }
            OnPropertiesChanged();
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        /// <summary>The WinForms control that shows the value; null for editors that paint themselves.</summary>
        protected virtual Control CreateInnerControl() => null;
        protected internal Control InnerControl => inner;
        public virtual string EditorTypeName => GetType().Name;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;

        /// <summary>Makes this editor use (and share) the given repository item, e.g. an in-place editor made from a column's item.</summary>
        public void SetRepositoryItem(RepositoryItem item)
        {
            if (item == null || item == properties) return;
            properties.PropertiesChanged -= Properties_PropertiesChanged;
            properties.Appearance.Changed -= Appearance_Changed;
            properties = item;
            if (properties.OwnerEdit == null) properties.SetOwnerEdit(this);
            properties.PropertiesChanged += Properties_PropertiesChanged;
            properties.Appearance.Changed += Appearance_Changed;
            OnPropertiesChanged();
            UpdateInnerFromValue();
        }

        void Properties_PropertiesChanged(object sender, EventArgs e) => OnPropertiesChanged();
        void Appearance_Changed(object sender, EventArgs e) { if (inner != null) properties.Appearance.ApplyTo(inner, true); }

        /// <summary>Whether Tab stops here (kept on the inner control, which takes the focus).</summary>
        public new bool TabStop { get { return inner != null ? inner.TabStop : base.TabStop; } set { if (inner != null) inner.TabStop = value; else base.TabStop = value; } }

        /// <summary>Pushes the repository item's settings (read-only, max length, items…) into the inner control.</summary>
        protected virtual void OnPropertiesChanged()
        {
            if (inner == null) return;
            properties.Appearance.ApplyTo(inner);
            if (inner is TextBoxBase tb) tb.ReadOnly = properties.ReadOnly;
        }

        // ----- value -----
        [Bindable(true), DefaultValue(null)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValueCore(value, false); }
        }
        public object OldEditValue { get; private set; }
        public virtual bool IsModified { get; set; }
        public virtual bool EditorContainsFocus => ContainsFocus;

        /// <summary>Sets the value; fromUser means the inner control already shows it.</summary>
        protected internal bool SetEditValueCore(object value, bool fromUser)
        {
            if (Equals(value, editValue) && (value == null || value.GetType() == editValue?.GetType())) return true;
            var ce = new ChangingEventArgs(editValue, value);
            RaiseEditValueChanging(ce);
            if (ce.Cancel)
            {
                if (fromUser) UpdateInnerFromValue();
                return false;
            }
            OldEditValue = editValue;
            editValue = ce.NewValue;
            if (fromUser) IsModified = true;
            if (!fromUser || !Equals(ce.NewValue, value)) UpdateInnerFromValue();
            RaiseEditValueChanged();
            if (!fromUser) OnTextChanged(EventArgs.Empty);
            return true;
        }

        /// <summary>Shows the current EditValue in the inner control.</summary>
        protected void UpdateInnerFromValue()
        {
            updatingInner = true;
            try { UpdateInnerControl(); }
            finally { updatingInner = false; }
            Invalidate();
        }
        protected virtual void UpdateInnerControl()
        {
            if (inner != null) inner.Text = DisplayText;
        }

        public virtual string DisplayText => properties.GetDisplayText(this, editValue);

        public override string Text
        {
            get { return inner != null && !(this is IPaintedEdit) ? inner.Text : DisplayText; }
            set { EditValue = value; }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { properties.CustomDisplayText += value; }
            remove { properties.CustomDisplayText -= value; }
        }
        public event ConvertEditValueEventHandler ParseEditValue
        {
            add { properties.ParseEditValue += value; }
            remove { properties.ParseEditValue -= value; }
        }
        public event ConvertEditValueEventHandler FormatEditValue
        {
            add { properties.FormatEditValue += value; }
            remove { properties.FormatEditValue -= value; }
        }
        public event InvalidValueExceptionEventHandler InvalidValue;
        public event EventHandler Modified;

        protected virtual void RaiseEditValueChanging(ChangingEventArgs e)
        {
            OnEditValueChanging(e);
            properties.RaiseEditValueChanging(this, e);
        }
        protected virtual void OnEditValueChanging(ChangingEventArgs e) => EditValueChanging?.Invoke(this, e);
        protected virtual void RaiseEditValueChanged()
        {
            OnEditValueChanged();
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }
        protected virtual void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        /// <summary>Called by inner controls when the user typed or picked a value.</summary>
        protected void OnUserInput(object newValue)
        {
            if (updatingInner) return;
            if (SetEditValueCore(newValue, true))
            {
                Modified?.Invoke(this, EventArgs.Empty);
                base.OnTextChanged(EventArgs.Empty);
            }
        }

        // ----- errors and validation -----
        public virtual string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value;
                if (errorProvider == null && string.IsNullOrEmpty(value)) return;
                if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider.SetError(this, value ?? "");
            }
        }
        /// <summary>
        /// ErrorIconAlignment, ErrorImage and ErrorImageOptions are only stored. The error icon
        /// comes from a WinForms ErrorProvider beside the editor, with that provider's own
        /// alignment and icon, while DevExpress draws the error icon inside the editor at this
        /// alignment.
        /// </summary>
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        public Image ErrorImage { get; set; }
        public ErrorImageOptions ErrorImageOptions { get; } = new ErrorImageOptions();
        public virtual bool DoValidate() => DoValidate(PopupCloseMode.Normal);
        public virtual bool DoValidate(PopupCloseMode mode)
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (e.Cancel) return false;
            OnValidated(EventArgs.Empty);
            return true;
        }
        public virtual bool IsEditorActive => ContainsFocus;
        public virtual void Reset() => EditValue = null;
        public virtual void SelectAll() { (inner as TextBoxBase)?.SelectAll(); }
        /// <summary>
        /// The key is ignored here, while DevExpress passes the key on to the editor as if the user
        /// had pressed it.
        /// </summary>
        public virtual void SendKey(Keys key) { }
        public virtual void RefreshEditValue() => UpdateInnerFromValue();
        public bool InplaceType { get; set; }
        public bool CausesValidationOnReadOnly { get; set; }
        public virtual bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public virtual BorderStyles BorderStyle { get { return properties.BorderStyle; } set { properties.BorderStyle = value; } }
        public Color BackColor2 { get; set; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>The bar manager whose menus the editor uses (context menu).</summary>
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }

        public new bool Focus() => inner != null && inner.CanFocus ? inner.Focus() : base.Focus();
        public override bool Focused => base.Focused || (inner != null && inner.Focused);
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (inner != null && inner.CanFocus) inner.Focus(); }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); if (inner != null) inner.Enabled = Enabled; }
        // Mono skips the docking of a hidden editor's inner control: lay it out again when shown
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) PerformLayout(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (inner != null) inner.Font = Font; }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); if (inner != null) inner.ForeColor = ForeColor; }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (inner != null) inner.BackColor = BackColor; }

        /// <summary>Routes the inner control's keyboard and mouse events to this editor (and its Properties).</summary>
        protected virtual void HookInner(Control c)
        {
            c.KeyDown += (s, e) => { OnKeyDown(e); if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled) { FindForm()?.SelectNextControl(this, true, true, true, true); e.Handled = true; } };
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(TranslateMouse(c, e));
            c.MouseUp += (s, e) => OnMouseUp(TranslateMouse(c, e));
            c.MouseMove += (s, e) => OnMouseMove(TranslateMouse(c, e));
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.GotFocus += (s, e) => base.OnGotFocus(e);
            c.LostFocus += (s, e) => OnLostFocus(e);
        }
        MouseEventArgs TranslateMouse(Control c, MouseEventArgs e)
            => new MouseEventArgs(e.Button, e.Clicks, e.X + c.Left, e.Y + c.Top, e.Delta);

        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
        /// <summary>Enter in the editor clicks the form's AcceptButton; a SimpleButton is clicked here, as Mono's form clicks
        /// only a button that then holds the focus (a SimpleButton hands it to its inner button).</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && FindForm()?.AcceptButton is SimpleButtonBase b && b.Enabled) { b.PerformClick(); return true; }
            return base.ProcessDialogKey(keyData);
        }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); properties.RaiseLeave(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(this, e); }
        protected override void OnHandleDestroyed(EventArgs e) => base.OnHandleDestroyed(e);

        protected override void Dispose(bool disposing)
        {
            if (disposing) errorProvider?.Dispose();
            base.Dispose(disposing);
        }

        public virtual Size CalcBestSize() => PreferredSize;
        public virtual string GetDisplayText(object value) => properties.GetDisplayText(this, value);
    }

    /// <summary>Marks editors whose Text is their display text rather than the inner control's text.</summary>
    internal interface IPaintedEdit { }

    public partial class ErrorImageOptions : ImageOptions { }

    public partial class XtraForm : Form
    {
        public XtraForm() { }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>The appearance's font when it is used, else AppearanceObject.DefaultFont (standard controls on the form inherit it).</summary>
        public override Font Font { get { return Appearance.Options.UseFont ? Appearance.Font : AppearanceObject.DefaultFont; } set { Appearance.Font = value; base.Font = value; } }
        public bool AllowFormGlass { get; set; }
        public DefaultBoolean AllowMdiBar { get; set; }
        public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; }
        public string MdiChildCaptionFormatString { get; set; }
        public FormBorderEffect FormBorderEffect { get; set; }
        public bool InactiveGlowColor { get; set; }
        public DefaultBoolean HtmlText { get; set; }
        public string TextMdiTab { get; set; }

        /// <summary>
        /// Mono raises Load while it still creates the window, before the form knows its thread: a worker started in Load
        /// then finds InvokeRequired false and runs its Invoke calls itself, beside the form's thread. The thread is set first.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            typeof(Control).GetField("creator_thread", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                ?.SetValue(this, System.Threading.Thread.CurrentThread);
            base.OnLoad(e);
        }
    }
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    public partial class FormIconOptions : ImageOptions
    {
        public Icon Icon { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public partial class XtraUserControl : UserControl
    {
        public XtraUserControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>As XtraForm's: the appearance's font when it is used, else AppearanceObject.DefaultFont.</summary>
        public override Font Font { get { return Appearance.Options.UseFont ? Appearance.Font : AppearanceObject.DefaultFont; } set { Appearance.Font = value; base.Font = value; } }
    }

    public partial class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This flag is only stored: a mouse wheel never raises Scroll here, unlike DevExpress,
        /// which raises it when the flag is true.
        /// </summary>
        public bool FireScrollEventOnMouseWheel { get; set; }
    }
}
