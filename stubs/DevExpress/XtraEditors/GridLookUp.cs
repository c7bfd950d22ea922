// Stand-in for the DevExpress grid look-up editors (DevExpress.XtraEditors.GridLookUpEdit,
// SearchLookUpEdit, their repository items, the popup form and the search popup of
// DevExpress.XtraGrid.Editors): an editor whose drop-down is a
// grid over the data source; picking a row sets EditValue to its ValueMember and shows its
// DisplayMember; typed text filters the rows.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{

    /// <summary>Base of the grid look-ups: the popup grid, row picking and filtering by typed text.</summary>
    public partial class GridLookUpEditBase : LookUpEditBase
    {
        GridControl _popupGrid;
        bool _rowPicked;
        bool _filtering;

        public GridLookUpEditBase() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;

        /// <summary>The grid inside the drop-down (null until the drop-down was first shown).</summary>
        protected internal GridControl PopupGrid => _popupGrid;

        protected override PopupBaseForm CreatePopupForm() => new PopupGridLookUpEditForm(this);

        protected override Control CreatePopupControl()
        {
            _popupGrid = new GridControl { Dock = DockStyle.Fill };
            Properties.View.OptionsBehavior.Editable = false; // the drop-down's rows are picked, never edited (keys typed into it change no row)
            _popupGrid.MainView = Properties.View;
            HookPopupGrid(_popupGrid);
            return CreatePopupContent(_popupGrid);
        }

        protected virtual Control CreatePopupContent(GridControl grid) => grid;

        void HookPopupGrid(GridControl grid)
        {
            var view = Properties.View;
            view.RowClick += (s, e) =>
            {
                if (e.Button != MouseButtons.Left || e.RowHandle < 0 || IsMultiSelectPopup) return;
                view.FocusedRowHandle = e.RowHandle;
                PickFocusedRow();
            };
            grid.ProcessGridKey += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && !IsMultiSelectPopup) { PickFocusedRow(); e.Handled = true; }
                else if (e.KeyCode == Keys.Escape) { CancelPopup(); e.Handled = true; }
            };
        }

        bool IsMultiSelectPopup => Properties.View.OptionsSelection.MultiSelect
            && Properties.View.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        /// <summary>Takes the popup's focused row as the value and closes the drop-down.</summary>
        protected internal void PickFocusedRow()
        {
            if (!Properties.View.IsValidRowHandle(Properties.View.FocusedRowHandle)) return;
            _rowPicked = true;
            ClosePopup(PopupCloseMode.Normal);
        }

        protected override object GetPopupEditValue()
        {
            if (!_rowPicked) return EditValue;
            var row = Properties.View.GetFocusedRow();
            return row == null ? EditValue : Properties.GetRowKeyValue(row);
        }

        public override void ShowPopup()
        {
            Properties.EnsureViewBound();
            _rowPicked = false;
            base.ShowPopup();
        }

        protected override void OnPopupShown()
        {
            base.OnPopupShown();
            var view = Properties.View;
            if (!_filtering) SetFilterText("");
            int index = Properties.GetIndexByKeyValue(EditValue);
            if (index >= 0)
            {
                int handle = view.GetRowHandle(index);
                if (handle >= 0) view.FocusedRowHandle = handle;
            }
            if (Properties.BestFitMode != BestFitMode.None) view.BestFitColumns();
            if (Properties.PopupFormSize.Width <= 0 && Properties.PopupWidthMode == PopupWidthMode.ContentWidth && PopupForm != null && _popupGrid?.Presenter != null)
            {
                var g = _popupGrid.Presenter.Grid;
                int w = g.RowHeadersVisible ? g.RowHeadersWidth : 0;
                foreach (DataGridViewColumn c in g.Columns) w += c.Width;
                PopupForm.Width = Math.Max(PopupForm.Width, w + SystemInformation.VerticalScrollBarWidth + 8);
            }
        }

        public override void ClosePopup(PopupCloseMode mode)
        {
            base.ClosePopup(mode);
            _rowPicked = false;
            if (!IsPopupOpen) { Properties.View.ExternalRowFilter = null; Properties.View.RefreshData(); }
        }

        /// <summary>Filters the popup rows by the text: cells of the visible columns that start with (or contain) it.</summary>
        protected internal void SetFilterText(string text)
        {
            var view = Properties.View;
            if (string.IsNullOrEmpty(text)) view.ExternalRowFilter = null;
            else
            {
                bool startsWith = Properties.PopupFilterMode == PopupFilterMode.StartsWith;
                view.ExternalRowFilter = i => view.GetVisibleColumnsList().Any(c =>
                {
                    var v = view.GetListSourceRowCellValue(i, c);
                    var s = v == null || v == DBNull.Value ? "" : view.GetDisplayTextCore(i, c, v);
                    return startsWith ? s.StartsWith(text, StringComparison.CurrentCultureIgnoreCase)
                        : s.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
                });
            }
            view.RefreshData();
            if (view.RowCount > 0 && !view.IsValidRowHandle(view.FocusedRowHandle)) view.FocusedRowHandle = 0;
        }

        /// <summary>With the text editor off, a click on the text opens (or closes) the drop-down.</summary>
        protected override void HookInner(Control c)
        {
            base.HookInner(c);
            c.MouseUp += (s, e) =>
            {
                if (e.Button != MouseButtons.Left || Properties.TextEditStyle == TextEditStyles.Standard || Properties.ReadOnly || !Enabled) return;
                if (IsPopupOpen) ClosePopup(PopupCloseMode.Normal); else ShowPopup();
            };
            c.PreviewKeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && IsPopupOpen) e.IsInputKey = true; }; // the drop-down takes Enter, not the form's AcceptButton
        }

        /// <summary>Typing with the text editor on opens the drop-down (ImmediatePopup) and filters its rows.</summary>
        protected override void OnInnerTextChanged()
        {
            base.OnInnerTextChanged();
            if (InnerControl == null || !InnerControl.Focused || Properties.TextEditStyle != TextEditStyles.Standard) return;
            if (!IsPopupOpen && !Properties.ImmediatePopup) return;
            _filtering = true;
            try
            {
                if (!IsPopupOpen) ShowPopup();
                SetFilterText(InnerControl.Text);
            }
            finally { _filtering = false; }
            InnerControl.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (IsPopupOpen && !e.Handled)
            {
                var view = Properties.View;
                if (e.KeyCode == Keys.Down) { view.FocusedRowHandle = Math.Min(view.RowCount - 1, Math.Max(0, view.FocusedRowHandle + 1)); e.Handled = true; return; }
                if (e.KeyCode == Keys.Up) { view.FocusedRowHandle = Math.Max(0, view.FocusedRowHandle - 1); e.Handled = true; return; }
                if (e.KeyCode == Keys.Enter && !IsMultiSelectPopup && view.IsValidRowHandle(view.FocusedRowHandle)) { PickFocusedRow(); e.Handled = true; return; }
                if (e.KeyCode == Keys.Enter && !IsMultiSelectPopup) CancelPopup(); // no row matches the typed text: it goes to ProcessNewValue below
            }
            base.OnKeyDown(e);
        }

        /// <summary>Leaving the box (not into the drop-down) closes the drop-down opened by typing, so the typed text is taken.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (Properties.TextEditStyle == TextEditStyles.Standard && IsPopupOpen && !PopupForm.ContainsFocus) ClosePopup(PopupCloseMode.Immediate);
            base.OnLeave(e);
        }

        /// <summary>The data-source row of the current EditValue (a DataRowView for tables).</summary>
        public override object GetSelectedDataRow() => base.GetSelectedDataRow();
    }

    [ToolboxItem(true)]
    public partial class GridLookUpEdit : GridLookUpEditBase
    {
        public GridLookUpEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        public override string EditorTypeName => "GridLookUpEdit";
    }

    /// <summary>A grid look-up whose drop-down has its own search box over the grid.</summary>
    [ToolboxItem(true)]
    public partial class SearchLookUpEdit : GridLookUpEditBase
    {
        public SearchLookUpEdit() { }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
        public override string EditorTypeName => "SearchLookUpEdit";
        protected override Control CreatePopupContent(GridControl grid) => new SearchEditLookUpPopup(this, grid);

        /// <summary>Items added to the drop-down in the Popup event (a footer) are laid out, and the drop-down grows by their height.</summary>
        public override void ShowPopup()
        {
            base.ShowPopup();
            var content = PopupForm?.Controls.OfType<SearchEditLookUpPopup>().FirstOrDefault();
            if (content == null || !IsPopupOpen) return;
            if (Properties.PopupFormSize.Height <= 0) PopupForm.Height += content.FooterHeight;
            content.LayoutHost.PerformLayout();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        GridView _view;
        bool _viewBound;

        public RepositoryItemGridLookUpEditBase()
        {
            View = new GridView();
            TextEditStyle = TextEditStyles.DisableTextEditor;
        }

        protected override BaseEdit CreateEditorInstance() => new GridLookUpEditBase();

        /// <summary>The grid view of the drop-down (its columns are the columns shown).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridView View
        {
            get => _view;
            set
            {
                if (value == null || value == _view) return;
                _view = value;
                _viewBound = false;
                if (DataSource != null) EnsureViewBound();
            }
        }

        public BaseView PopupView
        {
            get => _view;
            set { if (value is GridView gv) View = gv; }
        }

        public override object DataSource
        {
            get => base.DataSource;
            set { base.DataSource = value; _viewBound = false; if (_view != null) EnsureViewBound(); }
        }

        internal void EnsureViewBound()
        {
            if (_viewBound || _view == null) return;
            _viewBound = true;
            _view.SetDataSource(DataSource, "");
        }

        /// <summary>The data-source row whose ValueMember equals the key (null when none).</summary>
        public object GetRowByKeyValue(object keyValue) => GetDataSourceRowByKeyValue(keyValue);

        internal object GetRowKeyValue(object row) =>
            ListDataHelper.GetValue(row, string.IsNullOrEmpty(ValueMember) ? DisplayMember : ValueMember);

        public bool ShowFooter { get; set; } = true;
        public new bool AutoComplete { get; set; } = true;
        public PopupFilterMode PopupFilterMode { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
        /// <summary>
        /// In this stub ShowAddNewButton is only stored and no drop-down code reads it, so no
        /// button appears; in DevExpress, turning it on for a search look-up adds an Add New button
        /// to the drop-down.
        /// </summary>
        public bool ShowAddNewButton { get; set; }
        public bool ShowClearButton2 { get; set; }
        public bool ShowLines { get; set; } = true;
        public bool AllowFocused2 { get; set; }
        public SearchMode SearchMode { get; set; }
        public int AutoSearchColumnIndex { get; set; }
        public bool ImmediatePopup2 { get; set; }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemGridLookUpEditBase g)
            {
                _view = g._view;
                _viewBound = g._viewBound;
                ShowFooter = g.ShowFooter; AutoComplete = g.AutoComplete; PopupFilterMode = g.PopupFilterMode;
                // Assign here copies the view reference and five settings, and every other setting
                // (ShowAddNewButton, SearchMode, ImmediatePopup2 and the rest) keeps this item's
                // value; DevExpress's Assign copies all the item's settings.
                BestFitMode = g.BestFitMode; PopupWidthMode = g.PopupWidthMode;
            }
        }
    }

    public partial class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public RepositoryItemGridLookUpEdit() { }
        protected override BaseEdit CreateEditorInstance() => new GridLookUpEdit();
        public override string EditorTypeName => "GridLookUpEdit";
    }

    public partial class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public RepositoryItemSearchLookUpEdit() { TextEditStyle = TextEditStyles.DisableTextEditor; }
        protected override BaseEdit CreateEditorInstance() => new SearchLookUpEdit();
        public override string EditorTypeName => "SearchLookUpEdit";
        /// <summary>
        /// This stub stores ShowClearButtonInPopup, but SearchEditLookUpPopup always creates its
        /// Clear button and never reads the setting; in DevExpress, setting it to false hides that
        /// button.
        /// </summary>
        public bool ShowClearButtonInPopup { get; set; } = true;
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>The drop-down window of a grid look-up; it opens without taking the focus from the typed text.</summary>
    public partial class PopupGridLookUpEditForm : PopupBaseForm
    {
        public PopupGridLookUpEditForm(PopupBaseEdit ownerEdit) : base(ownerEdit) { }
        protected override bool ShowWithoutActivation => true;
    }
}

