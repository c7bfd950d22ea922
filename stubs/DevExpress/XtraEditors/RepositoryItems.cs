// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): repository items of the concrete editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }

    public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        bool wordWrap = true, acceptsTab, acceptsReturn = true;
        ScrollBars scrollBars = ScrollBars.Vertical;
        protected override BaseEdit CreateEditorInstance() => new MemoEdit();
        public bool WordWrap { get { return wordWrap; } set { wordWrap = value; OnPropertiesChanged(); } }
        public bool AcceptsTab { get { return acceptsTab; } set { acceptsTab = value; OnPropertiesChanged(); } }
        public bool AcceptsReturn { get { return acceptsReturn; } set { acceptsReturn = value; OnPropertiesChanged(); } }
        public ScrollBars ScrollBars { get { return scrollBars; } set { scrollBars = value; OnPropertiesChanged(); } }
        public int LinesCount { get; set; }
    }

    public partial class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; }
    }

    public partial class RepositoryItemMemoExEdit : RepositoryItemBlobBaseEdit
    {
        protected override BaseEdit CreateEditorInstance() => new MemoExEdit();
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public partial class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
        public SpinStyles SpinStyle { get; set; }
        public bool AllowMouseWheel2 { get; set; }
    }

    public partial class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        decimal minValue, maxValue, increment = 1m;
        bool isFloatValue = true;
        protected override BaseEdit CreateEditorInstance() => new SpinEdit();
        public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return increment; } set { increment = value; OnPropertiesChanged(); } }
        public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnPropertiesChanged(); } }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public bool AllowNullInput2 { get; set; }

        /// <summary>Decimal places shown: none for whole numbers, else taken from the mask/display format ("n2", "0.00"), else 2.</summary>
        public int GetDecimalPlaces()
        {
            if (!isFloatValue) return 0;
            foreach (var f in new[] { Mask.EditMask, DisplayFormat.FormatString, EditFormat.FormatString })
            {
                if (string.IsNullOrEmpty(f)) continue;
                var m = Regex.Match(f, @"^[nNfFcCpP](\d+)$");
                if (m.Success) return int.Parse(m.Groups[1].Value);
                if (Regex.IsMatch(f, @"^[nNfFcCpP]$")) return 2;
                int dot = f.IndexOf('.');
                if (dot >= 0) return f.Length - dot - 1 - (f.EndsWith("}") ? 1 : 0);
                if (Regex.IsMatch(f, @"^[dD]\d*$|^[#0,]+$")) return 0;
            }
            return 2;
        }

        protected override string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return NullText;
            if (DisplayFormat.IsEmpty) { try { return Convert.ToDecimal(value).ToString("F" + GetDecimalPlaces()); } catch { } }
            return base.FormatValue(value);
        }
        protected internal override object ParseText(string text)
        {
            decimal d;
            if (string.IsNullOrWhiteSpace(text)) return null;
            return decimal.TryParse(text, out d) ? (object)d : text;
        }
    }

    public partial class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
        public bool TouchUIMinuteIncrement { get; set; }
    }

    public partial class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; }
        protected override BaseEdit CreateEditorInstance() => new DateEdit();
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public object NullDate { get; set; }
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public bool ShowWeekNumbers { get; set; }
        public bool ShowOk2 { get; set; }
        public DefaultBoolean ShowOk { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DateOnError DateOnError { get; set; }
        public bool UseMaskAsDisplayFormat2 { get; set; }

        /// <summary>The .NET date format shown: display format, else the edit mask, else the short date pattern.</summary>
        public string GetDateFormat()
        {
            string f = DisplayFormat.FormatString;
            if (string.IsNullOrEmpty(f)) f = Mask.EditMask;
            if (string.IsNullOrEmpty(f) || f == "d") return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            if (f == "g") { var c = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat; return c.ShortDatePattern + " " + c.ShortTimePattern; }
            if (f == "G") { var c = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat; return c.ShortDatePattern + " " + c.LongTimePattern; }
            if (f.StartsWith("{0:")) f = f.Substring(3).TrimEnd('}');
            return f;
        }
    }

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        bool allowGrayed;
        HorzAlignment glyphAlignment;
        public RepositoryItemCheckEdit() { }
        protected override BaseEdit CreateEditorInstance() => new CheckEdit();
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public bool AllowGrayed { get { return allowGrayed; } set { allowGrayed = value; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get { return glyphAlignment; } set { glyphAlignment = value; OnPropertiesChanged(); } }
        public VertAlignment GlyphVAlignment { get; set; }
        public bool FullFocusRect { get; set; }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public bool AllowHtmlString { get; set; }
        public DefaultBoolean NullStyle2 { get; set; }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public event QueryCheckStateByValueEventHandler QueryCheckStateByValue;
        public event QueryValueByCheckStateEventHandler QueryValueByCheckState;
        protected internal override void RaiseEditValueChanged(object sender, EventArgs e)
        {
            base.RaiseEditValueChanged(sender, e);
            CheckedChanged?.Invoke(sender, e);
            CheckStateChanged?.Invoke(sender, e);
        }

        /// <summary>The check state a value stands for.</summary>
        public CheckState StateOf(object value)
        {
            if (QueryCheckStateByValue != null) { var qe = new QueryCheckStateByValueEventArgs(value); QueryCheckStateByValue(this, qe); if (qe.Handled) return qe.CheckState; }
            if (ListDataHelper.ValuesEqual(value, ValueChecked)) return CheckState.Checked;
            if (ListDataHelper.ValuesEqual(value, ValueUnchecked)) return CheckState.Unchecked;
            if (allowGrayed && ListDataHelper.ValuesEqual(value, ValueGrayed)) return CheckState.Indeterminate;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            if (value is CheckState cs) return cs;
            return allowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }
        /// <summary>The value a check state stands for.</summary>
        public object ValueOf(CheckState state)
        {
            if (QueryValueByCheckState != null) { var qe = new QueryValueByCheckStateEventArgs(state); QueryValueByCheckState(this, qe); if (qe.Handled) return qe.Value; }
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        }
        protected override string FormatValue(object value) => StateOf(value) == CheckState.Checked ? "Checked" : StateOf(value) == CheckState.Unchecked ? "Unchecked" : "Indeterminate";
    }
    public partial class CheckBoxOptions
    {
        public CheckBoxStyle Style { get; set; }
        public Color SvgColorChecked { get; set; }
        public Color SvgColorUnchecked { get; set; }
        public Color SvgColorGrayed { get; set; }
    }
    public enum CheckBoxStyle { Default, CheckBox, Custom, Radio, SvgCheckBox1, SvgToggle1, SvgFlag1, SvgFlag2, SvgHeart, SvgLock, SvgStar, SvgThumb, SvgYesNo, SvgRadio1, SvgRadio2 }
    public delegate void QueryCheckStateByValueEventHandler(object sender, QueryCheckStateByValueEventArgs e);
    public partial class QueryCheckStateByValueEventArgs : EventArgs
    {
        public QueryCheckStateByValueEventArgs(object value) { Value = value; }
        public object Value { get; }
        public CheckState CheckState { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void QueryValueByCheckStateEventHandler(object sender, QueryValueByCheckStateEventArgs e);
    public partial class QueryValueByCheckStateEventArgs : EventArgs
    {
        public QueryValueByCheckStateEventArgs(CheckState state) { CheckState = state; }
        public CheckState CheckState { get; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public partial class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        bool sorted;
        int dropDownRows = 7;
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(this); }
        protected override BaseEdit CreateEditorInstance() => new ComboBoxEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComboBoxItemCollection Items { get; }
        public bool Sorted { get { return sorted; } set { sorted = value; OnPropertiesChanged(); } }
        public int DropDownRows { get { return dropDownRows; } set { dropDownRows = value; OnPropertiesChanged(); } }
        public int DropDownItemHeight { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public bool UseCtrlScroll { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public bool CycleOnDblClick { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event DrawItemEventHandler DrawItem2;
        protected internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) { Items.Clear(); foreach (var o in c.Items) Items.Add(o); sorted = c.sorted; SelectedIndexChanged += c.SelectedIndexChanged; }
        }
    }
    public partial class RepositoryItemImageComboBox : RepositoryItemComboBox { }

    public partial class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        protected override BaseEdit CreateEditorInstance() => new LookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LookUpColumnInfoCollection Columns { get; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int PopupWidth { get; set; }
        public SearchMode SearchMode { get; set; }
        public int SortColumnIndex { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public bool HotTrackItems { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
        public bool AllowFocusedRowChanged { get; set; }
        public string KeyMember { get; set; }
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        /// <summary>
        /// BestFit does nothing in this stub, unlike DevExpress, where it adjusts the widths of the
        /// lookup's dropdown columns to fit their contents.
        /// </summary>
        public void BestFit() { }
        public void ForceInitialize() => OnPropertiesChanged();
        public void PopulateColumns()
        {
            Columns.Clear();
            var rows = GetRows();
            if (rows is ITypedList tl) foreach (PropertyDescriptor pd in tl.GetItemProperties(null)) Columns.Add(new LookUpColumnInfo(pd.Name));
            else if (rows.Count > 0) foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(rows[0])) Columns.Add(new LookUpColumnInfo(pd.Name));
        }
        /// <summary>The text of a row in the list: its DisplayMember value (formatted).</summary>
        public string GetRowText(object row)
        {
            string member = string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember;
            return DisplayFormat.GetDisplayText(ListDataHelper.GetValue(row, member));
        }
        public event EventHandler ListChanged;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit l) { Columns.Clear(); foreach (LookUpColumnInfo c in l.Columns) Columns.Add(c); }
        }
    }

    public partial class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(this); }
        protected override BaseEdit CreateEditorInstance() => new RadioGroup();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadioGroupItemCollection Items { get; }
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public RadioItemHorzAlignment ItemHorzAlignment { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool EnableFocusRect { get; set; }
        public int ItemVertAlignment { get; set; }
        public event EventHandler SelectedIndexChanged;
        protected internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        protected override string FormatValue(object value)
        {
            int i = Items.GetItemIndexByValue(value);
            return i >= 0 ? Items[i].Description : "";
        }
    }

    public partial class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); }
        protected override BaseEdit CreateEditorInstance() => new CheckedComboBoxEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckedListBoxItemCollection Items { get; }
        public char SeparatorChar { get; set; } = ',';
        public object DataSource { get; set; }
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; }
        public bool ShowButtons { get; set; } = true;
        public bool AllowMultiSelect { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool EditValueType2 { get; set; }
        public bool ShowAllItemCaption { get; set; }

        /// <summary>Fills Items from the data source when it was given one.</summary>
        internal void EnsureItems()
        {
            if (DataSource == null || Items.Count > 0) return;
            foreach (var row in ListDataHelper.GetList(DataSource))
                Items.Add(new CheckedListBoxItem(ListDataHelper.GetValue(row, string.IsNullOrEmpty(ValueMember) ? DisplayMember : ValueMember), Convert.ToString(ListDataHelper.GetValue(row, DisplayMember))));
        }
        public string GetCheckedValueString()
        {
            var parts = new List<string>();
            foreach (CheckedListBoxItem i in Items) if (i.CheckState == CheckState.Checked) parts.Add(Convert.ToString(i.Value));
            return string.Join(SeparatorChar + " ", parts);
        }
        internal void SetCheckedFromValue(object value)
        {
            EnsureItems();
            var set = new HashSet<string>();
            foreach (var p in Convert.ToString(value).Split(SeparatorChar)) { var t = p.Trim(); if (t.Length > 0) set.Add(t); }
            foreach (CheckedListBoxItem i in Items) i.SetCheckState(set.Contains(Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked);
        }
        public List<object> GetCheckedItems() => Items.GetCheckedValues();
        protected override string FormatValue(object value)
        {
            EnsureItems();
            var texts = new List<string>();
            foreach (var p in Convert.ToString(value).Split(SeparatorChar))
            {
                var t = p.Trim(); if (t.Length == 0) continue;
                string d = t;
                foreach (CheckedListBoxItem i in Items) if (Convert.ToString(i.Value) == t) { d = i.Description; break; }
                texts.Add(d);
            }
            return texts.Count == 0 ? NullText : string.Join(SeparatorChar + " ", texts);
        }
    }

    public partial class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        string caption;
        protected override BaseEdit CreateEditorInstance() => new HyperLinkEdit();
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public bool SingleClick { get; set; } = true;
        public Color LinkColor { get; set; }
        public Image Image { get; set; }
        public System.Diagnostics.ProcessWindowStyle BrowserWindowStyle { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public event OpenLinkEventHandler OpenLink;
        protected internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) => OpenLink?.Invoke(sender, e);
    }
}
