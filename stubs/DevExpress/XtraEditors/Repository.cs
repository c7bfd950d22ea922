// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): repository items (editor settings) of the base editors.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }

    /// <summary>An editor's settings and the events shared by every editor that uses it.</summary>
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int updateCount;
        public RepositoryItem() { }

        public BaseEdit OwnerEdit { get; private set; }
        internal void SetOwnerEdit(BaseEdit edit) => OwnerEdit = edit;
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public string Name { get; set; }
        public object Tag { get; set; }

        /// <summary>Raised when a setting that the editor shows changes.</summary>
        public event EventHandler PropertiesChanged;
        protected internal void OnPropertiesChanged() { if (updateCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        public virtual void BeginInit() => updateCount++;
        public virtual void EndInit() { if (updateCount > 0) updateCount--; OnPropertiesChanged(); }
        public void BeginUpdate() => BeginInit();
        public void EndUpdate() => EndInit();
        public bool IsLoading => updateCount > 0;

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public ExportMode ExportMode { get; set; }
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public object NullValue { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        public event MouseEventHandler MouseDown;

        protected internal virtual void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        protected internal virtual void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        protected internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        protected internal void RaiseKeyUp(object sender, KeyEventArgs e) => KeyUp?.Invoke(sender, e);
        protected internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        protected internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        protected internal void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        protected internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        protected internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        protected internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
        protected internal void RaiseMouseDown(object sender, MouseEventArgs e) => MouseDown?.Invoke(sender, e);

        /// <summary>Applies ParseEditValue handlers to a value typed by the user.</summary>
        protected internal object RaiseParseEditValue(object sender, object value)
        {
            if (ParseEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value);
            ParseEditValue(sender, e);
            return e.Value;
        }

        /// <summary>The text shown for a value: FormatEditValue, DisplayFormat, then CustomDisplayText.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(OwnerEdit, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue) => RaiseCustomDisplayText(OwnerEdit, editValue, (format ?? DisplayFormat).GetDisplayText(editValue));
        protected internal virtual string GetDisplayText(object sender, object editValue)
        {
            object v = editValue;
            if (FormatEditValue != null) { var fe = new ConvertEditValueEventArgs(v); FormatEditValue(sender, fe); v = fe.Value; }
            return RaiseCustomDisplayText(sender, editValue, FormatValue(v));
        }
        protected virtual string FormatValue(object value) => DisplayFormat.GetDisplayText(value);
        protected string RaiseCustomDisplayText(object sender, object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(sender ?? this, e);
            return e.DisplayText;
        }

        /// <summary>A new editor that uses this item as its Properties (shared settings and events).</summary>
        public virtual BaseEdit CreateEditor()
        {
            var edit = CreateEditorInstance();
            edit.SetRepositoryItem(this);
            return edit;
        }
        protected virtual BaseEdit CreateEditorInstance() => new TextEdit();

        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            ReadOnly = item.ReadOnly; AutoHeight = item.AutoHeight; BorderStyle = item.BorderStyle; NullValue = item.NullValue;
            DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat); Appearance.Assign(item.Appearance);
            EditValueChanged += item.EditValueChanged; EditValueChanging += item.EditValueChanging; CustomDisplayText += item.CustomDisplayText;
        }
        public virtual RepositoryItem Clone() { var c = (RepositoryItem)Activator.CreateInstance(GetType()); c.Assign(this); return c; }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        char passwordChar;
        bool useSystemPasswordChar;
        CharacterCasing characterCasing;
        string nullText = "";
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); Mask.Changed += (s, e) => OnPropertiesChanged(); }
        protected override BaseEdit CreateEditorInstance() => new TextEdit();
        public MaskProperties Mask { get; }
        public MaskSettingsCollection MaskSettings => Mask.Settings;
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get { return useSystemPasswordChar; } set { useSystemPasswordChar = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public bool HideSelection { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public bool AutoHeight2 { get; set; }
        public TextEditAutoCompleteMode AutoCompleteMode { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();
        public bool BeepOnError { get { return Mask.BeepOnError; } set { Mask.BeepOnError = value; } }
        public HorzAlignment TextAlignment { get { return Appearance.TextOptions.HAlignment; } set { Appearance.TextOptions.HAlignment = value; OnPropertiesChanged(); } }

        protected override string FormatValue(object value)
        {
            if ((value == null || value == DBNull.Value) && nullText.Length > 0) return nullText;
            if (DisplayFormat.IsEmpty && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime))
                return new FormatInfo { FormatType = FormatType.Custom, FormatString = Mask.EditMask }.GetDisplayText(value);
            return base.FormatValue(value);
        }

        /// <summary>Turns typed text into the value the mask stands for (a number for numeric masks, a date for date masks).</summary>
        protected internal virtual object ParseText(string text)
        {
            // This stub parses with the current culture and ignores Mask.Culture and EditMask, and
            // it returns text that does not parse as the raw string; a DevExpress masked editor
            // reads the text through its mask and culture.
            if (Mask.MaskType == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                decimal d;
                if (decimal.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out d)) return d;
                return text;
            }
            if (Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                DateTime dt;
                if (DateTime.TryParse(text, out dt)) return dt;
                return text;
            }
            return text;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            // This Assign copies only MaxLength, PasswordChar, NullText, CharacterCasing and part
            // of the mask, so UseSystemPasswordChar, NullValuePrompt and the other settings are
            // not copied; DevExpress's Assign copies them as well.
            if (item is RepositoryItemTextEdit t) { maxLength = t.maxLength; passwordChar = t.passwordChar; nullText = t.nullText; characterCasing = t.characterCasing; Mask.Assign(t.Mask); }
        }
    }

    public partial class ContextImageOptions : ImageOptions
    {
        public ContextImageAlignment Alignment { get; set; }
    }
    public enum ContextImageAlignment { Near, Far }

    public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            // The button collection starts empty in this stub; a ButtonEdit created in code in
            // DevExpress starts with one default ellipsis button.
            Buttons = new EditorButtonCollection();
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        protected override BaseEdit CreateEditorInstance() => new ButtonEdit();
        public EditorButtonCollection Buttons { get; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public bool ShowClearButton { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        protected internal virtual void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        protected internal virtual void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b)
            {
                textEditStyle = b.textEditStyle;
                Buttons.Clear();
                foreach (EditorButton eb in b.Buttons) Buttons.Add(new EditorButton(eb.Kind, eb.Caption) { Width = eb.Width, Visible = eb.Visible, Enabled = eb.Enabled, IsLeft = eb.IsLeft, Tag = eb.Tag, ToolTip = eb.ToolTip });
                ButtonClick += b.ButtonClick; ButtonPressed += b.ButtonPressed;
            }
        }
    }

    public partial class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { }
        protected override BaseEdit CreateEditorInstance() => new PopupBaseEdit();
        public bool ImmediatePopup { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public ResizeMode PopupResizeMode { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        /// <summary>
        /// ActionButtonIndex is a bool in this stub; in DevExpress it is an int, the index of the
        /// button that opens the drop-down.
        /// </summary>
        public bool ActionButtonIndex { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();

        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        protected internal void RaisePopup(object sender, EventArgs e) => Popup?.Invoke(sender, e);
        protected internal void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
        protected internal void RaiseQueryCloseUp(object sender, CancelEventArgs e) => QueryCloseUp?.Invoke(sender, e);
        protected internal void RaiseCloseUp(object sender, CloseUpEventArgs e) => CloseUp?.Invoke(sender, e);
        protected internal void RaiseClosed(object sender, ClosedEventArgs e) => Closed?.Invoke(sender, e);
    }

    /// <summary>Settings of editors that show a value picked from a data source by key (ValueMember) and text (DisplayMember).</summary>
    public partial class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string valueMember = "", displayMember = "";
        public RepositoryItemLookUpEditBase() { }
        protected override BaseEdit CreateEditorInstance() => new LookUpEditBase();

        [AttributeProvider(typeof(IListSource))]
        public virtual object DataSource { get { return dataSource; } set { dataSource = value; OnDataSourceChanged(); } }
        public virtual string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnDataSourceChanged(); } }
        public virtual string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnDataSourceChanged(); } }
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }
        public bool AcceptEditorTextAsNewValue { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool CaseSensitiveSearch { get; set; }
        public int DropDownRows { get; set; } = 7;
        public event ProcessNewValueEventHandler ProcessNewValue;
        protected internal void RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) => ProcessNewValue?.Invoke(sender, e);
        public event EventHandler DataSourceChanged;

        protected virtual void OnDataSourceChanged()
        {
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            OnPropertiesChanged();
        }

        /// <summary>The data source's rows (DataView rows for tables, list items otherwise).</summary>
        public IList GetRows() => ListDataHelper.GetList(dataSource);
        public int RowCount => GetRows().Count;
        public object GetRowValue(object row, string member) => ListDataHelper.GetValue(row, member);

        public virtual int GetIndexByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue == DBNull.Value) return -1;
            var rows = GetRows();
            string member = string.IsNullOrEmpty(valueMember) ? displayMember : valueMember;
            for (int i = 0; i < rows.Count; i++)
                if (ListDataHelper.ValuesEqual(ListDataHelper.GetValue(rows[i], member), keyValue)) return i;
            return -1;
        }
        public virtual object GetDataSourceRowByKeyValue(object keyValue)
        {
            int i = GetIndexByKeyValue(keyValue);
            return i < 0 ? null : ListDataHelper.UnwrapRow(GetRows()[i]);
        }
        public virtual object GetDataSourceRowByDisplayValue(object displayValue)
        {
            int i = GetIndexByDisplayText(Convert.ToString(displayValue));
            return i < 0 ? null : ListDataHelper.UnwrapRow(GetRows()[i]);
        }
        public virtual object GetDisplayValueByKeyValue(object keyValue)
        {
            int i = GetIndexByKeyValue(keyValue);
            return i < 0 ? null : ListDataHelper.GetValue(GetRows()[i], displayMember);
        }
        public virtual object GetKeyValueByDisplayValue(object displayValue) => GetKeyValueByDisplayText(Convert.ToString(displayValue));
        public virtual object GetKeyValueByDisplayText(string displayText)
        {
            int i = GetIndexByDisplayText(displayText);
            return i < 0 ? null : GetKeyValue(i);
        }
        public virtual int GetIndexByDisplayText(string text)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
                if (string.Equals(Convert.ToString(ListDataHelper.GetValue(rows[i], displayMember)), text, CaseSensitiveSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }
        public virtual object GetKeyValue(int index)
        {
            var rows = GetRows();
            if (index < 0 || index >= rows.Count) return null;
            return ListDataHelper.GetValue(rows[index], string.IsNullOrEmpty(valueMember) ? displayMember : valueMember);
        }
        public virtual object GetDataSourceValue(string fieldName, int index)
        {
            var rows = GetRows();
            return index < 0 || index >= rows.Count ? null : ListDataHelper.GetValue(rows[index], fieldName);
        }
        public virtual object GetDataSourceValue(object keyValue, string fieldName) => GetDataSourceValue(fieldName, GetIndexByKeyValue(keyValue));

        protected override string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return NullText;
            if (dataSource != null && !string.IsNullOrEmpty(displayMember))
            {
                int i = GetIndexByKeyValue(value);
                if (i >= 0) return DisplayFormat.GetDisplayText(ListDataHelper.GetValue(GetRows()[i], displayMember));
            }
            return base.FormatValue(value);
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { dataSource = l.dataSource; valueMember = l.valueMember; displayMember = l.displayMember; ProcessNewValue += l.ProcessNewValue; }
        }
    }

    /// <summary>Reads rows and fields of a data source (DataTable, DataView, IList, IListSource, array).</summary>
    public static partial class ListDataHelper
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is System.Data.DataTable dt) return dt.DefaultView;
            if (dataSource is IListSource ls) return ls.GetList();
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e) { var a = new ArrayList(); foreach (var o in e) a.Add(o); return a; }
            return new object[0];
        }

        public static object GetValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row is System.Data.DataRowView drv0 ? drv0.Row[0] : row;
            if (row is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            if (row is IDictionary d) return d.Contains(member) ? d[member] : null;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd?.GetValue(row);
        }

        public static object UnwrapRow(object row) => row;

        public static bool ValuesEqual(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value;
            if (b == null || b == DBNull.Value) return false;
            if (a.Equals(b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { }
            }
            return string.Equals(Convert.ToString(a), Convert.ToString(b), StringComparison.Ordinal);
        }
    }
}
