// Stand-in for DevExpress (DevExpress.XtraEditors): the concrete editors (memo, spin, date, check, combo, lookup, radio, checked lists, hyperlink).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Each editor wraps a WinForms control (a TextBox, NumericUpDown, DateTimePicker, CheckBox,
    /// ComboBox, LinkLabel or a panel of RadioButtons) made in CreateInnerControl, or a popup
    /// control made in CreatePopupControl. OnPropertiesChanged copies the editor's Properties
    /// repository item onto that control and then refreshes it from the value, and
    /// UpdateInnerControl writes EditValue into the control. The control's change events report the
    /// user's edits through OnUserInput, and they skip this while updatingInner is set, which
    /// OnPropertiesChanged sets around its own writes. The item collections call their owner's
    /// OnPropertiesChanged, or raise Changed, after each change, and BeginUpdate/EndUpdate hold
    /// that call back until a whole batch is done.
    /// </summary>
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum PopupWidthMode { Default, ContentWidth, UseEditorWidth }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum CheckMode { Multiple, Single }
    public enum RadioItemHorzAlignment { Default, Near, Center, Far }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    // ----- memo -----
    public partial class MemoEdit : TextEdit
    {
        public MemoEdit() { Size = new Size(100, 96); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected override Control CreateInnerControl() => new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = System.Windows.Forms.ScrollBars.Vertical, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (InnerControl is TextBox tb)
            {
                tb.WordWrap = Properties.WordWrap;
                tb.AcceptsTab = Properties.AcceptsTab;
                tb.AcceptsReturn = Properties.AcceptsReturn;
                tb.ScrollBars = Properties.ScrollBars;
            }
        }
        public bool UseOptimizedRendering { get; set; }

        /// <summary>Mono's TextBox lays its whole text out again when Text is set: a text that only grows (a log) has its new end appended.</summary>
        protected override void UpdateInnerControl()
        {
            string text = DisplayText, shown = MaskBox?.Text;
            if (!string.IsNullOrEmpty(shown) && text.Length > shown.Length && text.StartsWith(shown, StringComparison.Ordinal)) MaskBox.AppendText(text.Substring(shown.Length));
            else base.UpdateInnerControl();
        }
        public string[] Lines { get { return MaskBox.Lines; } set { EditValue = string.Join(Environment.NewLine, value ?? new string[0]); } }
    }

    /// <summary>A one-line box whose button opens a multi-line memo in a popup.</summary>
    public partial class MemoExEdit : PopupBaseEdit
    {
        TextBox memo;
        public MemoExEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
        protected override Control CreatePopupControl() => memo = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = System.Windows.Forms.ScrollBars.Vertical };
        protected override void OnPopupShown() { memo.Text = Convert.ToString(EditValue); memo.Focus(); }
        protected override object GetPopupEditValue() => memo?.Text;
    }

    // ----- spin -----
    public partial class BaseSpinEdit : ButtonEdit
    {
        public BaseSpinEdit() { }
    }

    /// <summary>A number editor on a NumericUpDown; Value and EditValue are decimals.</summary>
    public partial class SpinEdit : BaseSpinEdit
    {
        public SpinEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        protected override Control CreateInnerControl() => new SpinBox { Minimum = -NoLimit, Maximum = NoLimit, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        /// <summary>The range used when MinValue and MaxValue are both 0 (no limit).</summary>
        const decimal NoLimit = 999999999999m;
        NumericUpDown Spin => InnerControl as NumericUpDown;
        /// <summary>The spin box draws its own arrows: the designer's combo/spin buttons are not shown again.</summary>
        protected override bool IsButtonShown(EditorButton b)
            => base.IsButtonShown(b) && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown && b.Kind != ButtonPredefines.SpinUp && b.Kind != ButtonPredefines.SpinDown;
        protected override void HookInner(Control c)
        {
            base.HookInner(c);
            ((NumericUpDown)c).ValueChanged += (s, e) => { if (!updatingInner) OnUserInput(Properties.IsFloatValue ? ((NumericUpDown)c).Value : Math.Round(((NumericUpDown)c).Value, MidpointRounding.AwayFromZero)); };
        }
        /// <summary>Mono's NumericUpDown keeps its "changing text" mark when it sets the text it already shows, and then takes
        /// the next typed text for its own: every other edit was lost. A whole-number box takes no decimal point.</summary>
        sealed class SpinBox : NumericUpDown
        {
            protected override void UpdateEditText() { base.UpdateEditText(); ChangingText = false; }
            protected override void OnTextBoxKeyPress(object source, KeyPressEventArgs e)
            {
                base.OnTextBoxKeyPress(source, e);
                if (DecimalPlaces == 0 && e.KeyChar.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator) e.Handled = true;
            }
        }
        protected override void OnInnerTextChanged() => base.OnTextChanged(EventArgs.Empty);
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var n = Spin; if (n == null) return;
            var p = Properties;
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            updatingInner = true;
            try
            {
                n.Minimum = limited ? p.MinValue : -NoLimit;
                n.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : NoLimit;
                n.Increment = p.Increment;
                n.DecimalPlaces = p.GetDecimalPlaces();
                n.ReadOnly = p.ReadOnly;
                n.InterceptArrowKeys = !p.ReadOnly;
                n.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
            finally { updatingInner = false; }
            UpdateInnerFromValue();
        }
        protected override void UpdateInnerControl()
        {
            var n = Spin; if (n == null) return;
            object v = EditValue;
            if (v == null || v == DBNull.Value) { n.Text = ""; return; }
            decimal d;
            if (decimal.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d))
                n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, d));
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                decimal d;
                if (value != null && value != DBNull.Value && !(value is decimal) && decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) value = d;
                base.EditValue = value;
            }
        }
        public decimal Value
        {
            get { var v = EditValue; if (v == null || v == DBNull.Value) return 0m; try { return Convert.ToDecimal(v); } catch { return 0m; } }
            set { EditValue = value; }
        }
        public event EventHandler ValueChanged { add { EditValueChanged += value; } remove { EditValueChanged -= value; } }
    }

    // ----- date -----
    /// <summary>A date editor on a DateTimePicker; an empty value shows a blank box.</summary>
    public partial class DateEdit : PopupBaseEdit
    {
        public DateEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override bool HasOwnDropDown => true;
        protected override Control CreateInnerControl() => new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = " " };
        DateTimePicker Picker => InnerControl as DateTimePicker;
        protected override void HookInner(Control c)
        {
            base.HookInner(c);
            var p = (DateTimePicker)c;
            p.ValueChanged += (s, e) => { if (!updatingInner) { p.CustomFormat = Properties.GetDateFormat(); OnUserInput(p.Value); } };
            p.DropDown += (s, e) => { RaisePopupEvent(); };
            p.CloseUp += (s, e) => { RaiseClosedEvent(); };
        }
        void RaisePopupEvent() => Properties.RaisePopup(this, EventArgs.Empty);
        void RaiseClosedEvent() => Properties.RaiseClosed(this, new ClosedEventArgs(PopupCloseMode.Normal));
        protected override void OnInnerTextChanged() => base.OnTextChanged(EventArgs.Empty);
        /// <summary>
        /// IsPopupOpen is always false for this editor, even while the picker's calendar is dropped
        /// down, unlike DevExpress, where it is true while the popup is shown.
        /// </summary>
        public override bool IsPopupOpen => false;
        public override void ShowPopup() { Picker?.Focus(); SendKeys.Send("%{DOWN}"); }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var p = Picker; if (p == null) return;
            p.Enabled = Enabled && !Properties.ReadOnly;
            if (Properties.MinValue > DateTimePicker.MinimumDateTime) p.MinDate = Properties.MinValue;
            if (Properties.MaxValue > DateTime.MinValue && Properties.MaxValue < DateTimePicker.MaximumDateTime) p.MaxDate = Properties.MaxValue;
            UpdateInnerFromValue();
        }
        protected override void UpdateInnerControl()
        {
            var p = Picker; if (p == null) return;
            DateTime? d = ToDate(EditValue);
            if (d == null || d.Value == Properties.NullDate as DateTime?) { p.CustomFormat = " "; return; }
            DateTime v = d.Value;
            if (v < p.MinDate) v = p.MinDate; if (v > p.MaxDate) v = p.MaxDate;
            p.Value = v;
            p.CustomFormat = Properties.GetDateFormat();
        }
        static DateTime? ToDate(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            if (v is DateTime dt) return dt;
            DateTime r;
            return DateTime.TryParse(Convert.ToString(v), out r) ? r : (DateTime?)null;
        }
        public override string DisplayText { get { var d = ToDate(EditValue); return d == null ? Properties.NullText : d.Value.ToString(Properties.GetDateFormat()); } }
        public override string Text { get { return DisplayText; } set { EditValue = string.IsNullOrEmpty(value) ? null : (object)ToDate(value); } }
        public DateTime DateTime
        {
            get { return ToDate(EditValue) ?? DateTime.MinValue; }
            set { EditValue = value; }
        }
        public DateTime DateTimeOffset => DateTime;
        public event EventHandler DateTimeChanged { add { EditValueChanged += value; } remove { EditValueChanged -= value; } }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && !Properties.ReadOnly && (e.KeyCode == Keys.Delete || (e.Control && e.KeyCode == Keys.D0))) { OnUserInput(null); UpdateInnerFromValue(); e.Handled = true; }
        }
    }

    // ----- check -----
    /// <summary>A check box; EditValue is ValueChecked/ValueUnchecked/ValueGrayed.</summary>
    public partial class CheckEdit : BaseEdit
    {
        public CheckEdit() { Size = new Size(75, 19); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Control CreateInnerControl() => new CheckBox { AutoSize = false };
        CheckBox Box => InnerControl as CheckBox;
        protected override void HookInner(Control c)
        {
            base.HookInner(c);
            var cb = (CheckBox)c;
            EventHandler changed = (s, e) =>
            {
                if (updatingInner) return;
                if (Properties.ReadOnly) { UpdateInnerFromValue(); return; }
                OnUserInput(Properties.ValueOf(cb.CheckState));
            };
            cb.CheckStateChanged += changed;
            cb.CheckedChanged += changed; // Mono raises only this one when Checked is set

        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var cb = Box; if (cb == null) return;
            cb.Text = Properties.Caption;
            cb.ThreeState = Properties.AllowGrayed;
            cb.Appearance = System.Windows.Forms.Appearance.Normal;
            cb.AutoCheck = !Properties.ReadOnly;
            cb.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            UpdateInnerFromValue();
        }
        protected override void UpdateInnerControl() { if (Box != null) Box.CheckState = CheckState; }
        public override object EditValue
        {
            get { return base.EditValue ?? Properties.ValueUnchecked; }
            set { base.EditValue = value; }
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit o && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex) o.Checked = false;
        }
        public CheckState CheckState
        {
            get { return Properties.StateOf(EditValue); }
            set { EditValue = Properties.ValueOf(value); }
        }
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public void Toggle() => Checked = !Checked;
    }

    // ----- combo box -----
    /// <summary>A drop-down list of Properties.Items on a ComboBox; EditValue is the picked item or the typed text.</summary>
    public partial class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override bool HasOwnDropDown => true;
        protected override Control CreateInnerControl() => new ComboBox { IntegralHeight = false };
        protected ComboBox Combo => InnerControl as ComboBox;
        /// <summary>A combo box has a fixed height: the editor is never made lower (it would clip the text).</summary>
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); MinimumSize = new Size(0, Combo.PreferredHeight); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); MinimumSize = new Size(0, Combo.PreferredHeight); }
        protected override void HookInner(Control c)
        {
            base.HookInner(c);
            var cb = (ComboBox)c;
            cb.SelectedIndexChanged += (s, e) =>
            {
                if (updatingInner) return;
                OnUserInput(cb.SelectedIndex >= 0 ? cb.SelectedItem : (object)cb.Text);
            };
            cb.DropDown += (s, e) => { RaisePopupOpened(); };
            cb.DropDownClosed += (s, e) => { RaisePopupClosed(); };
        }
        void RaisePopupOpened() { Properties.RaisePopup(this, EventArgs.Empty); }
        void RaisePopupClosed() { Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue)); Properties.RaiseClosed(this, new ClosedEventArgs(PopupCloseMode.Normal)); }
        protected override void OnInnerTextChanged()
        {
            var cb = Combo;
            if (cb.SelectedIndex >= 0 && cb.GetItemText(cb.SelectedItem) == cb.Text) OnUserInput(cb.SelectedItem);
            else if (cb.DropDownStyle == ComboBoxStyle.DropDown) OnUserInput(cb.Text);
        }
        public override bool IsPopupOpen => Combo != null && Combo.DroppedDown;
        public override void ShowPopup() { if (Combo != null && !Properties.ReadOnly) Combo.DroppedDown = true; }
        public override void ClosePopup(PopupCloseMode mode) { if (Combo != null) Combo.DroppedDown = false; }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var cb = Combo; if (cb == null) return;
            updatingInner = true;
            try
            {
                cb.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                cb.Enabled = Enabled && !(Properties.ReadOnly && cb.DropDownStyle == ComboBoxStyle.DropDownList);
                cb.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
                cb.Sorted = Properties.Sorted;
                cb.BeginUpdate();
                cb.Items.Clear();
                foreach (var o in Properties.Items) cb.Items.Add(o);
                cb.EndUpdate();
            }
            finally { updatingInner = false; }
            UpdateInnerFromValue();
        }
        protected override void UpdateInnerControl()
        {
            var cb = Combo; if (cb == null) return;
            int i = IndexOfValue(EditValue);
            cb.SelectedIndex = i;
            if (i < 0 && cb.DropDownStyle == ComboBoxStyle.DropDown) cb.Text = DisplayText;
        }
        int IndexOfValue(object v)
        {
            if (v == null || v == DBNull.Value) return -1;
            int i = Properties.Items.IndexOf(v);
            if (i >= 0) return i;
            string s = Convert.ToString(v);
            for (int k = 0; k < Properties.Items.Count; k++) if (Convert.ToString(Properties.Items[k]) == s) return k;
            return -1;
        }
        public int SelectedIndex
        {
            get { return IndexOfValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { EditValue = value; }
        }
        public override string Text { get { return ShowsNullText ? "" : Combo?.Text ?? DisplayText; } set { EditValue = value; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        /// <summary>Whether the user picked or the code set it, a new value raises SelectedIndexChanged.</summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (updatingInner) return;
            Properties.RaiseSelectedIndexChanged(this);
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public partial class ImageComboBoxEdit : ComboBoxEdit { }

    /// <summary>Items of a combo box: notifies the editor so its list follows.</summary>
    public partial class ComboBoxItemCollection : CollectionBase
    {
        readonly RepositoryItem owner;
        int updateCount;
        public ComboBoxItemCollection(RepositoryItem owner) { this.owner = owner; }
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) => List.Add(item);
        public void AddRange(ICollection items) { BeginUpdate(); try { foreach (var o in items) List.Add(o); } finally { EndUpdate(); } }
        public void AddRange(object[] items) => AddRange((ICollection)items);
        public void Insert(int index, object item) => List.Insert(index, item);
        public void Remove(object item) => List.Remove(item);
        public bool Contains(object item) => List.Contains(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; Changed(); } }
        void Changed() { if (updateCount == 0) owner?.OnPropertiesChanged(); }
        protected override void OnInsertComplete(int index, object value) => Changed();
        protected override void OnRemoveComplete(int index, object value) => Changed();
        protected override void OnSetComplete(int index, object oldValue, object newValue) => Changed();
        protected override void OnClearComplete() => Changed();
    }

    // ----- lookup -----
    /// <summary>Picks a data-source row by its display text (ComboBox); EditValue is the row's ValueMember value.</summary>
    public partial class LookUpEdit : LookUpEditBase
    {
        IList rows = new object[0];
        public LookUpEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override bool HasOwnDropDown => true;
        protected override Control CreateInnerControl() => new ComboBox { IntegralHeight = false, AutoCompleteSource = AutoCompleteSource.ListItems, AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend };
        ComboBox Combo => InnerControl as ComboBox;
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); MinimumSize = new Size(0, Combo.PreferredHeight); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); MinimumSize = new Size(0, Combo.PreferredHeight); }
        protected override void HookInner(Control c)
        {
            base.HookInner(c);
            var cb = (ComboBox)c;
            cb.SelectionChangeCommitted += (s, e) => { if (!updatingInner && cb.SelectedIndex >= 0) OnUserInput(Properties.GetKeyValue(cb.SelectedIndex)); };
            cb.SelectedIndexChanged += (s, e) => { if (!updatingInner && cb.SelectedIndex >= 0 && !cb.DroppedDown) OnUserInput(Properties.GetKeyValue(cb.SelectedIndex)); };
            cb.DropDown += (s, e) => Properties.RaisePopup(this, EventArgs.Empty);
            cb.DropDownClosed += (s, e) => { Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue)); Properties.RaiseClosed(this, new ClosedEventArgs(PopupCloseMode.Normal)); };
        }
        public override bool IsPopupOpen => Combo != null && Combo.DroppedDown;
        public override void ShowPopup() { if (Combo != null && !Properties.ReadOnly) Combo.DroppedDown = true; }
        public override void ClosePopup(PopupCloseMode mode) { if (Combo != null) Combo.DroppedDown = false; }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var cb = Combo; if (cb == null) return;
            updatingInner = true;
            try
            {
                cb.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                cb.Enabled = Enabled && !(Properties.ReadOnly && cb.DropDownStyle == ComboBoxStyle.DropDownList);
                cb.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
                cb.AutoCompleteMode = Properties.AutoComplete && cb.DropDownStyle == ComboBoxStyle.DropDown ? System.Windows.Forms.AutoCompleteMode.SuggestAppend : System.Windows.Forms.AutoCompleteMode.None;
                rows = Properties.GetRows();
                cb.BeginUpdate();
                cb.Items.Clear();
                for (int i = 0; i < rows.Count; i++) cb.Items.Add(Properties.GetRowText(rows[i]));
                cb.EndUpdate();
            }
            finally { updatingInner = false; }
            UpdateInnerFromValue();
        }
        protected override void UpdateInnerControl()
        {
            var cb = Combo; if (cb == null) return;
            int i = Properties.GetIndexByKeyValue(EditValue);
            if (i >= cb.Items.Count) i = -1;
            cb.SelectedIndex = i;
            if (i < 0 && cb.DropDownStyle == ComboBoxStyle.DropDown) cb.Text = EditValue == null || EditValue == DBNull.Value ? "" : DisplayText;
        }
        /// <summary>The position of the current row in the data source (-1 when none).</summary>
        public int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set { EditValue = Properties.GetKeyValue(value); }
        }
        public override string Text { get { return ShowsNullText ? "" : Combo?.Text ?? DisplayText; } set { int i = Properties.GetIndexByDisplayText(value); EditValue = i >= 0 ? Properties.GetKeyValue(i) : null; } }
        public void ForceInitialize() => OnPropertiesChanged();
    }

    // ----- radio group -----
    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value.</summary>
    public partial class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        public RadioGroup() { Size = new Size(100, 96); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override Control CreateInnerControl() => new TableLayoutPanel { Margin = Padding.Empty, Padding = new Padding(2) };
        public event EventHandler SelectedIndexChanged;
        public override string Text { get { return DisplayText; } set { } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (buttons == null || !(InnerControl is TableLayoutPanel panel)) return;
            panel.SuspendLayout();
            panel.Controls.Clear();
            foreach (var b in buttons) b.Dispose();
            buttons.Clear();
            int n = Properties.Items.Count;
            int cols = Properties.Columns > 0 ? Properties.Columns : (Width >= Height * 2 || Properties.ItemsLayout == RadioGroupItemsLayout.Flow ? Math.Max(1, n) : 1);
            int rowsCount = Math.Max(1, (n + cols - 1) / cols);
            panel.ColumnStyles.Clear(); panel.RowStyles.Clear();
            panel.ColumnCount = cols; panel.RowCount = rowsCount;
            for (int c = 0; c < cols; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int r = 0; r < rowsCount; r++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rowsCount));
            for (int i = 0; i < n; i++)
            {
                var item = Properties.Items[i];
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, Dock = DockStyle.Fill, AutoCheck = false, Tag = i, Margin = Padding.Empty };
                int index = i;
                rb.Click += (s, e) => { if (!Properties.ReadOnly && Properties.Items[index].Enabled) SelectByUser(index); };
                HookInnerKeys(rb);
                buttons.Add(rb);
                panel.Controls.Add(rb, i % cols, i / cols);
            }
            panel.ResumeLayout();
            UpdateInnerFromValue();
        }
        void HookInnerKeys(Control c)
        {
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.Enter += (s, e) => { };
        }
        void SelectByUser(int index)
        {
            selectedIndex = index;
            OnUserInput(Properties.Items[index].Value);
            UpdateInnerControl();
        }
        protected override void UpdateInnerControl()
        {
            int sel = SelectedIndex;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == sel;
        }
        protected override void OnEditValueChanged()
        {
            UpdateInnerFromValue();
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (Properties.Columns <= 0 && buttons != null && buttons.Count > 0) OnPropertiesChanged(); }
        // Items may share one value (e.g. all null): the chosen index is kept while its value stands.
        int selectedIndex = -1;
        public int SelectedIndex
        {
            get { return selectedIndex >= 0 && selectedIndex < Properties.Items.Count && Equals(Properties.Items[selectedIndex].Value, EditValue) ? selectedIndex : Properties.Items.GetItemIndexByValue(EditValue); }
            set { selectedIndex = value; EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; UpdateInnerControl(); }
        }
    }

    // ----- list boxes -----
    /// <summary>Base of the list box controls on a WinForms ListBox/CheckedListBox.</summary>
    public partial class BaseListBoxControl : BaseStyleControl
    {
        object dataSource; string valueMember = "", displayMember = "";
        public BaseListBoxControl() { Size = new Size(120, 96); }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnDataSourceChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnDataSourceChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnDataSourceChanged(); } }
        protected virtual void OnDataSourceChanged() { }
        public bool MultiColumn { get; set; }
        public int ColumnWidth { get; set; }
        public int ItemHeight { get; set; }
        public bool HotTrackItems { get; set; }
        public SelectionMode SelectionMode { get; set; } = SelectionMode.One;
        public bool SortOrder { get; set; }
        public virtual int SelectedIndex { get; set; } = -1;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected void RaiseSelectedIndexChanged() { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); }
    }

    public partial class ListBoxControl : BaseListBoxControl { }

    /// <summary>A checked list of items (or data-source rows); ItemCheck/ItemChecking fire when the user ticks an item.</summary>
    public partial class CheckedListBoxControl : BaseListBoxControl
    {
        readonly CheckedListBox box = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        bool updating;
        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection();
            Items.Changed += (s, e) => Rebuild();
            Controls.Add(box);
            box.ItemCheck += Box_ItemCheck;
            box.SelectedIndexChanged += (s, e) => { if (!updating) RaiseSelectedIndexChanged(); };
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.Click += (s, e) => OnClick(e);
            box.DoubleClick += (s, e) => OnDoubleClick(e);
            box.MouseDown += (s, e) => OnMouseDown(e);
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckedListBoxItemCollection Items { get; }
        public CheckMode CheckMode { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public bool CheckOnClick { get { return box.CheckOnClick; } set { box.CheckOnClick = value; } }
        public string CheckMember { get; set; }
        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        public event ItemCheckingEventHandler ItemChecking;

        void Box_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (updating) return;
            var item = Items[e.Index];
            if (!item.Enabled) { e.NewValue = e.CurrentValue; return; }
            var ce = new ItemCheckingEventArgs(e.Index, e.NewValue, e.CurrentValue);
            ItemChecking?.Invoke(this, ce);
            if (ce.Cancel) { e.NewValue = e.CurrentValue; return; }
            item.SetCheckState(ce.NewValue);
            if (CheckMode == CheckMode.Single && ce.NewValue == CheckState.Checked)
                BeginInvokeSafe(() => { for (int i = 0; i < Items.Count; i++) if (i != e.Index && Items[i].CheckState != CheckState.Unchecked) SetItemCheckState(i, CheckState.Unchecked); });
            BeginInvokeSafe(() => ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(e.Index, ce.NewValue)));
        }
        void BeginInvokeSafe(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }

        protected override void OnDataSourceChanged()
        {
            if (DataSource == null) return;
            var list = ListDataHelper.GetList(DataSource);
            Items.BeginUpdate();
            Items.Clear();
            foreach (var row in list)
                Items.Add(new CheckedListBoxItem(ListDataHelper.GetValue(row, string.IsNullOrEmpty(ValueMember) ? DisplayMember : ValueMember), Convert.ToString(ListDataHelper.GetValue(row, DisplayMember))));
            Items.EndUpdate();
        }

        void Rebuild()
        {
            updating = true;
            try
            {
                box.BeginUpdate();
                box.Items.Clear();
                foreach (CheckedListBoxItem i in Items) box.Items.Add(i, i.CheckState);
                box.EndUpdate();
            }
            finally { updating = false; }
        }

        public CheckState GetItemCheckState(int index) => Items[index].CheckState;
        public bool GetItemChecked(int index) => Items[index].CheckState == CheckState.Checked;
        public void SetItemCheckState(int index, CheckState state)
        {
            Items[index].SetCheckState(state);
            updating = true;
            try { box.SetItemCheckState(index, state); } finally { updating = false; }
        }
        public void SetItemChecked(int index, bool value) => SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public void SetSelected(int index, bool value) => box.SetSelected(index, value);
        public object GetItemValue(int index) => Items[index].Value;
        public string GetItemText(int index) => Items[index].Description;
        public object GetItem(int index) => Items[index];
        public int ItemCount => Items.Count;
        public override int SelectedIndex { get { return box.SelectedIndex; } set { box.SelectedIndex = value; } }
        public object SelectedItem => box.SelectedItem;
        public object SelectedValue => (box.SelectedItem as CheckedListBoxItem)?.Value;
        public List<object> CheckedItems { get { var l = new List<object>(); foreach (CheckedListBoxItem i in Items) if (i.CheckState == CheckState.Checked) l.Add(i); return l; } }
        public List<int> CheckedIndices { get { var l = new List<int>(); for (int i = 0; i < Items.Count; i++) if (Items[i].CheckState == CheckState.Checked) l.Add(i); return l; } }
        public int CheckedItemsCount => CheckedIndices.Count;
        public void Refresh2() => Rebuild();
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); box.Enabled = Enabled; }
    }

    public partial class CheckedListBoxItemCollection : CollectionBase
    {
        int updateCount;
        public event EventHandler Changed;
        void OnChanged() { if (updateCount == 0) Changed?.Invoke(this, EventArgs.Empty); }
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)List[index];
        public int Add(CheckedListBoxItem item) => List.Add(item);
        public int Add(object value) => List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public int Add(object value, string description) => List.Add(new CheckedListBoxItem(value, description));
        public int Add(object value, bool isChecked) => List.Add(new CheckedListBoxItem(value, isChecked));
        public int Add(object value, string description, CheckState state, bool enabled) => List.Add(new CheckedListBoxItem(value, description, state, enabled));
        public void AddRange(CheckedListBoxItem[] items) { BeginUpdate(); try { foreach (var i in items) List.Add(i); } finally { EndUpdate(); } }
        public void Insert(int index, CheckedListBoxItem item) => List.Insert(index, item);
        public void Remove(CheckedListBoxItem item) => List.Remove(item);
        public int IndexOf(object item) => List.IndexOf(item);
        public bool Contains(object item) => List.Contains(item);
        public void BeginUpdate() => updateCount++;
        public void EndUpdate() { if (updateCount > 0) updateCount--; OnChanged(); }
        public List<object> GetCheckedValues() { var l = new List<object>(); foreach (CheckedListBoxItem i in List) if (i.CheckState == CheckState.Checked) l.Add(i.Value); return l; }
        protected override void OnInsertComplete(int index, object value) => OnChanged();
        protected override void OnRemoveComplete(int index, object value) => OnChanged();
        protected override void OnClearComplete() => OnChanged();
    }

    // ----- checked combo -----
    /// <summary>A drop-down of check boxes; EditValue is the checked values joined by SeparatorChar.</summary>
    public partial class CheckedComboBoxEdit : PopupBaseEdit
    {
        CheckedListBoxControl list;
        public CheckedComboBoxEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override Control CreatePopupControl()
        {
            list = new CheckedListBoxControl();
            return list;
        }
        protected override void OnPopupShown()
        {
            Properties.EnsureItems();
            list.Items.BeginUpdate();
            list.Items.Clear();
            foreach (CheckedListBoxItem i in Properties.Items) list.Items.Add(new CheckedListBoxItem(i.Value, i.Description, i.CheckState, i.Enabled));
            list.Items.EndUpdate();
        }
        protected override object GetPopupEditValue()
        {
            for (int i = 0; i < list.Items.Count && i < Properties.Items.Count; i++) Properties.Items[i].SetCheckState(list.Items[i].CheckState);
            return Properties.GetCheckedValueString();
        }
        protected override void OnEditValueChanged()
        {
            Properties.SetCheckedFromValue(EditValue);
            base.OnEditValueChanged();
        }
        public void SetEditValue(object value) => EditValue = value;
        public void CheckAll() { Properties.EnsureItems(); foreach (CheckedListBoxItem i in Properties.Items) i.SetCheckState(CheckState.Checked); EditValue = Properties.GetCheckedValueString(); }
        public void RefreshEditValue2() => EditValue = Properties.GetCheckedValueString();
    }

    // ----- hyperlink -----
    /// <summary>A link; a click raises OpenLink and, unless handled, opens the link with the shell.</summary>
    public partial class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        protected override Control CreateInnerControl() => new LinkLabel { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        protected override void HookInner(Control c)
        {
            base.HookInner(c);
            ((LinkLabel)c).LinkClicked += (s, e) => ShowBrowser();
        }
        protected override void OnInnerTextChanged() { }
        protected override void UpdateInnerControl()
        {
            if (InnerControl != null) InnerControl.Text = string.IsNullOrEmpty(Properties.Caption) ? DisplayText : Properties.Caption;
        }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if (InnerControl is LinkLabel l && !Properties.LinkColor.IsEmpty) l.LinkColor = Properties.LinkColor; UpdateInnerFromValue(); }
        public event OpenLinkEventHandler OpenLink;
        public override string Text { get { return DisplayText; } set { EditValue = value; } }
        public void ShowBrowser() => ShowBrowser(EditValue);
        public void ShowBrowser(object link)
        {
            var e = new OpenLinkEventArgs(link);
            OpenLink?.Invoke(this, e);
            Properties.RaiseOpenLink(this, e);
            if (e.Handled || e.EditValue == null) return;
            try { System.Diagnostics.Process.Start(Convert.ToString(e.EditValue)); }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public partial class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
        public int Add(LookUpColumnInfo column) => List.Add(column);
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
        public void Remove(LookUpColumnInfo column) => List.Remove(column);
        public int VisibleCount { get { int n = 0; foreach (LookUpColumnInfo c in List) if (c.Visible) n++; return n; } }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }

    public partial class RadioGroupItemCollection : CollectionBase
    {
        readonly DevExpress.XtraEditors.Repository.RepositoryItem owner;
        public RadioGroupItemCollection(DevExpress.XtraEditors.Repository.RepositoryItem owner) { this.owner = owner; }
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public int Add(RadioGroupItem item) => List.Add(item);
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) InnerList.Add(i); owner?.OnPropertiesChanged(); }
        public void Insert(int index, RadioGroupItem item) => List.Insert(index, item);
        public void Remove(RadioGroupItem item) => List.Remove(item);
        public int IndexOf(RadioGroupItem item) => List.IndexOf(item);
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (DevExpress.XtraEditors.Repository.ListDataHelper.ValuesEqual(this[i].Value, value)) return i;
            return -1;
        }
        protected override void OnInsertComplete(int index, object value) => owner?.OnPropertiesChanged();
        protected override void OnRemoveComplete(int index, object value) => owner?.OnPropertiesChanged();
        protected override void OnClearComplete() => owner?.OnPropertiesChanged();
    }

    public partial class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
        public CheckedListBoxItem(object value, CheckState checkState) : this(value) { CheckState = checkState; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : this(value, description) { CheckState = checkState; }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, description, checkState) { Enabled = enabled; }
        public CheckedListBoxItem(object value, bool isChecked, bool enabled) : this(value, isChecked) { Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        internal void SetCheckState(CheckState s) => CheckState = s;
        public void InvertCheckState() => CheckState = CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        public override string ToString() => Description ?? Convert.ToString(Value);
    }
}
