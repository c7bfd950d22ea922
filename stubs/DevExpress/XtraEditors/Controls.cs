// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): editor buttons, enums, event args and handlers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, DropDown, Combo, Undo, Redo, Plus, Minus, OK, Delete, Clear, Search, SpinUp, SpinDown, SpinRight, SpinLeft, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum SearchMode { AutoComplete, AutoFilter, OnlyInPopup, AutoSearch }
    public enum CheckStyles { Default, Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum TextEditAutoCompleteMode { Default, None, SuggestAppend }
    public enum VistaCalendarViewStyle { Default, ClassicView, MonthView, YearView, YearsGroupView, CenturyView, All }
    public enum DateOnError { Today, NullDate, Undo }
    public enum TimeEditStyle { SpinButtons, TouchUI }
    public enum SpinStyles { Vertical, Horizontal }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public partial class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public partial class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : this(oldValue, newValue) { Cancel = cancel; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
    public partial class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
    public partial class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
    public partial class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) { ErrorText = errorText; Exception = exception; Value = value; }
        public string ErrorText { get; set; }
        public Exception Exception { get; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; }
        public string WindowCaption { get; set; }
    }

    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);
    public partial class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
    public partial class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
    public partial class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public partial class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool acceptValue) : this(value, acceptValue, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; }
    }

    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
    public partial class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
    public partial class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);
    public partial class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
        public int Index { get; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; }
    }

    public partial class EditorButtonImageOptions : ImageOptions { }

    /// <summary>A button of a ButtonEdit; the editor shows it as a small button and raises ButtonClick/ButtonPressed.</summary>
    public partial class EditorButton
    {
        ButtonPredefines kind;
        string caption = "";
        bool visible = true, enabled = true;
        int width = -1;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { this.caption = caption ?? ""; }
        /// <summary>
        /// The four appearance arguments are ignored, so Appearance, AppearanceHovered,
        /// AppearancePressed and AppearanceDisabled keep their new default objects. DevExpress
        /// applies the appearances passed to this constructor.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption)
        {
            this.width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
        }
        /// <summary>
        /// The appearance, imageLocation and enableImageTransparency arguments are ignored here,
        /// and toolTipAnchor is not taken, so ToolTipAnchor keeps its default. DevExpress applies
        /// the given appearance and image location to the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image,
            KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption)
        {
            this.width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            ImageOptions.Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }
        public EditorButton(object tag, ButtonPredefines kind) : this(kind) { Tag = tag; }

        internal EditorButtonCollection Collection { get; set; }
        /// <summary>
        /// Only the Kind, Caption, Width, Visible, Enabled and Image setters call this. Setting
        /// IsLeft, Shortcut or ImageOptions raises no CollectionChanged in this stub.
        /// </summary>
        void Changed() => Collection?.RaiseChanged();

        public ButtonPredefines Kind { get { return kind; } set { kind = value; Changed(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; Changed(); } }
        public KeyShortcut Shortcut { get; set; } = KeyShortcut.Empty;
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public int Index => Collection?.IndexOf(this) ?? -1;
        public bool Checked { get; set; }

        /// <summary>The text shown on the plain button.</summary>
        public string GetDisplayCaption()
        {
            if (!string.IsNullOrEmpty(caption)) return caption;
            switch (kind)
            {
                case ButtonPredefines.Ellipsis: return "…";
                case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▼";
                case ButtonPredefines.Up: return "▲";
                case ButtonPredefines.Left: return "◄";
                case ButtonPredefines.Right: return "►";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.OK: return "OK";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.Undo: return "↶";
                case ButtonPredefines.Redo: return "↷";
                default: return "";
            }
        }
    }

    public partial class EditorButtonCollection : CollectionBase
    {
        public event CollectionChangeEventHandler CollectionChanged;
        internal void RaiseChanged() => CollectionChanged?.Invoke(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null));
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) => List.Add(button);
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        public void Insert(int index, EditorButton button) => List.Insert(index, button);
        public void Remove(EditorButton button) => List.Remove(button);
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        public bool Contains(EditorButton button) => List.Contains(button);
        public int VisibleCount { get { int n = 0; foreach (EditorButton b in List) if (b.Visible) n++; return n; } }
        public void Assign(EditorButtonCollection source) { Clear(); if (source != null) foreach (EditorButton b in source) Add(b); }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; RaiseChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Collection = null; RaiseChanged(); }
        protected override void OnClearComplete() => RaiseChanged();
    }
}
