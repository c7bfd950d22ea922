// Stand-in for DevExpress.XtraGrid.Views.Base.ColumnView: the rows of a bound list (DataTable,
// DataView, List<T>, BindingList<T>…) through the view's filter and sort, addressed by row handle,
// with the focused row, selection, new/delete rows, cell reads and writes and the in-place editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView : BaseView
    {
        object _dataSource;
        string _dataMember = "";
        IList _list;
        IBindingList _bindingList;
        PropertyDescriptorCollection _props = PropertyDescriptorCollection.Empty;
        readonly List<int> _rows = new List<int>();              // row handle -> list index
        readonly HashSet<int> _selected = new HashSet<int>();    // list indices of selected rows
        int _focused = GridControl.InvalidRowHandle;
        GridColumn _focusedColumn;
        int _selectionLock;
        bool _selectionChangedPending;
        object _pendingNew;                                      // a new row not yet committed
        bool _rowModified;
        bool _inListChange;
        string _findText = "";
        CriteriaOperator _criteria;
        bool _activeFilterEnabled = true;
        readonly Dictionary<string, CriteriaOperator> _columnFilters = new Dictionary<string, CriteriaOperator>();
        readonly Dictionary<GridColumn, string> _columnErrors = new Dictionary<GridColumn, string>();

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridColumnCollection Columns { get; private set; }

        // ---- data source -------------------------------------------------------------------

        /// <summary>The data the view shows: the grid's DataSource, or a look-up's.</summary>
        public object DataSource => _dataSource;
        internal IList DataList => _list;

        internal void SetDataSource(object dataSource, string dataMember)
        {
            if (_bindingList != null) _bindingList.ListChanged -= OnListChanged;
            _dataSource = dataSource;
            _dataMember = dataMember ?? "";
            _list = null;
            _bindingList = null;
            _pendingNew = null;
            _selected.Clear();
            if (dataSource != null)
            {
                try { _list = System.Windows.Forms.ListBindingHelper.GetList(dataSource, _dataMember) as IList; }
                catch (ArgumentException) { _list = null; }
                if (_list == null && dataSource is IEnumerable en && !(dataSource is string))
                {
                    // a query or other sequence: its items in a list of the sequence's item type
                    var itemType = dataSource.GetType().GetInterfaces().Concat(new[] { dataSource.GetType() })
                        .Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                        .Select(i => i.GetGenericArguments()[0]).FirstOrDefault() ?? typeof(object);
                    var typed = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                    foreach (var item in en) typed.Add(item);
                    _list = typed;
                }
            }
            _props = _list == null ? PropertyDescriptorCollection.Empty : System.Windows.Forms.ListBindingHelper.GetListItemProperties(_list);
            _bindingList = _list as IBindingList;
            if (_bindingList != null) _bindingList.ListChanged += OnListChanged;
            if (Columns.Count == 0 && _list != null) PopulateColumns();
            RebuildRows();
            int old = _focused;
            _focused = GridControl.InvalidRowHandle;
            if (_rows.Count > 0) SetFocusedRowCore(0, false, false);
            else if (old != _focused) OnFocusedRowChangedCore(old, _focused);
            RaiseDataSourceChanged();
            OnDataChanged(true);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (_inListChange) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { OnDataChanged(false); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
                _props = System.Windows.Forms.ListBindingHelper.GetListItemProperties(_list);
            RefreshData();
        }

        internal PropertyDescriptor GetPropertyDescriptor(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return null;
            return _props.Find(fieldName, false) ?? _props.Find(fieldName, true);
        }

        /// <summary>One visible column per field of the data (what the view shows when it declares none).</summary>
        public virtual void PopulateColumns()
        {
            Columns.Clear();
            int i = 0;
            foreach (PropertyDescriptor pd in _props)
            {
                if (!pd.IsBrowsable) continue;
                if (typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[])) continue;
                var c = new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name, Caption = pd.DisplayName };
                Columns.Add(c);
                c.VisibleIndex = i++;
            }
        }

        public void PopulateColumns(object dataSource)
        {
            SetDataSource(dataSource, "");
            PopulateColumns();
            OnColumnsChanged();
        }

        // ---- rows ----------------------------------------------------------------------------

        public override void RefreshData()
        {
            object focusedRow = GetFocusedRow();
            int old = _focused;
            RebuildRows();
            int idx = focusedRow == null ? -1 : IndexOfListItem(focusedRow);
            int handle = idx < 0 ? -1 : _rows.IndexOf(idx);
            if (handle < 0) handle = old >= 0 ? Math.Min(old, _rows.Count - 1) : (_rows.Count > 0 && old == GridControl.InvalidRowHandle ? 0 : old);
            if (handle < 0 && old != GridControl.NewItemRowHandle) handle = GridControl.InvalidRowHandle;
            _focused = handle;
            if (old != handle || !ReferenceEquals(focusedRow, GetFocusedRow())) OnFocusedRowChangedCore(old, handle);
            OnDataChanged(true);
        }

        int IndexOfListItem(object item)
        {
            if (_list == null) return -1;
            for (int i = 0; i < _list.Count; i++) if (ReferenceEquals(_list[i], item)) return i;
            return -1;
        }

        internal void RebuildRows()
        {
            _rows.Clear();
            if (_list != null)
            {
                for (int i = 0; i < _list.Count; i++)
                    if (RowPassesFilter(i)) _rows.Add(i);
                var sorts = Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex).ToList();
                if (sorts.Count > 0)
                {
                    var keyed = _rows.Select((r, pos) => new { r, pos }).ToList();
                    keyed.Sort((a, b) =>
                    {
                        foreach (var c in sorts)
                        {
                            // Rows are always ordered by raw cell values through Comparer.Default,
                            // whatever the column's SortMode; in DevExpress, columns whose editor
                            // is a look-up or image combo box sort by display text by default.
                            int cmp = CompareValues(GetListSourceRowCellValue(a.r, c), GetListSourceRowCellValue(b.r, c));
                            if (cmp != 0) return c.SortOrder == ColumnSortOrder.Descending ? -cmp : cmp;
                        }
                        return a.pos.CompareTo(b.pos);
                    });
                    _rows.Clear();
                    _rows.AddRange(keyed.Select(k => k.r));
                }
            }
            _selected.IntersectWith(_rows);
        }

        static int CompareValues(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            try { return Comparer.Default.Compare(a, b); }
            catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }

        bool RowPassesFilter(int listIndex)
        {
            bool visible = true;
            if (_activeFilterEnabled)
            {
                Func<string, object> getter = f => GetListSourceRowCellValue(listIndex, f);
                if (!ReferenceEquals(_criteria, null) && !_criteria.Fit(getter)) visible = false;
                if (visible) foreach (var f in _columnFilters.Values) if (!f.Fit(getter)) { visible = false; break; }
            }
            // The find text is matched as one case-insensitive substring of any visible column's
            // display text; DevExpress parses find panel text as a search expression, with
            // separate words and column-name prefixes.
            if (visible && !string.IsNullOrEmpty(_findText))
            {
                visible = false;
                foreach (var c in GetVisibleColumnsList())
                {
                    var text = GetDisplayTextCore(listIndex, c, GetListSourceRowCellValue(listIndex, c));
                    if (text != null && text.IndexOf(_findText, StringComparison.CurrentCultureIgnoreCase) >= 0) { visible = true; break; }
                }
            }
            if (visible && ExternalRowFilter != null) visible = ExternalRowFilter(listIndex);
            var handler = CustomRowFilterHandler;
            if (handler != null)
            {
                var e = new RowFilterEventArgs(listIndex, visible);
                handler(this, e);
                if (e.Handled) visible = e.Visible;
            }
            return visible;
        }

        /// <summary>A filter set by the editor that owns the view (a look-up filtering by typed text).</summary>
        internal Func<int, bool> ExternalRowFilter;

        public int RowCount => _rows.Count;
        public int DataRowCount => _rows.Count;

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count;
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        /// <summary>
        /// Always false, as this stub never groups rows; in DevExpress group rows have negative
        /// handles and return true here.
        /// </summary>
        public bool IsGroupRow(int rowHandle) => false;
        public virtual bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public bool IsFilterRow(int rowHandle) => rowHandle == GridControl.AutoFilterRowHandle;

        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? _rows[rowHandle] : -1;
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(_focused);
        public int GetRowHandle(int dataSourceIndex) { int h = _rows.IndexOf(dataSourceIndex); return h < 0 ? GridControl.InvalidRowHandle : h; }
        public int GetVisibleIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : -1;
        public int GetVisibleRowHandle(int visibleIndex) => IsValidRowHandle(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) && _rows[rowHandle] < _list.Count ? _list[_rows[rowHandle]] : null;
        public DataRow GetDataRow(int rowHandle) => AsDataRow(GetRow(rowHandle));
        public object GetFocusedRow() => GetRow(_focused);
        public DataRow GetFocusedDataRow() => GetDataRow(_focused);
        static DataRow AsDataRow(object row) => row is DataRowView drv ? drv.Row : row as DataRow;

        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName)
        {
            if (_list == null || listSourceRowIndex < 0 || listSourceRowIndex >= _list.Count) return null;
            var item = _list[listSourceRowIndex];
            var pd = GetPropertyDescriptor(fieldName);
            if (pd != null) return pd.GetValue(item);
            if (item is DataRowView drv && drv.DataView.Table.Columns.Contains(fieldName)) return drv[fieldName];
            return null;
        }

        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) =>
            column == null ? null : GetListSourceRowCellValue(listSourceRowIndex, column.FieldName);

        public object GetRowCellValue(int rowHandle, string fieldName) =>
            IsValidRowHandle(rowHandle) ? GetListSourceRowCellValue(_rows[rowHandle], fieldName) : null;

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(_focused, fieldName);
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(_focused, column);

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) =>
            IsValidRowHandle(rowHandle) && column != null ? GetDisplayTextCore(_rows[rowHandle], column, GetRowCellValue(rowHandle, column)) : "";
        public string GetRowCellDisplayText(int rowHandle, string fieldName) =>
            GetRowCellDisplayText(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });
        public string GetFocusedRowCellDisplayText(GridColumn column) => GetRowCellDisplayText(_focused, column);
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(_focused, fieldName);
        public string GetFocusedDisplayText() => GetRowCellDisplayText(_focused, _focusedColumn);

        /// <summary>The text a cell shows: the column's format, its editor's text, then CustomColumnDisplayText.</summary>
        internal string GetDisplayTextCore(int listIndex, GridColumn column, object value)
        {
            string text;
            if (value == null || value == DBNull.Value) text = "";
            else if (column.ColumnEdit != null) text = column.DisplayFormat.IsEmpty ? column.ColumnEdit.GetDisplayText(value) : column.ColumnEdit.GetDisplayText(column.DisplayFormat, value);
            else if (!column.DisplayFormat.IsEmpty) text = column.DisplayFormat.GetDisplayText(value);
            else text = Convert.ToString(value, CultureInfo.CurrentCulture);
            var h = CustomColumnDisplayText;
            if (h != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(listIndex, column, value, text);
                h(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) =>
            SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);

        /// <summary>Writes the value into the bound row and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null || !IsValidRowHandle(rowHandle)) return;
            if (!WriteCell(_rows[rowHandle], column.FieldName, value)) return;
            OnDataChanged(false);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(_focused, fieldName, value);
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(_focused, column, value);
        public void SetFocusedValue(object value) => SetRowCellValue(_focused, _focusedColumn, value);

        bool WriteCell(int listIndex, string fieldName, object value)
        {
            var item = _list[listIndex];
            _inListChange = true;
            try
            {
                if (item is DataRowView drv)
                {
                    var col = drv.DataView.Table.Columns[fieldName];
                    if (col == null) return false;
                    drv[fieldName] = ConvertValue(value, col.DataType, true);
                    return true;
                }
                var pd = GetPropertyDescriptor(fieldName);
                if (pd == null || pd.IsReadOnly) return false;
                pd.SetValue(item, ConvertValue(value, pd.PropertyType, false));
                return true;
            }
            finally { _inListChange = false; }
        }

        internal static object ConvertValue(object value, Type type, bool dbNull)
        {
            if (value == DBNull.Value) value = null;
            var under = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || (value is string s0 && s0.Length == 0 && under != typeof(string)))
            {
                if (dbNull) return DBNull.Value;
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            }
            if (under.IsInstanceOfType(value)) return value;
            if (under.IsEnum) return value is string es ? Enum.Parse(under, es, true) : Enum.ToObject(under, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(under))
                return Convert.ChangeType(value, under, CultureInfo.CurrentCulture);
            var conv = TypeDescriptor.GetConverter(under);
            if (conv.CanConvertFrom(value.GetType())) return conv.ConvertFrom(null, CultureInfo.CurrentCulture, value);
            return value;
        }

        // ---- focus ---------------------------------------------------------------------------

        public virtual int FocusedRowHandle
        {
            get => _focused;
            set => SetFocusedRowCore(value, true, false);
        }

        /// <summary>Moves the focus; leaving a modified row validates it first. Returns false when it stays.</summary>
        internal bool SetFocusedRowCore(int value, bool validate, bool fromDisplay)
        {
            if (value != GridControl.InvalidRowHandle && value != GridControl.NewItemRowHandle && !IsValidRowHandle(value))
            {
                if (_rows.Count == 0) return false;
                value = value < 0 ? 0 : _rows.Count - 1;
            }
            if (value == _focused) { if (!fromDisplay) SyncDisplayFocus(); return true; }
            if (validate && !LeaveRow()) { if (!fromDisplay) SyncDisplayFocus(); return false; }
            int old = _focused;
            _focused = value;
            OnFocusedRowChangedCore(old, value);
            if (!fromDisplay) SyncDisplayFocus();
            return true;
        }

        /// <summary>BeforeLeaveRow, then ValidateRow of a modified row, then commits a pending new row.</summary>
        internal bool LeaveRow()
        {
            CloseEditor();
            if (_focused == GridControl.InvalidRowHandle) return true;
            var allow = new RowAllowEventArgs(_focused, true);
            BeforeLeaveRow?.Invoke(this, allow);
            if (!allow.Allow) return false;
            if (!ValidateCurrentRow()) return false;
            CommitNewRow();
            return true;
        }

        bool ValidateCurrentRow()
        {
            if (!_rowModified || !IsValidRowHandle(_focused)) { _rowModified = false; return true; }
            var e = new ValidateRowEventArgs(_focused, GetFocusedRow());
            ValidateRow?.Invoke(this, e);
            if (e.Valid) { _rowModified = false; _columnErrors.Clear(); return true; }
            var ex = new InvalidRowExceptionEventArgs(null, e.ErrorText, _focused, e.Row);
            InvalidRowException?.Invoke(this, ex);
            if (ex.ExceptionMode == ExceptionMode.Ignore) { _rowModified = false; return true; }
            // Only an OK button is offered, and the row always keeps the focus afterwards; in
            // DevExpress this message asks Yes or No, and No discards the row's changes.
            if (ex.ExceptionMode == ExceptionMode.DisplayError && GridControl != null && GridControl.IsHandleCreated)
                System.Windows.Forms.MessageBox.Show(GridControl.FindForm(), (string.IsNullOrEmpty(ex.ErrorText) ? "" : ex.ErrorText + "\r\n") + "Do you want to correct the value?",
                    ex.WindowCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            if (ex.ExceptionMode == ExceptionMode.ThrowException) throw new WarningException(ex.ErrorText);
            return false;
        }

        void CommitNewRow()
        {
            var pending = _pendingNew;
            if (pending == null) return;
            _pendingNew = null;
            _inListChange = true;
            try
            {
                if (pending is DataRowView drv) { if (drv.IsNew || drv.IsEdit) drv.EndEdit(); }
                else if (_list is ICancelAddNew can) { int i = IndexOfListItem(pending); if (i >= 0) can.EndNew(i); }
            }
            finally { _inListChange = false; }
            RowUpdated?.Invoke(this, new RowObjectEventArgs(_focused, pending));
        }

        internal virtual void OnFocusedRowChangedCore(int prev, int focused)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(focused, GetRow(focused)));
        }

        public GridColumn FocusedColumn
        {
            get => _focusedColumn;
            set
            {
                if (_focusedColumn == value) return;
                CloseEditor();
                var old = _focusedColumn;
                _focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, value));
                SyncDisplayFocus();
            }
        }

        internal void SetFocusedColumnFromDisplay(GridColumn column)
        {
            if (_focusedColumn == column) return;
            var old = _focusedColumn;
            _focusedColumn = column;
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(old, column));
        }

        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = _rows.Count - 1;
        public void MoveNext() => FocusedRowHandle = _focused + 1;
        public void MovePrev() => FocusedRowHandle = Math.Max(0, _focused - 1);
        public void MoveBy(int delta) => FocusedRowHandle = _focused + delta;

        // ---- columns -------------------------------------------------------------------------

        internal List<GridColumn> GetVisibleColumnsList() =>
            Columns.Select((c, i) => new { c, i }).Where(x => x.c.Visible).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();

        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(GetVisibleColumnsList());
        public GridColumn GetVisibleColumn(int visibleIndex) { var l = GetVisibleColumnsList(); return visibleIndex >= 0 && visibleIndex < l.Count ? l[visibleIndex] : null; }

        internal virtual void OnColumnsChanged() { if (_focusedColumn != null && !Columns.Contains(_focusedColumn)) _focusedColumn = null; OnLayoutChanged(); }
        internal virtual void OnColumnChanged(GridColumn column, bool dataChanged) { if (dataChanged) RefreshData(); else OnLayoutChanged(); }
        internal virtual void OnLayoutChanged() { }
        internal virtual void OnDataChanged(bool rowsChanged) { }
        internal virtual void SyncDisplayFocus() { }
        internal virtual void SyncDisplaySelection() { }
        internal virtual void BestFitColumn(GridColumn column) { }

        public void SetColumnError(GridColumn column, string errorText)
        {
            // A null column is ignored, and errors are kept per column rather than per row, so
            // GetColumnError returns one whichever row is focused until it is cleared; in
            // DevExpress a null column sets an error for the whole focused row.
            if (column == null) return;
            if (string.IsNullOrEmpty(errorText)) _columnErrors.Remove(column); else _columnErrors[column] = errorText;
            OnDataChanged(false);
        }
        public string GetColumnError(GridColumn column) => column != null && _columnErrors.TryGetValue(column, out var s) ? s : "";
        public void ClearColumnErrors() { _columnErrors.Clear(); OnDataChanged(false); }
        public bool HasColumnErrors => _columnErrors.Count > 0;

        // ---- selection -----------------------------------------------------------------------

        /// <summary>Whether several rows can be selected; otherwise the selection is the focused row.</summary>
        internal virtual bool IsMultiSelect => true;

        public int SelectedRowsCount => IsMultiSelect ? _selected.Count : (IsValidRowHandle(_focused) ? 1 : 0);

        public int[] GetSelectedRows() => !IsMultiSelect ? (IsValidRowHandle(_focused) ? new[] { _focused } : new int[0])
            : _rows.Select((r, h) => new { r, h }).Where(x => _selected.Contains(x.r)).Select(x => x.h).ToArray();

        public bool IsRowSelected(int rowHandle) => IsValidRowHandle(rowHandle) && (IsMultiSelect ? _selected.Contains(_rows[rowHandle]) : rowHandle == _focused);

        public void SelectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || !_selected.Add(_rows[rowHandle])) return;
            OnSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }

        public void UnselectRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle) || !_selected.Remove(_rows[rowHandle])) return;
            OnSelectionChanged(CollectionChangeAction.Remove, rowHandle);
        }

        public void InvertRowSelection(int rowHandle) { if (IsRowSelected(rowHandle)) UnselectRow(rowHandle); else SelectRow(rowHandle); }

        public void SelectRows(int startRowHandle, int endRowHandle) => SelectRange(startRowHandle, endRowHandle);

        public void SelectRange(int startRowHandle, int endRowHandle)
        {
            int a = Math.Max(0, Math.Min(startRowHandle, endRowHandle)), b = Math.Min(_rows.Count - 1, Math.Max(startRowHandle, endRowHandle));
            bool changed = false;
            for (int h = a; h <= b; h++) changed |= _selected.Add(_rows[h]);
            if (changed) OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void SelectAll()
        {
            bool changed = false;
            foreach (var r in _rows) changed |= _selected.Add(r);
            if (changed) OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void ClearSelection()
        {
            if (_selected.Count == 0) return;
            _selected.Clear();
            OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        /// <summary>Sets the selection to exactly these handles (what the user picked in the grid).</summary>
        internal void SetSelectionFromDisplay(IEnumerable<int> handles)
        {
            var now = new HashSet<int>(handles.Where(IsValidRowHandle).Select(h => _rows[h]));
            if (now.SetEquals(_selected)) return;
            var added = now.Except(_selected).ToList();
            var removed = _selected.Except(now).ToList();
            _selected.Clear();
            _selected.UnionWith(now);
            if (added.Count == 1 && removed.Count == 0) RaiseSelectionChanged(CollectionChangeAction.Add, _rows.IndexOf(added[0]));
            else if (removed.Count == 1 && added.Count == 0) RaiseSelectionChanged(CollectionChangeAction.Remove, _rows.IndexOf(removed[0]));
            else RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        public void BeginSelection() => _selectionLock++;

        public void EndSelection()
        {
            if (_selectionLock > 0 && --_selectionLock == 0 && _selectionChangedPending)
            {
                _selectionChangedPending = false;
                SyncDisplaySelection();
                RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
            }
        }

        void OnSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            if (_selectionLock > 0) { _selectionChangedPending = true; return; }
            SyncDisplaySelection();
            RaiseSelectionChanged(action, rowHandle);
        }

        void RaiseSelectionChanged(CollectionChangeAction action, int rowHandle) =>
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));

        // ---- new and deleted rows ------------------------------------------------------------

        internal bool CanAddRows => _list != null && !_list.IsFixedSize && !_list.IsReadOnly;

        /// <summary>Adds a row to the bound list, focuses it and raises InitNewRow for it.</summary>
        public virtual void AddNewRow()
        {
            if (_list == null || !LeaveRow()) return;
            object item;
            _inListChange = true;
            try
            {
                if (_list is DataView dv) item = dv.AddNew();
                else if (_bindingList != null && _bindingList.AllowNew) item = _bindingList.AddNew();
                else
                {
                    if (!CanAddRows) return;
                    var type = System.Windows.Forms.ListBindingHelper.GetListItemType(_list);
                    if (type == null || type.IsAbstract || type == typeof(object)) return;
                    item = Activator.CreateInstance(type);
                    _list.Add(item);
                }
            }
            finally { _inListChange = false; }
            _pendingNew = item;
            RebuildRows();
            int idx = IndexOfListItem(item);
            // The new row takes an ordinary handle among the filtered, sorted rows (the last one
            // when the filter hides it), so InitNewRow and FocusedRowHandle never see
            // GridControl.NewItemRowHandle and IsNewItemRow stays false for it; in DevExpress the
            // added row is focused as NewItemRowHandle until it is posted.
            int handle = _rows.IndexOf(idx);
            if (handle < 0 && idx >= 0) { _rows.Add(idx); handle = _rows.Count - 1; }
            int old = _focused;
            _focused = handle;
            _rowModified = true;
            OnDataChanged(true);
            RowCountChangedCore();
            InitNewRow?.Invoke(this, new DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs(handle));
            OnFocusedRowChangedCore(old, handle);
            SyncDisplayFocus();
            OnDataChanged(false);
        }

        internal virtual void RowCountChangedCore() { }

        public virtual void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            DeleteItems(new[] { _list[_rows[rowHandle]] });
        }

        public virtual void DeleteSelectedRows()
        {
            var items = GetSelectedRows().Select(h => _list[_rows[h]]).ToList();
            if (items.Count == 0 && IsValidRowHandle(_focused)) items.Add(GetFocusedRow());
            DeleteItems(items);
        }

        void DeleteItems(IList<object> items)
        {
            if (items.Count == 0) return;
            HideEditor(); // the open editor goes with the rows, its value unposted
            int old = _focused;
            _inListChange = true;
            try
            {
                foreach (var item in items)
                {
                    if (ReferenceEquals(item, _pendingNew)) _pendingNew = null;
                    if (item is DataRowView drv)
                    {
                        if (drv.IsNew) drv.CancelEdit(); else drv.Delete();
                    }
                    else _list.Remove(item);
                    RowDeleted?.Invoke(this, new RowObjectEventArgs(old, item));
                }
            }
            finally { _inListChange = false; }
            _rowModified = false;
            RebuildRows();
            int handle = _rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(old, _rows.Count - 1));
            _focused = handle;
            OnDataChanged(true);
            RowCountChangedCore();
            OnFocusedRowChangedCore(old, handle);
            SyncDisplayFocus();
        }

        /// <summary>Ends the pending new row (and the edit) so it stands in the data source.</summary>
        public virtual bool UpdateCurrentRow()
        {
            if (!PostEditor()) return false;
            if (!ValidateCurrentRow()) return false;
            CommitNewRow();
            OnDataChanged(false);
            return true;
        }

        public void CancelUpdateCurrentRow()
        {
            HideEditor();
            // Only a pending new row is removed, and values already written into an existing row
            // stay; DevExpress's CancelUpdateCurrentRow discards the focused row's changes.
            if (_pendingNew != null) DeleteItems(new[] { _pendingNew });
            _rowModified = false;
        }

        // ---- in-place editor -----------------------------------------------------------------

        BaseEdit _activeEditor;
        int _editorRow = GridControl.InvalidRowHandle;
        GridColumn _editorColumn;

        /// <summary>The editor open on the focused cell (its EditValue is the value being typed).</summary>
        public BaseEdit ActiveEditor => _activeEditor;
        public virtual bool IsEditing => _activeEditor != null;
        public object EditingValue
        {
            get => _activeEditor?.EditValue;
            set { if (_activeEditor != null) { _activeEditor.EditValue = value; _activeEditor.IsModified = true; } }
        }

        internal virtual bool CanEditCell(GridColumn column) => column != null && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly;

        /// <summary>Opens the editor of the focused cell when the view and column allow editing.</summary>
        public virtual void ShowEditor()
        {
            if (_activeEditor != null) return;
            if (!IsValidRowHandle(_focused) || !CanEditCell(_focusedColumn)) return;
            if (!RaiseShowingEditor()) return;
            OpenEditor(GetRowCellValue(_focused, _focusedColumn));
        }

        internal bool RaiseShowingEditor()
        {
            var showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            return !showing.Cancel;
        }

        internal void OpenEditor(object value)
        {
            var editor = _focusedColumn.ColumnEdit != null ? _focusedColumn.ColumnEdit.CreateEditor() : new TextEdit();
            editor.EditValue = value;
            editor.IsModified = false;
            _activeEditor = editor;
            _editorRow = _focused;
            _editorColumn = _focusedColumn;
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Raises CellValueChanging for a value being typed in the open editor.</summary>
        internal void OnEditorValueChanging(object value)
        {
            if (_activeEditor == null) return;
            _activeEditor.EditValue = value;
            _activeEditor.IsModified = true;
            CellValueChanging?.Invoke(this, new CellValueChangingEventArgs(_editorRow, _editorColumn, value));
        }

        /// <summary>Raises ValidatingEditor for a modified editor; false keeps the editor open.</summary>
        public virtual bool ValidateEditor()
        {
            if (_activeEditor == null || !_activeEditor.IsModified) return true;
            var e = new BaseContainerValidateEditorEventArgs(_activeEditor.EditValue);
            ValidatingEditor?.Invoke(this, e);
            if (e.Valid) { _activeEditor.EditValue = e.Value; _activeEditor.ErrorText = ""; return true; }
            var ex = new InvalidValueExceptionEventArgs(e.ErrorText, null, e.Value);
            InvalidValueException?.Invoke(this, ex);
            _activeEditor.ErrorText = ex.ExceptionMode == ExceptionMode.NoAction ? "" : ex.ErrorText; // shown in its cell (DisplayError)
            LastEditorError = e.ErrorText;
            OnDataChanged(false);
            return false;
        }

        /// <summary>The error of the open editor when it is on this cell.</summary>
        internal string EditorErrorAt(int rowHandle, GridColumn column) => _activeEditor != null && rowHandle == _editorRow && column == _editorColumn ? _activeEditor.ErrorText ?? "" : "";

        internal string LastEditorError { get; private set; }
        internal string LastEditorErrorText => LastEditorError;

        /// <summary>Validates the editor and writes its value into the row; the editor stays open.</summary>
        public virtual bool PostEditor() => PostEditorCore();

        internal bool PostEditorCore()
        {
            if (_activeEditor == null) return true;
            if (!_activeEditor.IsModified) return true;
            if (!ValidateEditor()) return false;
            var value = _activeEditor.EditValue;
            _activeEditor.IsModified = false;
            LastEditorError = null;
            if (IsValidRowHandle(_editorRow))
            {
                _rowModified = true;
                SetRowCellValue(_editorRow, _editorColumn, value);
            }
            return true;
        }

        public virtual void CloseEditor()
        {
            if (_activeEditor == null) return;
            if (PostEditor()) HideEditor();
        }

        public virtual void HideEditor() => HideEditorCore();

        internal void HideEditorCore()
        {
            if (_activeEditor == null) return;
            var ed = _activeEditor;
            _activeEditor = null;
            _editorRow = GridControl.InvalidRowHandle;
            _editorColumn = null;
            HiddenEditor?.Invoke(this, EventArgs.Empty);
            ed.Dispose();
        }

        // ---- filter --------------------------------------------------------------------------

        public CriteriaOperator ActiveFilterCriteria
        {
            get => _criteria;
            set { _criteria = value; _columnFilters.Clear(); OnFilterChanged(); }
        }

        public bool ActiveFilterEnabled
        {
            get => _activeFilterEnabled;
            set { if (_activeFilterEnabled == value) return; _activeFilterEnabled = value; RefreshData(); }
        }

        /// <summary>The filter as text: the criteria and the column (auto-filter row) conditions, joined with And.</summary>
        public string ActiveFilterString
        {
            get
            {
                var parts = new List<string>();
                if (!ReferenceEquals(_criteria, null)) parts.Add(_criteria.ToString());
                parts.AddRange(_columnFilters.Values.Select(f => f.ToString()));
                return string.Join(" And ", parts);
            }
            set
            {
                if ((value ?? "") == ActiveFilterString) return;
                // The string goes through FunctionOperator.ParseAll into per-field conditions, so
                // a second condition on the same field replaces the first and ActiveFilterCriteria
                // reads null afterwards; in DevExpress, setting ActiveFilterString also sets
                // ActiveFilterCriteria to the parsed criteria.
                _criteria = null;
                _columnFilters.Clear();
                foreach (var f in FunctionOperator.ParseAll(value)) _columnFilters[f.PropertyName] = f;
                OnFilterChanged();
            }
        }

        public bool IsFilterActive => !ReferenceEquals(_criteria, null) || _columnFilters.Count > 0;
        public void ClearColumnsFilter() { _criteria = null; _columnFilters.Clear(); OnFilterChanged(); }

        /// <summary>The text typed in a column's auto-filter cell; an empty text drops the condition.</summary>
        internal void SetAutoFilterText(GridColumn column, string text)
        {
            if (string.IsNullOrEmpty(text)) { if (!_columnFilters.Remove(column.FieldName)) return; }
            else
            {
                var cond = column.OptionsFilter.AutoFilterCondition;
                CriteriaOperator op = cond == AutoFilterCondition.Equals ? new BinaryOperator(column.FieldName, text)
                    : cond == AutoFilterCondition.Contains ? new FunctionOperator(FunctionOperatorType.Contains, column.FieldName, text)
                    : cond == AutoFilterCondition.EndsWith ? new FunctionOperator(FunctionOperatorType.EndsWith, column.FieldName, text)
                    : (CriteriaOperator)new FunctionOperator(FunctionOperatorType.StartsWith, column.FieldName, text);
                _columnFilters[column.FieldName] = op;
            }
            OnFilterChanged();
        }

        internal string GetAutoFilterText(GridColumn column) =>
            _columnFilters.TryGetValue(column.FieldName, out var op) ? (op as FunctionOperator)?.Text ?? Convert.ToString((op as BinaryOperator)?.Value) : "";

        void OnFilterChanged()
        {
            RefreshData();
            RowCountChangedCore();
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Rows whose visible cells contain the text (the find panel).</summary>
        public string FindFilterText
        {
            get => _findText;
            set => ApplyFindFilter(value);
        }

        public void ApplyFindFilter(string text)
        {
            text = text ?? "";
            if (_findText == text) return;
            _findText = text;
            RefreshData();
            RowCountChangedCore();
        }

        // ---- events --------------------------------------------------------------------------

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler InitNewRow;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler ColumnFilterChanged;
        public event RowObjectEventHandler RowUpdated;
        public event RowObjectEventHandler RowDeleted;

        RowFilterEventHandler CustomRowFilterHandler;
        public event RowFilterEventHandler CustomRowFilter
        {
            add { CustomRowFilterHandler += value; }
            remove { CustomRowFilterHandler -= value; }
        }

        internal bool HasCustomDisplayText => CustomColumnDisplayText != null;
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
}
