// Stand-in for DevExpress.XtraGrid.Columns: grid columns (field, caption, visibility and order,
// in-place editor, display format, sort, auto-filter) and their collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith, DoesNotContain, DoesNotEqual }

    public enum FixedStyle { None, Left, Right }

    [DesignTimeVisible(false), ToolboxItem(false)]
    public partial class GridColumn : Component
    {
        int _visibleIndex = -1;
        string _caption;
        ColumnSortOrder _sortOrder;

        public GridColumn()
        {
            OptionsColumn = new OptionsColumn();
            OptionsFilter = new OptionsColumnFilter();
            DisplayFormat = new FormatInfo();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            Width = 75;
            MinWidth = 20;
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get => _caption ?? FieldName; set => _caption = value; }
        public string ToolTip { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public object Tag { get; set; }
        public FixedStyle Fixed { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>The editor the column's cells use (ColumnEdit, or none for the default text editor).</summary>
        public RepositoryItem RealColumnEdit => ColumnEdit ?? (_defaultEdit ?? (_defaultEdit = new RepositoryItemTextEdit()));
        RepositoryItem _defaultEdit;
        public FormatInfo DisplayFormat { get; private set; }
        public OptionsColumn OptionsColumn { get; private set; }
        public OptionsColumnFilter OptionsFilter { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        /// <summary>
        /// SortIndex is a plain stored value in this stub: setting it does not notify the view and
        /// does not change SortOrder. In DevExpress, a SortIndex of 0 or more sorts by the column,
        /// and -1 clears its sorting.
        /// </summary>
        public int SortIndex { get; set; } = -1;
        public ColumnSortOrder SortOrder
        {
            get => _sortOrder;
            set { _sortOrder = value; View?.OnColumnChanged(this, true); }
        }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);

        /// <summary>Position among the visible columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get => _visibleIndex;
            set
            {
                if (value < -1) value = -1;
                if (_visibleIndex == value) return;
                _visibleIndex = value;
                View?.OnColumnChanged(this, false);
            }
        }

        public bool Visible
        {
            get => _visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                if (!value) { VisibleIndex = -1; return; }
                VisibleIndex = View == null ? 0 : View.Columns.Count(c => c != this && c.Visible);
            }
        }

        /// <summary>The value type of the bound field (or of the unbound column).</summary>
        public Type ColumnType
        {
            get
            {
                if (UnboundType != UnboundColumnType.Bound) return UnboundTypeToType(UnboundType);
                var pd = View?.GetPropertyDescriptor(FieldName);
                return pd == null ? typeof(object) : pd.PropertyType;
            }
        }

        internal static Type UnboundTypeToType(UnboundColumnType t)
        {
            switch (t)
            {
                case UnboundColumnType.Integer: return typeof(int);
                case UnboundColumnType.Decimal: return typeof(decimal);
                case UnboundColumnType.DateTime: return typeof(DateTime);
                case UnboundColumnType.String: return typeof(string);
                case UnboundColumnType.Boolean: return typeof(bool);
                default: return typeof(object);
            }
        }

        public string GetTextCaption() => Caption;
        public void BestFit() => View?.BestFitColumn(this);
        public override string ToString() => Caption;
    }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public DefaultBoolean AllowSortDefault { get; set; } = DefaultBoolean.Default;
        public bool AllowSize { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool TabStop { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMerge { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }

    public partial class OptionsColumnFilter
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public DevExpress.XtraGrid.Views.Grid.FilterPopupMode FilterPopupMode { get; set; }
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public bool ShowEmptyDateFilter { get; set; } = true;
        public DefaultBoolean ShowBlanksFilterItems { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>The columns of a view; <c>Columns["Field"]</c> finds a column by field name (then by name).</summary>
    public partial class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        public GridColumnCollection(ColumnView view) { View = view; }
        public ColumnView View { get; private set; }

        public GridColumn this[int index] => (GridColumn)List[index];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);

        public GridColumn ColumnByFieldName(string fieldName) =>
            this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.Ordinal))
            ?? this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

        public GridColumn ColumnByName(string name) => this.FirstOrDefault(c => c.Name == name);

        public int Add(GridColumn column) => List.Add(column);
        public GridColumn Add() { var c = new GridColumn(); Add(c); return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public void Insert(int index, GridColumn column) => List.Insert(index, column);
        public void Remove(GridColumn column) => List.Remove(column);
        public bool Contains(GridColumn column) => List.Contains(column);
        public int IndexOf(GridColumn column) => List.IndexOf(column);

        public GridColumn AddField(string fieldName)
        {
            var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName };
            Add(c);
            return c;
        }

        public GridColumn AddVisible(string fieldName) => AddVisible(fieldName, fieldName);

        public GridColumn AddVisible(string fieldName, string caption)
        {
            var c = AddField(fieldName);
            c.Caption = caption;
            c.Visible = true;
            return c;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            var c = (GridColumn)value;
            c.View = View;
            View?.OnColumnsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((GridColumn)value).View = null;
            View?.OnColumnsChanged();
        }

        protected override void OnClearComplete() => View?.OnColumnsChanged();

        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() => InnerList.Cast<GridColumn>().GetEnumerator();
    }

    public partial class GridColumnReadOnlyCollection : System.Collections.ObjectModel.ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> list) : base(list) { }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}
