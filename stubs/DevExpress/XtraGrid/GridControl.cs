// Stand-in for DevExpress.XtraGrid.GridControl (and GridLevelNode, the view collection and
// GridSplitContainer): a control that shows its main GridView's rows in a virtual-mode
// DataGridView, with the declared visible columns in order, and turns the user's clicks, typing
// and edits into the view's focus, selection, cell values and events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    [ToolboxItem(true)]
    public partial class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        object _dataSource;
        string _dataMember = "";
        BaseView _mainView;
        internal GridViewPresenter Presenter;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelNode { IsRootLevel = true };
            RepositoryItems = new List<RepositoryItem>();
            EmbeddedNavigator = new ControlNavigator();
            BackColor = Color.White;
            MainView = CreateView("GridView");
        }

        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; BindMainView(); OnDataSourceChanged(EventArgs.Empty); }
        }

        public string DataMember
        {
            get => _dataMember;
            set { _dataMember = value ?? ""; BindMainView(); }
        }

        public event EventHandler DataSourceChanged;
        protected virtual void OnDataSourceChanged(EventArgs e) => DataSourceChanged?.Invoke(this, e);

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                if (_mainView == value) return;
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                if (Presenter != null) { Presenter.Dispose(); Presenter = null; }
                // Only a GridView gets a presenter. Any other view set as MainView still has its
                // data bound but shows nothing, whereas DevExpress also paints card, banded and
                // other view kinds.
                if (value is GridView gv) Presenter = new GridViewPresenter(this, gv);
                // a view that already holds data (a look-up's) keeps it until the grid gets a DataSource
                if (_dataSource != null || (value as ColumnView)?.DataSource == null) BindMainView();
                else Presenter?.RebuildColumns();
            }
        }

        void BindMainView()
        {
            if (_initLock > 0) return;
            (_mainView as ColumnView)?.SetDataSource(_dataSource, _dataMember);
            Presenter?.RebuildColumns();
            UpdateDetail();
        }

        // ---- detail level: the rows of the focused master row's relation, under the master rows ----

        GridControl _detailGrid;
        Splitter _detailSplitter;
        ColumnView _detailMaster;

        /// <summary>Shows the first level's view over the focused master row's relation (a child list or DataRelation).</summary>
        void UpdateDetail()
        {
            var master = _mainView as ColumnView;
            if (_detailMaster != master)
            {
                if (_detailMaster != null) _detailMaster.FocusedRowChanged -= OnMasterFocusedRowChanged;
                _detailMaster = master;
                if (master != null) master.FocusedRowChanged += OnMasterFocusedRowChanged;
            }
            // Only the first level node with a relation name and a column-view template is used.
            // Its rows go into a separate grid docked below the master rows and follow the
            // master's focused row. DevExpress instead expands detail views inside the master rows
            // and supports nested levels.
            var level = LevelTree.Nodes.Cast<GridLevelNode>().FirstOrDefault(n => n.LevelTemplate is ColumnView && !string.IsNullOrEmpty(n.RelationName));
            object rows = null;
            var row = master?.GetFocusedRow();
            if (level != null && row != null)
            {
                if (row is System.Data.DataRowView drv && drv.DataView.Table.ChildRelations.Contains(level.RelationName))
                    rows = drv.CreateChildView(level.RelationName);
                else rows = master.GetFocusedRowCellValue(level.RelationName) as IEnumerable;
            }
            if (rows == null)
            {
                if (_detailGrid != null) { _detailGrid.Visible = false; _detailSplitter.Visible = false; }
                return;
            }
            if (_detailGrid == null)
            {
                _detailGrid = new GridControl { Dock = DockStyle.Bottom, Height = Math.Max(80, Height / 3) };
                _detailSplitter = new Splitter { Dock = DockStyle.Bottom, Height = 4 };
                Controls.Add(_detailSplitter);
                Controls.Add(_detailGrid);
                _detailSplitter.SendToBack();
                _detailGrid.SendToBack();
            }
            if (_detailGrid.MainView != level.LevelTemplate) _detailGrid.MainView = level.LevelTemplate;
            _detailGrid.DataSource = rows;
            _detailGrid.Visible = _detailSplitter.Visible = true;
        }

        void OnMasterFocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => UpdateDetail();

        /// <summary>
        /// The setter ignores its value, so the main view stays focused. In DevExpress, setting
        /// FocusedView moves focus to that view, for example a detail view.
        /// </summary>
        public BaseView FocusedView { get => _mainView; set { } }
        public BaseView DefaultView => _mainView;
        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ViewRepositoryCollection Views => ViewCollection;
        public GridLevelNode LevelTree { get; private set; }
        public List<RepositoryItem> RepositoryItems { get; private set; }
        public List<RepositoryItem> ExternalRepository { get; set; }
        /// <summary>
        /// UseEmbeddedNavigator and EmbeddedNavigator only hold settings here, and no navigator is
        /// ever shown. DevExpress shows record navigation buttons at the bottom of the grid when
        /// UseEmbeddedNavigator is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public ControlNavigator EmbeddedNavigator { get; private set; }
        /// <summary>
        /// Only stored. The detail grid here depends on LevelTree alone, whatever this flag holds.
        /// </summary>
        public bool ShowOnlyPredefinedDetails { get; set; }
        /// <summary>The bar manager whose menus the grid's editors use (a setting here).</summary>
        public object MenuManager { get; set; }
        public new bool IsLoading => _initLock > 0;

        /// <summary>Makes the view for a level; the default makes a GridView.</summary>
        public virtual BaseView CreateView(string name)
        {
            var view = new GridView();
            view.GridControl = this;
            return view;
        }

        int _initLock;
        public void BeginInit() => _initLock++;
        public void EndInit() { if (_initLock > 0 && --_initLock == 0) BindMainView(); }
        public void BeginUpdate() => MainView?.BeginUpdate();
        public void EndUpdate() => MainView?.EndUpdate();
        public void RefreshDataSource() => MainView?.RefreshData();
        public void ForceInitialize() => BindMainView();

        /// <summary>Raised for the keys pressed in the grid before it handles them.</summary>
        public event KeyEventHandler ProcessGridKey;
        internal bool RaiseProcessGridKey(KeyEventArgs e) { ProcessGridKey?.Invoke(this, e); return e.Handled; }

        /// <summary>
        /// The point is ignored and the main view is always returned. DevExpress returns the view
        /// located at that point, which can be a detail view.
        /// </summary>
        public BaseView GetViewAt(Point pt) => _mainView;

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            if (Presenter != null) Presenter.Grid.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Presenter?.Dispose();
            base.Dispose(disposing);
        }

        // ---- the display ---------------------------------------------------------------------

        internal sealed class DisplayGrid : DataGridView
        {
            public GridViewPresenter Owner;
            protected override bool ProcessDialogKey(Keys keyData)
            {
                // Escape closes an open in-cell drop-down only, as DevExpress's popup takes it (Mono's grid cancelled the cell)
                if (keyData == Keys.Escape && EditingControl is ComboBox box && box.DroppedDown) { box.DroppedDown = false; return true; }
                if (Owner != null && Owner.OnGridKey(keyData)) return true;
                return base.ProcessDialogKey(keyData);
            }
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (Owner != null && Owner.OnGridKey(e.KeyData)) return true;
                return base.ProcessDataGridViewKey(e);
            }
            /// <summary>Set while Mono's grid handles a key that opens no editor (it opens one on any key message): a key's
            /// release, or a key with Ctrl or Alt, which is the grid's and its key handlers' (Ctrl+V).</summary>
            public bool KeyOpensNoEditor;
            protected override bool ProcessKeyEventArgs(ref Message m)
            {
                KeyOpensNoEditor = m.Msg == 0x101 || (ModifierKeys & (Keys.Control | Keys.Alt)) != 0;
                try { return base.ProcessKeyEventArgs(ref m); } finally { KeyOpensNoEditor = false; }
            }
            protected override void OnMouseDown(MouseEventArgs e)
            {
                // a click focuses the grid: Mono's click doesn't when the grid is its form's active control but the focus went
                // nowhere (a closed dialog, a hidden cell editor), and the keys typed next were lost
                if (!ContainsFocus) Focus();
                // a plain click on a row indicator focuses that row (Mono's grid only selects it)
                var ht = HitTest(e.X, e.Y);
                if (ht.Type == DataGridViewHitTestType.RowHeader && ModifierKeys == Keys.None && ColumnCount > 0 && ht.RowIndex != (CurrentCell?.RowIndex ?? -1))
                    try { CurrentCell = this[CurrentCell?.ColumnIndex ?? 0, ht.RowIndex]; } catch (InvalidOperationException) { }
                base.OnMouseDown(e);
            }
        }

        /// <summary>Shows a GridView in a DataGridView (virtual mode) and feeds the user's actions back.</summary>
        internal sealed class GridViewPresenter : IDisposable
        {
            public const string CheckboxSelectorField = "DX$CheckboxSelectorColumn";
            readonly GridControl _owner;
            public readonly GridView View;
            public readonly DisplayGrid Grid;
            readonly Panel _findPanel;
            readonly TextBox _findBox;
            readonly Panel _filterRow;
            readonly Panel _footer;
            readonly List<GridColumn> _shown = new List<GridColumn>();
            readonly GridColumn _selectorColumn = new GridColumn { FieldName = CheckboxSelectorField, Name = CheckboxSelectorField, Caption = "" };
            bool _hasSelector;
            bool _hasNewItemRow;
            int _syncing;
            int _lastTopRow = -1;

            public GridViewPresenter(GridControl owner, GridView view)
            {
                _owner = owner;
                View = view;
                Grid = new DisplayGrid
                {
                    Owner = this,
                    Dock = DockStyle.Fill,
                    VirtualMode = true,
                    AutoGenerateColumns = false,
                    AllowUserToAddRows = false,
                    AllowUserToDeleteRows = false,
                    AllowUserToResizeRows = false,
                    BackgroundColor = Color.White,
                    BorderStyle = BorderStyle.None,
                    EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                    ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
                    RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
                    StandardTab = false,
                    ContextMenuStrip = owner.ContextMenuStrip,
                };
                Grid.RowTemplate.Height = 22;
                _findBox = new TextBox { Left = 50, Top = 4, Width = 220, Name = "FindControl" };
                _findPanel = new Panel { Dock = DockStyle.Top, Height = 30, Visible = false };
                _findPanel.Controls.Add(new Label { Text = "Find", Left = 8, Top = 8, AutoSize = true });
                _findPanel.Controls.Add(_findBox);
                var clear = new Button { Text = "Clear", Left = 276, Top = 3, Width = 60, Height = 23 };
                clear.Click += (s, e) => _findBox.Text = "";
                _findPanel.Controls.Add(clear);
                _findBox.TextChanged += (s, e) => View.ApplyFindFilter(_findBox.Text);
                _filterRow = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false, BackColor = Color.WhiteSmoke };
                _footer = new Panel { Dock = DockStyle.Bottom, Height = 24, Visible = false, BackColor = SystemColors.Control };
                // The footer paints nothing of its own, including none of the column summaries
                // DevExpress draws there. Only the view's CustomDrawFooter handlers draw in it.
                _footer.Paint += (s, e) =>
                {
                    var args = new RowObjectCustomDrawEventArgs(e.Graphics, _footer.ClientRectangle, View.Appearance.FooterPanel, InvalidRowHandle);
                    View.RaiseCustomDrawFooter(args);
                };

                owner.SuspendLayout();
                owner.Controls.Add(Grid);
                owner.Controls.Add(_filterRow);
                owner.Controls.Add(_findPanel);
                owner.Controls.Add(_footer);
                _footer.BringToFront();
                // docking order: search panel, then filter row on top, the rows fill the rest
                _findPanel.BringToFront();
                _filterRow.BringToFront();
                Grid.BringToFront();
                owner.ResumeLayout();

                Grid.CellValueNeeded += OnCellValueNeeded;
                Grid.CellValuePushed += OnCellValuePushed;
                Grid.CellFormatting += OnCellFormatting;
                Grid.CellPainting += OnCellPainting;
                Grid.CellPainting += OnCellButtonsPainting;
                Grid.CellBeginEdit += OnCellBeginEdit;
                Grid.CellValidating += OnCellValidating;
                Grid.CellEndEdit += OnCellEndEdit;
                Grid.CurrentCellDirtyStateChanged += OnDirtyStateChanged;
                Grid.EditingControlShowing += OnEditingControlShowing;
                Grid.CurrentCellChanged += OnCurrentCellChanged;
                Grid.RowValidating += OnRowValidating;
                Grid.SelectionChanged += OnSelectionChanged;
                Grid.RowPostPaint += OnRowPostPaint;
                Grid.CellMouseClick += OnCellMouseClick;
                Grid.CellContentClick += OnCellContentClick;
                Grid.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
                Grid.ColumnWidthChanged += OnColumnWidthChanged;
                Grid.Scroll += (s, e) => { PlaceFilterBoxes(); CheckTopRow(); };
                Grid.DataError += (s, e) => { e.ThrowException = false; };
                Grid.Paint += OnGridPaint;
                Grid.MouseDown += (s, e) => { View.RaiseMouseDown(e); _owner.OnMouseDown(ToOwner(e)); };
                Grid.MouseUp += OnMouseUp;
                Grid.MouseMove += (s, e) => { View.RaiseMouseMove(e); _owner.OnMouseMove(ToOwner(e)); };
                Grid.MouseWheel += (s, e) => View.RaiseMouseWheel(e);
                Grid.MouseEnter += (s, e) => View.RaiseMouseEnter();
                Grid.MouseLeave += (s, e) => View.RaiseMouseLeave();
                Grid.MouseClick += (s, e) => { View.RaiseClick(); _owner.OnMouseClick(ToOwner(e)); _owner.OnClick(e); };
                Grid.MouseDoubleClick += (s, e) => { View.RaiseDoubleClick(); _owner.OnMouseDoubleClick(ToOwner(e)); _owner.OnDoubleClick(e); };
                Grid.KeyDown += (s, e) => { View.RaiseKeyDown(e); if (!e.Handled) _owner.OnKeyDown(e); };
                Grid.KeyUp += (s, e) => { View.RaiseKeyUp(e); if (!e.Handled) _owner.OnKeyUp(e); };
                Grid.KeyPress += (s, e) => { View.RaiseKeyPress(e); if (!e.Handled) _owner.OnKeyPress(e); };
                Grid.GotFocus += (s, e) => View.RaiseGotFocus();
                Grid.LostFocus += (s, e) => View.RaiseLostFocus();
                RebuildColumns();
            }

            public void Dispose()
            {
                _owner.Controls.Remove(Grid);
                _owner.Controls.Remove(_filterRow);
                _owner.Controls.Remove(_findPanel);
                _owner.Controls.Remove(_footer);
                _footer.Dispose();
                Grid.Dispose();
                _filterRow.Dispose();
                _findPanel.Dispose();
            }

            MouseEventArgs ToOwner(MouseEventArgs e) => new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta);

            public bool IsCellInEditMode => Grid.IsCurrentCellInEditMode;
            public int DisplayedRowCount => Grid.DisplayedRowCount(false);

            public int TopRowIndex
            {
                get => Math.Max(0, Grid.FirstDisplayedScrollingRowIndex);
                set { if (value >= 0 && value < Grid.RowCount) try { Grid.FirstDisplayedScrollingRowIndex = value; } catch (InvalidOperationException) { } }
            }

            GridColumn ColumnAt(int displayIndex)
            {
                if (displayIndex < 0) return null;
                if (_hasSelector) { if (displayIndex == 0) return _selectorColumn; displayIndex--; }
                return displayIndex < _shown.Count ? _shown[displayIndex] : null;
            }

            int DisplayIndexOf(GridColumn c)
            {
                if (c == null) return -1;
                if (c == _selectorColumn) return _hasSelector ? 0 : -1;
                int i = _shown.IndexOf(c);
                return i < 0 ? -1 : i + (_hasSelector ? 1 : 0);
            }

            int RowToHandle(int rowIndex) => _hasNewItemRow && rowIndex == View.RowCount ? NewItemRowHandle : rowIndex;

            bool IsReadOnlyColumn(GridColumn c) => !View.CanEditCell(c);

            /// <summary>Lays the visible columns out in VisibleIndex order (and the options that shape the display).</summary>
            public void RebuildColumns()
            {
                _syncing++;
                try
                {
                    if (Grid.IsCurrentCellInEditMode) Grid.CancelEdit();
                    var sel = View.OptionsSelection;
                    _hasSelector = sel.MultiSelect && sel.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
                    _shown.Clear();
                    _shown.AddRange(View.GetVisibleColumnsList());
                    Grid.Columns.Clear();
                    bool fill = View.OptionsView.ColumnAutoWidth;
                    if (_hasSelector)
                    {
                        var cb = new DataGridViewCheckBoxColumn { Name = CheckboxSelectorField, HeaderText = "", Width = 30, ReadOnly = true, Resizable = DataGridViewTriState.False, SortMode = DataGridViewColumnSortMode.NotSortable, AutoSizeMode = DataGridViewAutoSizeColumnMode.None };
                        Grid.Columns.Add(cb);
                    }
                    foreach (var c in _shown)
                    {
                        DataGridViewColumn col;
                        var t = Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType;
                        if (t == typeof(bool) || (c.ColumnEdit != null && c.ColumnEdit.EditorTypeName == "CheckEdit"))
                            col = new DataGridViewCheckBoxColumn { ThreeState = t != typeof(bool) };
                        else if (c.ColumnEdit is RepositoryItemLookUpEditBase lk && lk.DataSource != null)
                            col = LookUpColumn(lk);
                        else col = new DataGridViewTextBoxColumn { ValueType = typeof(string) };
                        col.Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name;
                        col.HeaderText = c.Caption;
                        col.ToolTipText = c.ToolTip ?? "";
                        col.SortMode = DataGridViewColumnSortMode.Programmatic;
                        col.ReadOnly = IsReadOnlyColumn(c);
                        col.MinimumWidth = Math.Max(2, c.MinWidth);
                        col.Width = Math.Max(col.MinimumWidth, c.Width);
                        if (fill) { col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; col.FillWeight = Math.Max(1, c.Width); }
                        col.HeaderCell.SortGlyphDirection = c.SortOrder == Data.ColumnSortOrder.Ascending ? SortOrder.Ascending
                            : c.SortOrder == Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                        if (c.Fixed == FixedStyle.Left) col.Frozen = true;
                        Grid.Columns.Add(col);
                    }
                    Grid.ReadOnly = !View.OptionsBehavior.Editable || View.OptionsBehavior.ReadOnly;
                    Grid.MultiSelect = sel.MultiSelect && !_hasSelector;
                    Grid.SelectionMode = sel.MultiSelectMode == GridMultiSelectMode.CellSelect ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                    Grid.RowHeadersVisible = View.OptionsView.ShowIndicator;
                    Grid.RowHeadersWidth = Math.Max(4, View.IndicatorWidth > 0 ? View.IndicatorWidth : 24);
                    Grid.ColumnHeadersVisible = View.OptionsView.ShowColumnHeaders;
                    Grid.CellBorderStyle = View.OptionsView.ShowHorizontalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.Single;
                    _findPanel.Visible = View.IsFindPanelVisible;
                    _filterRow.Visible = View.OptionsView.ShowAutoFilterRow;
                    _footer.Visible = View.OptionsView.ShowFooter;
                    _footer.Height = View.FooterPanelHeight > 0 ? View.FooterPanelHeight : 24;
                    BuildFilterBoxes();
                    SetRowCount();
                }
                finally { _syncing--; }
                SyncFocus();
                SyncSelection();
            }

            /// <summary>A drop-down column for a look-up editor: its cells show and list the display texts (Mono's combo cell
            /// gives back the text it shows, and picks its first row when it has a data source); OnCellValuePushed stores the key.</summary>
            static DataGridViewColumn LookUpColumn(RepositoryItemLookUpEditBase lk)
            {
                var col = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                foreach (var r in ListDataHelper.GetList(lk.DataSource)) col.Items.Add(Convert.ToString(ListDataHelper.GetValue(r, lk.DisplayMember)));
                return col;
            }

            void SetRowCount()
            {
                _hasNewItemRow = View.AllowNewItemRow;
                int n = View.RowCount + (_hasNewItemRow ? 1 : 0);
                if (Grid.RowCount != n)
                {
                    if (n < Grid.RowCount && Grid.IsCurrentCellInEditMode) Grid.CancelEdit();
                    Grid.RowCount = n;
                }
            }

            public void OnDataChanged(bool rowsChanged)
            {
                if (rowsChanged)
                {
                    _syncing++;
                    try { SetRowCount(); } finally { _syncing--; }
                    SyncFocus();
                    SyncSelection();
                }
                Grid.Invalidate();
            }

            public void Invalidate() => Grid.Invalidate();

            /// <summary>Puts the display's current cell on the view's focused row and column.</summary>
            public void SyncFocus()
            {
                if (_syncing > 0) return;
                int h = View.FocusedRowHandle;
                int row = h == NewItemRowHandle ? (_hasNewItemRow ? View.RowCount : -1) : h;
                _syncing++;
                try
                {
                    if (row < 0 || row >= Grid.RowCount || Grid.Columns.Count == 0)
                    {
                        if (row < 0 && Grid.CurrentCell != null) Grid.CurrentCell = null;
                        return;
                    }
                    int col = DisplayIndexOf(View.FocusedColumn);
                    if (col < 0) col = Grid.CurrentCell != null ? Grid.CurrentCell.ColumnIndex : (_hasSelector && Grid.Columns.Count > 1 ? 1 : 0);
                    if (Grid.CurrentCell == null || Grid.CurrentCell.RowIndex != row || Grid.CurrentCell.ColumnIndex != col)
                        Grid.CurrentCell = Grid[col, row];
                }
                catch (InvalidOperationException) { }
                finally { _syncing--; }
            }

            public void SyncSelection()
            {
                if (_syncing > 0) return;
                _syncing++;
                try
                {
                    if (_hasSelector) { Grid.Invalidate(); return; }
                    if (!View.OptionsSelection.MultiSelect) return;
                    for (int i = 0; i < View.RowCount && i < Grid.RowCount; i++)
                    {
                        bool s = View.IsRowSelected(i);
                        if (Grid.Rows[i].Selected != s) Grid.Rows[i].Selected = s;
                    }
                }
                finally { _syncing--; }
            }

            public void EndCellEdit() { if (_syncing == 0 && Grid.IsCurrentCellInEditMode) Grid.EndEdit(); }
            // the row's refusal mark goes with the editor, also when Escape already closed the cell (a deleted row left it to the next)
            public void CancelCellEdit() { if (_syncing > 0) return; if (Grid.IsCurrentCellInEditMode) { _syncing++; try { Grid.CancelEdit(); Grid.EndEdit(); } finally { _syncing--; } } if (Grid.CurrentRow != null) Grid.CurrentRow.ErrorText = ""; }

            public void MakeRowVisible(int rowHandle)
            {
                if (rowHandle < 0 || rowHandle >= Grid.RowCount) return;
                int d = Grid.DisplayedRowCount(false);
                int top = Grid.FirstDisplayedScrollingRowIndex;
                if (rowHandle < top || rowHandle >= top + d) TopRowIndex = rowHandle;
            }

            public void BestFit(GridColumn only)
            {
                foreach (var c in only == null ? _shown.ToList() : new List<GridColumn> { only })
                {
                    int i = DisplayIndexOf(c);
                    if (i < 0) continue;
                    var col = Grid.Columns[i];
                    // the caption counts too (Mono's AllCells leaves the header out)
                    int w = Math.Max(col.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true),
                        TextRenderer.MeasureText(c.Caption ?? "", Grid.ColumnHeadersDefaultCellStyle.Font ?? Grid.Font).Width + 16);
                    c.Width = Math.Max(c.MinWidth, w);
                    if (col.AutoSizeMode == DataGridViewAutoSizeColumnMode.Fill) col.FillWeight = c.Width; else col.Width = c.Width;
                }
            }

            // -- cells --

            void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
            {
                var c = ColumnAt(e.ColumnIndex);
                if (c == null) return;
                if (c == _selectorColumn) { e.Value = View.IsRowSelected(e.RowIndex); return; }
                int h = RowToHandle(e.RowIndex);
                if (h == NewItemRowHandle) { e.Value = null; return; }
                var value = View.GetRowCellValue(h, c);
                if (Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                    e.Value = value == DBNull.Value ? null : value is bool ? value : (object)(value != null && Convert.ToBoolean(value));
                else e.Value = View.GetDisplayTextCore(View.GetDataSourceRowIndex(h), c, value);
            }

            void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
            {
                var c = ColumnAt(e.ColumnIndex);
                if (c == null || c == _selectorColumn) return;
                if (_postedByEditor) { _postedByEditor = false; return; }
                object value = e.Value;
                if (Grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn && c.ColumnEdit is RepositoryItemLookUpEditBase lk)
                {
                    // the drop-down gives back the text it shows: nothing picked, or the text shown before, leaves the cell as it is
                    var text = Convert.ToString(e.Value);
                    if (text.Length == 0 || text == View.GetRowCellDisplayText(RowToHandle(e.RowIndex), c)) return;
                    value = lk.GetKeyValueByDisplayText(text);
                }
                int h = NewRowFor(e.RowIndex);
                if (!View.IsValidRowHandle(h)) return;
                // a check box or drop-down: no text editor stands between, so the value goes straight to the row
                try { View.SetRowCellValue(h, c, value); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException) { }
            }

            /// <summary>A value entered in the new item row first makes the row (InitNewRow), as DevExpress does when
            /// typing starts there; returns the handle of the row the value goes to.</summary>
            int NewRowFor(int rowIndex)
            {
                if (RowToHandle(rowIndex) != NewItemRowHandle) return RowToHandle(rowIndex);
                _syncing++;
                try { View.AddNewRow(); } finally { _syncing--; }
                return View.FocusedRowHandle;
            }

            bool _postedByEditor;
            object _editStartValue;

            void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
            {
                if (_syncing > 0) return;
                var c = ColumnAt(e.ColumnIndex);
                if (c == null || c == _selectorColumn || !View.CanEditCell(c) || Grid.KeyOpensNoEditor) { e.Cancel = true; return; }
                int h = RowToHandle(e.RowIndex);
                View.SetFocusedColumnFromDisplay(c);
                if (View.ActiveEditor != null) View.HideEditorCore();
                if (!View.RaiseShowingEditor()) { e.Cancel = true; return; }
                _editStartValue = View.GetRowCellValue(h, c);
                View.OpenEditor(_editStartValue);
            }

            TextBox _editBox;
            string _editStartText;

            void OnEditBoxTextChanged(object sender, EventArgs e)
            {
                if (_syncing > 0 || !Grid.IsCurrentCellInEditMode || View.ActiveEditor == null || _editBox == null) return;
                var c = ColumnAt(Grid.CurrentCell?.ColumnIndex ?? -1);
                if (c == null || c == _selectorColumn) return;
                View.OnEditorValueChanging(ParseText(c, _editBox.Text, out _));
            }

            void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
            {
                if (_editBox != null) _editBox.TextChanged -= OnEditBoxTextChanged;
                _editBox = e.Control as TextBox;
                if (e.Control is TextBox tb)
                {
                    var c = ColumnAt(Grid.CurrentCell?.ColumnIndex ?? -1);
                    // the editor starts from the raw value, not the formatted text
                    if (c != null && c != _selectorColumn && !c.DisplayFormat.IsEmpty && _editStartValue != null && _editStartValue != DBNull.Value)
                        tb.Text = Convert.ToString(_editStartValue);
                    if (c?.ColumnEdit is RepositoryItemTextEdit te && te.MaxLength > 0) tb.MaxLength = te.MaxLength; else tb.MaxLength = 32767;
                    _editStartText = tb.Text;
                    tb.TextChanged += OnEditBoxTextChanged;
                }
            }

            void OnDirtyStateChanged(object sender, EventArgs e)
            {
                if (_syncing > 0 || !Grid.IsCurrentCellDirty) return;
                if (Grid.CurrentCell is DataGridViewCheckBoxCell) { Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); return; }
                if (Grid.CurrentCell is DataGridViewComboBoxCell) return;
            }

            object ParseText(GridColumn c, string text, out string error)
            {
                error = null;
                var t = c.ColumnType;
                if (t == typeof(object) || t == typeof(string)) return text;
                try { return ColumnView.ConvertValue(text, t, false); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
                { error = ex.Message; return text; }
            }

            void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
            {
                if (_syncing > 0 || !Grid.IsCurrentCellInEditMode) return;
                var c = ColumnAt(e.ColumnIndex);
                if (c == null || c == _selectorColumn || !(Grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn)) return;
                if (!Grid.IsCurrentCellDirty && Convert.ToString(e.FormattedValue) == _editStartText) return;
                var value = ParseText(c, Convert.ToString(e.FormattedValue), out var parseError);
                if (parseError != null) { Grid.Rows[e.RowIndex].ErrorText = parseError; e.Cancel = true; return; }
                NewRowFor(e.RowIndex);
                if (View.ActiveEditor == null) View.OpenEditor(View.GetRowCellValue(e.RowIndex, c));
                View.ActiveEditor.EditValue = value;
                View.ActiveEditor.IsModified = true;
                if (!View.PostEditorCore())
                {
                    Grid.Rows[e.RowIndex].ErrorText = View.LastEditorErrorText;
                    e.Cancel = true;
                    return;
                }
                Grid.Rows[e.RowIndex].ErrorText = "";
                _postedByEditor = true;
            }

            void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
            {
                _postedByEditor = false;
                if (View.ActiveEditor != null) View.HideEditorCore();
                Grid.InvalidateRow(e.RowIndex);
            }

            void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
            {
                var c = ColumnAt(e.ColumnIndex);
                if (c == null) return;
                int h = RowToHandle(e.RowIndex);
                var app = c.AppearanceCell;
                if (app.Options.UseBackColor) e.CellStyle.BackColor = app.BackColor;
                if (app.Options.UseForeColor) e.CellStyle.ForeColor = app.ForeColor;
                if (app.Options.UseFont) e.CellStyle.Font = app.Font;
                if (app.TextOptions.HAlignment != HorzAlignment.Default)
                    e.CellStyle.Alignment = app.TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
                        : app.TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
                if (_hasSelector && View.IsRowSelected(h)) e.CellStyle.BackColor = SystemColors.Highlight;
                if (_hasSelector && View.IsRowSelected(h)) e.CellStyle.ForeColor = SystemColors.HighlightText;
                if (View.HasRowCellStyle && h >= 0)
                {
                    var ra = new AppearanceObject();
                    View.RaiseRowStyle(new RowStyleEventArgs(h, ra));
                    if (c != _selectorColumn) View.RaiseRowCellStyle(new RowCellStyleEventArgs(h, c, ra));
                    if (ra.Options.UseBackColor) { e.CellStyle.BackColor = ra.BackColor; e.CellStyle.SelectionBackColor = ControlPaint.Dark(ra.BackColor, 0.1f); }
                    if (ra.Options.UseForeColor) { e.CellStyle.ForeColor = ra.ForeColor; e.CellStyle.SelectionForeColor = ra.ForeColor; }
                    if (ra.Options.UseFont) e.CellStyle.Font = ra.Font;
                }
                if (c != _selectorColumn)
                {
                    // other rows show no mark (a deleted row's mark stayed on the display row that took its place)
                    var err = h == View.FocusedRowHandle ? View.GetColumnError(c) : "";
                    Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = err.Length > 0 ? err : View.EditorErrorAt(h, c);
                }
            }

            void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
            {
                if (e.RowIndex < 0 && e.ColumnIndex >= 0)
                {
                    var c = ColumnAt(e.ColumnIndex);
                    if (c != null && c != _selectorColumn)
                    {
                        var hot = Grid.RectangleToScreen(e.CellBounds).Contains(Control.MousePosition);
                        var args = new ColumnHeaderCustomDrawEventArgs(e.Graphics, e.CellBounds, c.AppearanceHeader, c,
                            hot ? DevExpress.Utils.Drawing.ObjectState.Hot : DevExpress.Utils.Drawing.ObjectState.Normal);
                        View.RaiseCustomDrawColumnHeader(args);
                        e.Handled = args.Handled;
                    }
                    return;
                }
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || !View.HasCustomDrawCell) return;
                var col = ColumnAt(e.ColumnIndex);
                int h = RowToHandle(e.RowIndex);
                if (col == null || col == _selectorColumn || h < 0) return;
                var app = new AppearanceObject();
                var a = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, app, h, col, View.GetRowCellValue(h, col), Convert.ToString(e.FormattedValue));
                View.RaiseCustomDrawCell(a);
                if (a.Handled) { e.Handled = true; return; }
                if (app.Options.UseBackColor) e.CellStyle.BackColor = app.BackColor;
                if (app.Options.UseForeColor) e.CellStyle.ForeColor = app.ForeColor;
                if (a.DisplayText != Convert.ToString(e.FormattedValue))
                {
                    e.PaintBackground(e.ClipBounds, (Grid.Rows[e.RowIndex].Selected));
                    TextRenderer.DrawText(e.Graphics, a.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                    e.Handled = true;
                }
            }

            /// <summary>The editor buttons of a button-edit column (not its drop-down arrows), right-aligned in the cell.</summary>
            IEnumerable<(DevExpress.XtraEditors.Controls.EditorButton button, Rectangle bounds)> CellButtons(GridColumn c, Rectangle cell)
            {
                if (!(c?.ColumnEdit is RepositoryItemButtonEdit be)) yield break;
                int right = cell.Right - 1;
                foreach (DevExpress.XtraEditors.Controls.EditorButton b in be.Buttons)
                {
                    if (!b.Visible || b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo || b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown || b.Kind.ToString().StartsWith("Spin")) continue;
                    int w = b.Width > 0 ? b.Width : Math.Max(18, TextRenderer.MeasureText(b.Caption, Grid.Font).Width + 6);
                    right -= w;
                    yield return (b, new Rectangle(right, cell.Top + 1, w, cell.Height - 3));
                }
            }

            /// <summary>Draws the cell's editor buttons over the cell (after any custom draw).</summary>
            void OnCellButtonsPainting(object sender, DataGridViewCellPaintingEventArgs e)
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var buttons = CellButtons(ColumnAt(e.ColumnIndex), e.CellBounds).ToList();
                if (buttons.Count == 0) return;
                if (!e.Handled) e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                foreach (var (b, r) in buttons)
                {
                    ControlPaint.DrawButton(e.Graphics, r, b.Enabled ? ButtonState.Normal : ButtonState.Inactive);
                    TextRenderer.DrawText(e.Graphics, b.Caption.Length > 0 ? b.Caption : "…", Grid.Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
                }
                e.Handled = true;
            }

            void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
            {
                if (!Grid.RowHeadersVisible) return;
                int h = RowToHandle(e.RowIndex);
                var bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, Grid.RowHeadersWidth, e.RowBounds.Height);
                var info = new DevExpress.Utils.Drawing.IndicatorObjectInfoArgs(true, bounds);
                var args = new RowIndicatorCustomDrawEventArgs(e.Graphics, bounds, View.Appearance.Row, h, info);
                View.RaiseCustomDrawRowIndicator(args);
                if (args.Handled || string.IsNullOrEmpty(info.DisplayText)) return;
                var textBounds = new Rectangle(bounds.Left + 10, bounds.Top, Math.Max(1, bounds.Width - 12), bounds.Height);
                TextRenderer.DrawText(e.Graphics, info.DisplayText, Grid.RowHeadersDefaultCellStyle.Font ?? Grid.Font, textBounds, Color.Black,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
                if (Grid.RowHeadersWidth != Math.Max(4, View.IndicatorWidth > 0 ? View.IndicatorWidth : 24))
                    Grid.BeginInvoke((Action)(() => { if (!Grid.IsDisposed) Grid.RowHeadersWidth = Math.Max(4, View.IndicatorWidth > 0 ? View.IndicatorWidth : 24); }));
            }

            void OnGridPaint(object sender, PaintEventArgs e)
            {
                CheckTopRow();
                if (!View.HasEmptyForeground) return;
                var args = new CustomDrawEventArgs(e.Graphics, Grid.ClientRectangle, View.Appearance.Empty);
                View.RaiseCustomDrawEmptyForeground(args);
            }

            void CheckTopRow()
            {
                int top = Grid.FirstDisplayedScrollingRowIndex;
                if (top == _lastTopRow) return;
                _lastTopRow = top;
                View.RaiseTopRowChanged();
            }

            // -- focus and selection from the user --

            void OnCurrentCellChanged(object sender, EventArgs e)
            {
                if (_syncing > 0 || Grid.CurrentCell == null) return;
                var c = ColumnAt(Grid.CurrentCell.ColumnIndex);
                if (c != null && c != _selectorColumn) View.SetFocusedColumnFromDisplay(c);
                int h = RowToHandle(Grid.CurrentCell.RowIndex);
                bool moved;
                _syncing++;
                // leaving the row validates it (when the display did not already, through RowValidating)
                try { moved = View.SetFocusedRowCore(h, !_rowLeft, true); } finally { _syncing--; _rowLeft = false; }
                if (!moved) Grid.BeginInvoke((Action)SyncFocus);
            }

            bool _rowLeft;

            void OnRowValidating(object sender, DataGridViewCellCancelEventArgs e)
            {
                if (_syncing > 0) return;
                _syncing++;
                try { if (!View.LeaveRow()) e.Cancel = true; else _rowLeft = true; } finally { _syncing--; }
            }

            void OnSelectionChanged(object sender, EventArgs e)
            {
                if (_syncing > 0 || _hasSelector) return;
                var rows = Grid.SelectionMode == DataGridViewSelectionMode.FullRowSelect
                    ? Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                    : Grid.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.RowIndex).Distinct();
                var handles = rows.Where(i => i < View.RowCount).OrderBy(i => i).ToList();
                _syncing++;
                try { View.SetSelectionFromDisplay(handles); } finally { _syncing--; }
            }

            void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex < 0 || ColumnAt(e.ColumnIndex) != _selectorColumn) return;
                int h = RowToHandle(e.RowIndex);
                if (!View.IsValidRowHandle(h)) return;
                View.InvertRowSelection(h);
                Grid.InvalidateRow(e.RowIndex);
            }

            void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
                if (e.RowIndex < 0) return;
                int h = RowToHandle(e.RowIndex);
                var cellRect = Grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                var me = new MouseEventArgs(e.Button, e.Clicks, cellRect.Left + e.X + Grid.Left, cellRect.Top + e.Y + Grid.Top, e.Delta);
                var hi = CalcHitInfo(me.Location);
                View.RaiseRowClick(new RowClickEventArgs(me, h, hi));
                var c = ColumnAt(e.ColumnIndex);
                if (c != null) View.RaiseRowCellClick(new RowCellClickEventArgs(me, h, c, hi));
                // a click on a cell's editor button raises the repository item's ButtonClick
                var hit = CellButtons(c, cellRect).FirstOrDefault(t => t.bounds.Contains(cellRect.Left + e.X, cellRect.Top + e.Y));
                if (hit.button != null && hit.button.Enabled && e.Button == MouseButtons.Left)
                    ((RepositoryItemButtonEdit)c.ColumnEdit).RaiseButtonClick(View.ActiveEditor ?? (object)View, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(hit.button));
            }

            void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            {
                var c = ColumnAt(e.ColumnIndex);
                if (c == null || e.Button != MouseButtons.Left) return;
                if (c == _selectorColumn)
                {
                    if (View.SelectedRowsCount == View.RowCount && View.RowCount > 0) View.ClearSelection(); else View.SelectAll();
                    Grid.Invalidate();
                    return;
                }
                if (!View.OptionsCustomization.AllowSort || !c.OptionsColumn.AllowSort) return;
                var next = c.SortOrder == Data.ColumnSortOrder.Ascending ? Data.ColumnSortOrder.Descending : Data.ColumnSortOrder.Ascending;
                View.BeginUpdate();
                // A left click toggles this column between ascending and descending and clears
                // every other sort. There is no Shift+click to add a column to the sort and no
                // Ctrl+click to clear it, as DevExpress has.
                foreach (GridColumn other in View.Columns) if (other != c && other.SortOrder != Data.ColumnSortOrder.None) other.SortOrder = Data.ColumnSortOrder.None;
                c.SortIndex = 0;
                View.EndUpdate();
                c.SortOrder = next;
                RebuildColumns();
            }

            void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
            {
                var c = ColumnAt(e.Column.Index);
                if (_syncing == 0 && c != null && c != _selectorColumn && e.Column.AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) c.Width = e.Column.Width;
                PlaceFilterBoxes();
                if (_syncing == 0) View.RaiseColumnWidthChanged();
            }

            void OnMouseUp(object sender, MouseEventArgs e)
            {
                View.RaiseMouseUp(e);
                _owner.OnMouseUp(ToOwner(e));
                if (e.Button != MouseButtons.Right) return;
                var pt = new Point(e.X + Grid.Left, e.Y + Grid.Top);
                var hi = CalcHitInfo(pt);
                // Only the Column, Row and User menu types are raised here. DevExpress also raises
                // Group, Summary and AutoFilter menus for right-clicks on the group panel, the
                // footer and the auto filter row.
                var type = hi.InColumnPanel ? GridMenuType.Column : hi.InDataRow ? GridMenuType.Row : GridMenuType.User;
                View.RaisePopupMenuShowing(new PopupMenuShowingEventArgs(type, hi, pt));
            }

            public bool OnGridKey(Keys keyData)
            {
                var e = new KeyEventArgs(keyData);
                if (_owner.RaiseProcessGridKey(e)) return true;
                return false;
            }

            // -- hit test --

            public GridHitInfo CalcHitInfo(Point pt)
            {
                var hi = new GridHitInfo { HitPoint = pt, View = View };
                var p = new Point(pt.X - Grid.Left, pt.Y - Grid.Top);
                if (p.X < 0 || p.Y < 0 || p.X >= Grid.Width || p.Y >= Grid.Height) return hi;
                var ht = Grid.HitTest(p.X, p.Y);
                switch (ht.Type)
                {
                    case DataGridViewHitTestType.Cell:
                        hi.HitTest = GridHitTest.RowCell;
                        hi.RowHandle = RowToHandle(ht.RowIndex);
                        hi.Column = ColumnAt(ht.ColumnIndex);
                        break;
                    case DataGridViewHitTestType.ColumnHeader:
                        hi.HitTest = GridHitTest.Column;
                        hi.Column = ColumnAt(ht.ColumnIndex);
                        break;
                    case DataGridViewHitTestType.RowHeader:
                        hi.HitTest = GridHitTest.RowIndicator;
                        hi.RowHandle = RowToHandle(ht.RowIndex);
                        break;
                    case DataGridViewHitTestType.TopLeftHeader:
                        hi.HitTest = GridHitTest.ColumnPanel;
                        break;
                    case DataGridViewHitTestType.HorizontalScrollBar:
                        hi.HitTest = GridHitTest.HScrollBar;
                        break;
                    case DataGridViewHitTestType.VerticalScrollBar:
                        hi.HitTest = GridHitTest.VScrollBar;
                        break;
                    default:
                        hi.HitTest = Grid.ColumnHeadersVisible && p.Y < Grid.ColumnHeadersHeight ? GridHitTest.ColumnPanel : GridHitTest.EmptyRow;
                        break;
                }
                return hi;
            }

            // -- auto filter row --

            readonly List<TextBox> _filterBoxes = new List<TextBox>();

            /// <summary>
            /// The auto filter row here is a strip of text boxes above the rows, one per shown
            /// column, each passing its text to the view as it is typed. DevExpress draws the auto
            /// filter row as a row inside the grid with an editor in each cell.
            /// </summary>
            void BuildFilterBoxes()
            {
                foreach (var b in _filterBoxes) b.Dispose();
                _filterBoxes.Clear();
                _filterRow.Controls.Clear();
                if (!_filterRow.Visible) return;
                foreach (var c in _shown)
                {
                    var col = c;
                    var box = new TextBox { Text = View.GetAutoFilterText(col), Tag = col, BorderStyle = BorderStyle.FixedSingle };
                    box.TextChanged += (s, e) => View.SetAutoFilterText(col, box.Text);
                    _filterBoxes.Add(box);
                    _filterRow.Controls.Add(box);
                }
                PlaceFilterBoxes();
            }

            void PlaceFilterBoxes()
            {
                if (!_filterRow.Visible) return;
                foreach (var box in _filterBoxes)
                {
                    int i = DisplayIndexOf((GridColumn)box.Tag);
                    var r = i < 0 || i >= Grid.Columns.Count ? Rectangle.Empty : Grid.GetColumnDisplayRectangle(i, false);
                    if (r.Width <= 0) { box.Visible = false; continue; }
                    box.SetBounds(r.Left, 1, r.Width, 22);
                    box.Visible = true;
                }
            }
        }
    }

    /// <summary>The views of a grid (main view and level templates).</summary>
    public partial class ViewRepositoryCollection : CollectionBase, IEnumerable<BaseView>
    {
        readonly GridControl _grid;
        public ViewRepositoryCollection(GridControl grid) { _grid = grid; }
        public BaseView this[int index] => (BaseView)List[index];
        public int Add(BaseView view) => List.Add(view);
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        public bool Contains(BaseView view) => List.Contains(view);
        public void Remove(BaseView view) => List.Remove(view);
        protected override void OnInsertComplete(int index, object value) { var v = (BaseView)value; if (v.GridControl == null) v.GridControl = _grid; }
        IEnumerator<BaseView> IEnumerable<BaseView>.GetEnumerator() => InnerList.Cast<BaseView>().GetEnumerator();
    }

    /// <summary>A detail level: the view shown for the rows of a relation.</summary>
    public partial class GridLevelNode
    {
        public GridLevelNode() { Nodes = new GridLevelNodeCollection(this); }
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; } = "";
        public GridLevelNodeCollection Nodes { get; private set; }
        public GridLevelNode Parent { get; internal set; }
        public bool IsRootLevel { get; internal set; }
        public bool HasChildren => Nodes.Count > 0;
    }

    public partial class GridLevelNodeCollection : CollectionBase, IEnumerable<GridLevelNode>
    {
        readonly GridLevelNode _owner;
        public GridLevelNodeCollection(GridLevelNode owner) { _owner = owner; }
        public GridLevelNode this[int index] => (GridLevelNode)List[index];
        public GridLevelNode this[string relationName] => this.Cast<GridLevelNode>().FirstOrDefault(n => n.RelationName == relationName);
        public int Add(GridLevelNode node) { node.Parent = _owner; return List.Add(node); }
        public GridLevelNode Add(string relationName, BaseView template) { var n = new GridLevelNode { RelationName = relationName, LevelTemplate = template }; Add(n); return n; }
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        IEnumerator<GridLevelNode> IEnumerable<GridLevelNode>.GetEnumerator() => InnerList.Cast<GridLevelNode>().GetEnumerator();
    }

    /// <summary>The grid's record navigator (settings only).</summary>
    public partial class ControlNavigator
    {
        public Buttons Buttons { get; } = new Buttons();
        public string TextStringFormat { get; set; }
        public bool Visible { get; set; } = true;
    }

    public partial class Buttons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }

    public partial class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; }
    }

    /// <summary>A container that holds a grid (and can split it in two panes; here one pane).</summary>
    [ToolboxItem(true)]
    public partial class GridSplitContainer : Panel
    {
        GridControl _grid;
        public GridSplitContainer() { Panel1 = new Panel { Dock = DockStyle.Fill }; Controls.Add(Panel1); }
        /// <summary>The pane that holds the grid.</summary>
        public Panel Panel1 { get; private set; }
        public GridControl Grid
        {
            get => _grid;
            set
            {
                if (_grid == value) return;
                _grid = value;
                if (value != null && value.Parent != Panel1) { value.Dock = DockStyle.Fill; Panel1.Controls.Add(value); }
            }
        }
        public bool IsSplitViewVisible { get; private set; }
        public void Initialize() { if (_grid != null) _grid.Dock = DockStyle.Fill; }
        /// <summary>
        /// Only sets the flag; no second pane is shown. DevExpress's ShowSplitView splits the grid
        /// into two panes over the same data.
        /// </summary>
        public void ShowSplitView() => IsSplitViewVisible = true;
        public void HideSplitView() => IsSplitViewVisible = false;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