namespace DevExpress.XtraGrid.Editors
{
    using DevExpress.XtraEditors;

    /// <summary>The content of a search look-up's drop-down: the search box ("teFind"), Find/Clear buttons and the grid.</summary>
    public partial class SearchEditLookUpPopup : UserControl
    {
        readonly GridLookUpEditBase _owner;
        readonly TextEdit _find;

        public SearchEditLookUpPopup(GridLookUpEditBase owner, GridControl grid)
        {
            _owner = owner;
            Grid = grid;
            _find = new TextEdit { Name = "teFind", Dock = DockStyle.Fill };
            var btFind = new SimpleButton { Name = "btFind", Text = "Find", Width = 60, Dock = DockStyle.Right };
            var btClear = new SimpleButton { Name = "btClear", Text = "Clear", Width = 60, Dock = DockStyle.Right };
            btClear.Click += (s, e) => _find.EditValue = null;
            btFind.Click += (s, e) => ApplyFind();
            _find.EditValueChanged += (s, e) => ApplyFind();
            _find.KeyDown += (s, e) =>
            {
                var view = owner.Properties.View;
                if (e.KeyCode == Keys.Down) { view.FocusedRowHandle = Math.Min(view.RowCount - 1, Math.Max(0, view.FocusedRowHandle + 1)); e.Handled = true; }
                else if (e.KeyCode == Keys.Up) { view.FocusedRowHandle = Math.Max(0, view.FocusedRowHandle - 1); e.Handled = true; }
                else if (e.KeyCode == Keys.Enter) { owner.PickFocusedRow(); e.Handled = true; }
            };
            LayoutHost = CreateLayout(_find, btFind, btClear, grid);
            LayoutHost.Dock = DockStyle.Fill;
            Controls.Add(LayoutHost);
        }

