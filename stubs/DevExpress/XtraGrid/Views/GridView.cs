// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: the tabular view (options, appearance,
// indicator, hit info, best fit and the drawing/click events a GridControl raises for it).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// Imitates the DevExpress grid view. Its option objects hold settings, and their
    /// layout-affecting setters call back into the view to rebuild. When the grid control's
    /// presenter is currently showing this view, editing, best-fit, focus, hit-test and repaint
    /// calls are passed on to that presenter; otherwise most of them do nothing. Best fit without a
    /// presenter measures captions and cell texts on the Graphics of a 1×1 bitmap. Events fire only
    /// through the internal Raise methods that the display calls.
    /// </summary>
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum GridBestFitMode { Default, Fast, Full }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }

    public partial class GridView : ColumnView
    {
        int _indicatorWidth = -1;

        public GridView()
        {
            OptionsView = new GridOptionsView(this);
            OptionsBehavior = new GridOptionsBehavior(this);
            OptionsSelection = new GridOptionsSelection(this);
            OptionsNavigation = new GridOptionsNavigation();
            OptionsMenu = new GridOptionsMenu();
            OptionsFind = new GridOptionsFind(this);
            OptionsFilter = new GridOptionsFilter();
            OptionsCustomization = new GridOptionsCustomization();
            OptionsEditForm = new GridOptionsEditForm();
            OptionsDetail = new GridOptionsDetail();
            OptionsPrint = new GridOptionsPrint();
            OptionsClipboard = new GridOptionsClipboard();
            OptionsLayout = new GridOptionsLayout();
            OptionsHint = new GridOptionsHint();
            Appearance = new GridViewAppearances();
            // PaintAppearance is the same object as Appearance in this stub, while in DevExpress
            // it is a separate appearance set computed for painting.
            PaintAppearance = Appearance;
            AppearancePrint = new GridViewAppearances();
        }

        public GridView(GridControl grid) : this() { GridControl = grid; }

        public GridOptionsView OptionsView { get; private set; }
        public GridOptionsBehavior OptionsBehavior { get; private set; }
        public GridOptionsSelection OptionsSelection { get; private set; }
        public GridOptionsNavigation OptionsNavigation { get; private set; }
        public GridOptionsMenu OptionsMenu { get; private set; }
        public GridOptionsFind OptionsFind { get; private set; }
        public GridOptionsFilter OptionsFilter { get; private set; }
        public GridOptionsCustomization OptionsCustomization { get; private set; }
        public GridOptionsEditForm OptionsEditForm { get; private set; }
        public GridOptionsDetail OptionsDetail { get; private set; }
        public GridOptionsPrint OptionsPrint { get; private set; }
        public GridOptionsClipboard OptionsClipboard { get; private set; }
        public GridOptionsLayout OptionsLayout { get; private set; }
        public GridOptionsHint OptionsHint { get; private set; }
        public GridViewAppearances Appearance { get; private set; }
        public GridViewAppearances PaintAppearance { get; private set; }
        public GridViewAppearances AppearancePrint { get; private set; }

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public string GroupPanelText { get; set; } = "";
        public string NewItemRowText { get; set; } = "";
        public int RowHeight { get; set; } = -1;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int LevelIndent { get; set; } = -1;
        public int HorzScrollStep { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        /// <summary>
        /// Always 0 here because the stub has no grouping; in DevExpress it is the number of
        /// columns the view is grouped by.
        /// </summary>
        public int GroupCount => 0;
        public object Images { get; set; }
        public string PreviewFieldName { get; set; } = "";
        public bool IsFindPanelVisible => OptionsFind.AlwaysVisible || _findPanelShown;
        bool _findPanelShown;

        /// <summary>Width of the row indicator (row header); -1 is the default width.</summary>
        public int IndicatorWidth
        {
            get => _indicatorWidth;
            set { if (_indicatorWidth == value) return; _indicatorWidth = value; OnLayoutChanged(); }
        }

        public int TopRowIndex
        {
            get => Presenter?.TopRowIndex ?? 0;
            set { if (Presenter != null) Presenter.TopRowIndex = value; }
        }

        internal GridControl.GridViewPresenter Presenter => GridControl?.Presenter?.View == this ? GridControl.Presenter : null;

        internal override bool IsMultiSelect => OptionsSelection.MultiSelect;

        internal override bool CanEditCell(GridColumn column) =>
            OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && base.CanEditCell(column);

        internal bool AllowNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None
            && OptionsBehavior.AllowAddRows != DefaultBoolean.False && OptionsBehavior.Editable && CanAddRows;

        public override bool IsEditing => base.IsEditing || (Presenter?.IsCellInEditMode ?? false);

        public override void CloseEditor()
        {
            Presenter?.EndCellEdit();
            base.CloseEditor();
        }

        public override bool PostEditor()
        {
            Presenter?.EndCellEdit();
            return base.PostEditor();
        }

        public override void HideEditor()
        {
            Presenter?.CancelCellEdit();
            base.HideEditor();
        }

        public void BestFitColumns() => BestFitColumns(false);
        /// <summary>
        /// The fast flag is ignored on both paths in this stub, unlike DevExpress, where it selects
        /// a quicker best-fit mode.
        /// </summary>
        public void BestFitColumns(bool fast)
        {
            if (Presenter != null) { Presenter.BestFit(null); return; }
            // without a display, a width from the longest text of the first rows
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp))
                foreach (var c in GetVisibleColumnsList()) BestFitColumn(c, g);
        }

        internal override void BestFitColumn(GridColumn column)
        {
            if (Presenter != null) { Presenter.BestFit(column); return; }
            using (var bmp = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(bmp)) BestFitColumn(column, g);
        }

        void BestFitColumn(GridColumn c, Graphics g)
        {
            var font = Appearance.Row.Font;
            float w = g.MeasureString(c.Caption ?? "", Appearance.HeaderPanel.Font).Width + 16;
            // When BestFitMaxRowCount is not positive, this stub still stops at 1000 rows, unlike
            // DevExpress, where -1 means every row is measured; for example, 5000 rows with the
            // default -1 give n = 1000.
            int n = Math.Min(RowCount, OptionsView.BestFitMaxRowCount > 0 ? OptionsView.BestFitMaxRowCount : 1000);
            for (int h = 0; h < n; h++) w = Math.Max(w, g.MeasureString(GetRowCellDisplayText(h, c), font).Width + 10);
            c.Width = Math.Max(c.MinWidth, (int)Math.Ceiling(w));
        }

        /// <summary>
        /// Both group calls are empty in this stub, unlike DevExpress, which expands or collapses
        /// every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ShowFindPanel() { _findPanelShown = true; OnLayoutChanged(); }
        public void HideFindPanel() { _findPanelShown = false; ApplyFindFilter(""); OnLayoutChanged(); }
        /// <summary>
        /// The customization calls do nothing here, while DevExpress opens or closes the column
        /// customization form.
        /// </summary>
        public void ShowCustomization() { }
        public void HideCustomization() { }
        public void ClearSorting() { foreach (GridColumn c in Columns) c.SortOrder = Data.ColumnSortOrder.None; }
        public void MakeRowVisible(int rowHandle) { Presenter?.MakeRowVisible(rowHandle); }
        /// <summary>
        /// The invalidate flag is ignored in this stub, unlike DevExpress, which takes it into
        /// account.
        /// </summary>
        public void MakeRowVisible(int rowHandle, bool invalidate) => MakeRowVisible(rowHandle);
        /// <summary>
        /// Moves focus to the cell and selects its whole row in this stub, whereas DevExpress
        /// selects just that cell, in cell multi-selection mode.
        /// </summary>
        public void SelectCell(int rowHandle, GridColumn column) { FocusedRowHandle = rowHandle; FocusedColumn = column; SelectRow(rowHandle); }
        public void FocusInvalidRow() => FocusedRowHandle = GridControl.InvalidRowHandle;
        /// <summary>
        /// These row and cell calls repaint the whole presenter here rather than only the given row
        /// or cell, as DevExpress does.
        /// </summary>
        public void InvalidateRow(int rowHandle) => Presenter?.Invalidate();
        public void InvalidateRowIndicator(int rowHandle) => Presenter?.Invalidate();
        public void RefreshRow(int rowHandle) => Presenter?.Invalidate();
        public void RefreshRowCell(int rowHandle, GridColumn column) => Presenter?.Invalidate();
        public override void LayoutChanged() => OnLayoutChanged();
        public override void Invalidate() => Presenter?.Invalidate();

        /// <summary>
        /// Without a presenter, the hit info carries only the point and the view, with no row or
        /// column resolved, unlike DevExpress, which always works out what lies under the point.
        /// </summary>
        public GridHitInfo CalcHitInfo(Point pt) => Presenter != null ? Presenter.CalcHitInfo(pt) : new GridHitInfo { HitPoint = pt, View = this };
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public override DevExpress.XtraGrid.Views.Base.ViewInfo.BaseViewInfo GetViewInfo() => new GridViewInfo(this, Presenter?.DisplayedRowCount ?? RowCount);

        internal override void OnLayoutChanged() { if (!IsUpdateLocked && !IsLoading) Presenter?.RebuildColumns(); }
        protected override void OnEndInit() => OnLayoutChanged();
        internal override void OnDataChanged(bool rowsChanged) { if (!IsUpdateLocked) Presenter?.OnDataChanged(rowsChanged); }
        internal override void SyncDisplayFocus() => Presenter?.SyncFocus();
        internal override void SyncDisplaySelection() => Presenter?.SyncSelection();
        internal override void RowCountChangedCore() => RaiseRowCountChanged();

        protected override void OnGridControlChanged() { }

        internal int ColumnFilterRowHeight => 22;

        // ---- events the grid display raises --------------------------------------------------

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event RowObjectCustomDrawEventHandler CustomDrawFooter;
        public event EventHandler RowCountChanged;
        public event EventHandler TopRowChanged;
        public event RowEventHandler RowLoaded;
        public event EventHandler ColumnWidthChanged;

        internal bool HasRowCellStyle => RowCellStyle != null || RowStyle != null;
        internal bool HasCustomDrawCell => CustomDrawCell != null;
        internal void RaiseCustomDrawRowIndicator(RowIndicatorCustomDrawEventArgs e) => CustomDrawRowIndicator?.Invoke(this, e);
        internal void RaiseRowCellStyle(RowCellStyleEventArgs e) => RowCellStyle?.Invoke(this, e);
        internal void RaiseRowStyle(RowStyleEventArgs e) => RowStyle?.Invoke(this, e);
        internal void RaisePopupMenuShowing(PopupMenuShowingEventArgs e) => PopupMenuShowing?.Invoke(this, e);
        internal void RaiseRowClick(RowClickEventArgs e) => RowClick?.Invoke(this, e);
        internal void RaiseRowCellClick(RowCellClickEventArgs e) => RowCellClick?.Invoke(this, e);
        internal void RaiseCustomDrawCell(RowCellCustomDrawEventArgs e) => CustomDrawCell?.Invoke(this, e);
        internal void RaiseCustomDrawColumnHeader(ColumnHeaderCustomDrawEventArgs e) => CustomDrawColumnHeader?.Invoke(this, e);
        internal void RaiseCustomDrawFooter(RowObjectCustomDrawEventArgs e) => CustomDrawFooter?.Invoke(this, e);
        internal void RaiseCustomDrawEmptyForeground(CustomDrawEventArgs e) => CustomDrawEmptyForeground?.Invoke(this, e);
        internal void RaiseRowCountChanged() => RowCountChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseTopRowChanged() => TopRowChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseRowLoaded(int rowHandle) => RowLoaded?.Invoke(this, new RowEventArgs(rowHandle));
        internal void RaiseColumnWidthChanged() => ColumnWidthChanged?.Invoke(this, EventArgs.Empty);
        internal bool HasEmptyForeground => CustomDrawEmptyForeground != null;
    }

    public enum ScrollVisibility { Auto, Never, Always }

    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public partial class RowCellClickEventArgs : RowClickEventArgs
    {
        public RowCellClickEventArgs(System.Windows.Forms.MouseEventArgs me, int rowHandle, GridColumn column, GridHitInfo hitInfo)
            : base(me, rowHandle, hitInfo) { Column = column; }
        public GridColumn Column { get; private set; }
        public object CellValue => Column?.View?.GetRowCellValue(RowHandle, Column);
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public partial class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject("Row");
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject("HeaderPanel");
        public AppearanceObject FocusedRow { get; } = new AppearanceObject("FocusedRow");
        public AppearanceObject FocusedCell { get; } = new AppearanceObject("FocusedCell");
        public AppearanceObject SelectedRow { get; } = new AppearanceObject("SelectedRow");
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject("HideSelectionRow");
        public AppearanceObject EvenRow { get; } = new AppearanceObject("EvenRow");
        public AppearanceObject OddRow { get; } = new AppearanceObject("OddRow");
        public AppearanceObject FooterPanel { get; } = new AppearanceObject("FooterPanel");
        public AppearanceObject GroupPanel { get; } = new AppearanceObject("GroupPanel");
        public AppearanceObject GroupRow { get; } = new AppearanceObject("GroupRow");
        public AppearanceObject Empty { get; } = new AppearanceObject("Empty");
        public AppearanceObject ViewCaption { get; } = new AppearanceObject("ViewCaption");
        public AppearanceObject Preview { get; } = new AppearanceObject("Preview");
        public AppearanceObject TopNewRow { get; } = new AppearanceObject("TopNewRow");
        public AppearanceObject HorzLine { get; } = new AppearanceObject("HorzLine");
        public AppearanceObject VertLine { get; } = new AppearanceObject("VertLine");
        public AppearanceObject FilterPanel { get; } = new AppearanceObject("FilterPanel");
        public AppearanceObject FixedLine { get; } = new AppearanceObject("FixedLine");
        public AppearanceObject SelectionFrame { get; } = new AppearanceObject("SelectionFrame");
    }

    // ---- options (plain settings the display reads) ------------------------------------------

    public partial class GridOptionsView
    {
        readonly GridView _view;
        bool _showAutoFilterRow, _columnAutoWidth = true, _showIndicator = true;
        NewItemRowPosition _newItemRowPosition;
        public GridOptionsView() { }
        internal GridOptionsView(GridView view) { _view = view; }
        void Changed() => _view?.OnLayoutChanged();
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get => _columnAutoWidth; set { _columnAutoWidth = value; Changed(); } }
        public bool ShowAutoFilterRow { get => _showAutoFilterRow; set { _showAutoFilterRow = value; Changed(); } }
        public NewItemRowPosition NewItemRowPosition { get => _newItemRowPosition; set { _newItemRowPosition = value; Changed(); } }
        public bool ShowIndicator { get => _showIndicator; set { _showIndicator = value; Changed(); } }
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
        bool _showFooter;
        public bool ShowFooter { get => _showFooter; set { _showFooter = value; Changed(); } }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowPreview { get; set; }
        public bool ShowViewCaption { get; set; }
        public bool ShowButtonMode { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ColumnHeaderAutoHeight { get; set; }
        public bool AllowCellMerge { get; set; }
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AllowHtmlDrawGroups { get; set; } = true;
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool ShowErrorPanel { get; set; }
        public GridBestFitMode BestFitMode { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public int GroupDrawMode { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode GroupFooterShowMode { get; set; }
        public string WaitAnimationOptions { get; set; }
    }

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    public partial class GridOptionsBehavior
    {
        readonly GridView _view;
        bool _editable = true, _readOnly;
        public GridOptionsBehavior() { }
        internal GridOptionsBehavior(GridView view) { _view = view; }
        public bool Editable { get => _editable; set { _editable = value; _view?.OnLayoutChanged(); } }
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; _view?.OnLayoutChanged(); } }
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool FocusLeaveOnTab { get; set; }
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowFixedGroups { get; set; }
        public bool CopyToClipboardWithColumnHeaders { get; set; } = true;
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public bool SmartVertScrollBar { get; set; } = true;
        public DefaultBoolean AllowPartialGroups { get; set; }
        public DevExpress.XtraGrid.Views.Grid.GridEditingMode EditingMode { get; set; }
        public bool CacheValuesOnRowUpdating { get; set; }
    }

    public partial class GridOptionsSelection
    {
        readonly GridView _view;
        bool _multiSelect;
        GridMultiSelectMode _mode;
        public GridOptionsSelection() { }
        internal GridOptionsSelection(GridView view) { _view = view; }
        public bool MultiSelect { get => _multiSelect; set { _multiSelect = value; _view?.OnLayoutChanged(); } }
        public GridMultiSelectMode MultiSelectMode { get => _mode; set { _mode = value; _view?.OnLayoutChanged(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool InvertSelection { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }

    public partial class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; } = true;
    }

    public partial class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
        public DefaultBoolean ShowConditionalFormattingItem { get; set; }
        public bool ShowAddNewSummaryItem { get; set; }
    }

    public enum FindMode { Default, Always, FindClick }
    public enum FindPanelBehavior { Default, Filter, Search }

    public partial class GridOptionsFind
    {
        readonly GridView _view;
        bool _alwaysVisible;
        public GridOptionsFind() { }
        internal GridOptionsFind(GridView view) { _view = view; }
        public bool AlwaysVisible { get => _alwaysVisible; set { _alwaysVisible = value; _view?.OnLayoutChanged(); } }
        public FindMode FindMode { get; set; }
        public bool ShowFindButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool AllowFindPanel { get; set; } = true;
        public bool HighlightFindResults { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
        public string FindFilterColumns { get; set; } = "*";
        public string FindNullPrompt { get; set; }
        public FindPanelBehavior Behavior { get; set; }
        public DefaultBoolean ShowSearchNavButtons { get; set; }
    }

    public partial class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool ShowAllTableValuesInFilterPopup { get; set; }
        public bool UseNewCustomFilterDialog { get; set; }
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public FilterPopupMode ColumnFilterPopupMode { get; set; }
        public int DefaultFilterEditorView { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
    }

    public enum FilterPopupMode { Default, List, CheckedList, Date, DateSmart, DateAlt, Excel, Custom }

    public partial class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowBandMoving { get; set; } = true;
        public DefaultBoolean AllowSortAnimation { get; set; }
    }

    public partial class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; } = 800;
        public string FormCaptionFormat { get; set; }
        public int EditFormColumnCount { get; set; } = 3;
        public DefaultBoolean ShowOnEnterKey { get; set; }
        public DefaultBoolean ShowOnF2Key { get; set; }
        public DefaultBoolean ShowOnDoubleClick { get; set; }
        public string Caption { get; set; }
    }

    public partial class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowZoomDetail { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
        public bool SmartDetailExpand { get; set; } = true;
        public DefaultBoolean SmartDetailExpandButtonMode { get; set; }
        public bool ShowEmbeddedDetailIndent { get; set; }
    }

    public partial class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintFooter { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
    }

    public partial class GridOptionsClipboard
    {
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
        public DefaultBoolean AllowExcelFormat { get; set; }
        public DefaultBoolean PasteMode { get; set; }
    }

    public partial class GridOptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; } = true;
        public bool StoreVisualOptions { get; set; } = true;
    }

    public partial class GridOptionsHint
    {
        public bool ShowCellHints { get; set; } = true;
        public bool ShowColumnHeaderHints { get; set; } = true;
        public bool ShowFooterHints { get; set; } = true;
    }
}