        /// <summary>The control that lays the search box, buttons and grid out.</summary>
        internal Control LayoutHost { get; private set; }
        public GridControl Grid { get; private set; }

        /// <summary>The text in the search box.</summary>
        public string FindText
        {
            get => Convert.ToString(_find.EditValue) ?? "";
            set => _find.EditValue = value;
        }

        void ApplyFind()
        {
            // the view is asked again for each row (CustomRowFilter handlers read FindText)
            var view = _owner.Properties.View;
            view.ApplyFindFilter(FindText);
            if (view.RowCount > 0 && !view.IsValidRowHandle(view.FocusedRowHandle)) view.FocusedRowHandle = 0;
        }
    }
}

namespace DevExpress.XtraGrid.Editors
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;

    public partial class SearchEditLookUpPopup
    {
        /// <summary>A layout with the search row on top, the grid below and any added items (a footer) at the bottom.</summary>
        static Control CreateLayout(TextEdit find, Control btFind, Control btClear, GridControl grid)
        {
            var lc = new LayoutControl { Name = "layoutControl" };
            lc.Root.AddItem("", find).Name = "lciFind";
            lc.Root.AddItem("", btFind).Name = "lciFindButton";
            lc.Root.AddItem("", btClear).Name = "lciClear";
            lc.Root.AddItem("", grid).Name = "lciGrid";
            bool arranging = false;
            lc.Layout += (s, e) =>
            {
                if (arranging) return;
                arranging = true;
                try { Arrange(lc, find, btFind, btClear, grid); } finally { arranging = false; }
            };
            return lc;
        }

        static void Arrange(LayoutControl lc, Control find, Control btFind, Control btClear, GridControl grid)
        {
            int w = Math.Max(1, lc.ClientSize.Width), h = Math.Max(1, lc.ClientSize.Height);
            lc.Root.Size = new Size(w, h);
            BaseLayoutItem iFind = lc.GetItemByControl(find), iBtFind = lc.GetItemByControl(btFind), iClear = lc.GetItemByControl(btClear), iGrid = lc.GetItemByControl(grid);
            const int row = 28, bw = 64;
            int right = w;
            foreach (var b in new[] { iClear, iBtFind })
            {
                if (b == null || !b.Visible) continue;
                b.Location = new Point(right - bw, 0); b.Size = new Size(bw, row); right -= bw;
            }
            if (iFind != null) { iFind.Location = new Point(0, 0); iFind.Size = new Size(Math.Max(1, right), row); }
            int bottom = h;
            foreach (var item in lc.Root.Items.Reverse())
            {
                if (item == iFind || item == iBtFind || item == iClear || item == iGrid || !item.Visible) continue;
                int ih = item.MinSize.Height > 0 ? item.MinSize.Height : 30;
                bottom -= ih;
                item.Location = new Point(0, bottom); item.Size = new Size(w, ih);
            }
            if (iGrid != null) { iGrid.Location = new Point(0, row); iGrid.Size = new Size(w, Math.Max(20, bottom - row)); }
        }

        /// <summary>The height of the items below the grid (a footer the owner added).</summary>
        internal int FooterHeight => ((LayoutControl)LayoutHost).Root.Items
            .Where(i => i.Visible && !(i is LayoutControlItem li && (li.Control == _find || li.Control == Grid || li.Control?.Name == "btFind" || li.Control?.Name == "btClear")))
            .Sum(i => i.MinSize.Height > 0 ? i.MinSize.Height : 30);
    }
}
