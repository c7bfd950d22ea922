/*
 * Turns a DevExpress search lookup editor into a multi-select picker. It keeps its own
 * case-insensitive set of selected key strings, separate from the grid, and writes that set into
 * Text, Tag and EditValue as comma-joined strings. Data comes in through BindData, which removes
 * duplicate keys and builds a key-to-display map; selections come from SetData or from checkbox
 * clicks in the grid. Each time the popup opens, it hooks the grid events, swaps the built-in
 * clear button for a footer with a count label and OK/Clear buttons, and re-checks rows whose keys
 * are in the set. Closing writes the set back to the editor.
 */
using System; 
using System.Collections; 
using System.Collections.Generic; 
using System.ComponentModel; 
using System.Drawing; 
using System.Linq; 
using System.Reflection; 
using System.Security.Policy; 
using System.Windows.Forms; 
using DevExpress.Data; 
using DevExpress.Utils; 
using DevExpress.XtraEditors; 
using DevExpress.XtraEditors.Controls; 
using DevExpress.XtraEditors.Popup; 
using DevExpress.XtraGrid; 
using DevExpress.XtraGrid.Columns; 
using DevExpress.XtraGrid.Editors; 
using DevExpress.XtraGrid.Views.Base; 
using DevExpress.XtraGrid.Views.Grid; 
using DevExpress.XtraGrid.Views.Grid.ViewInfo; 
using DevExpress.XtraLayout; 
using DevExpress.XtraLayout.Utils;
using CollectionChangeAction = System.ComponentModel.CollectionChangeAction;

namespace GlobalControl
{
    [ToolboxItem(true)]
    [Description("DevExpress 自定义 SearchGridLookUpEdit 控件")]
    public class CustomSearchGridLookUpEdit : SearchLookUpEdit
    {
        /// <summary>
        /// The same separator joins both the keys in EditValue/Tag and the display names in Text,
        /// and every internal caller passes this constant.
        /// </summary>
        private const string DefaultSeparator = ",";

        /// <summary>
        /// Popup fires on every open, so this flag keeps the grid handlers from being subscribed
        /// more than once.
        /// </summary>
        private bool _viewEventsBound;
        private bool _popupControlsInitialized;
        /// <summary>
        /// Set while RestoreSelection rewrites the grid selection, so View_SelectionChanged ignores
        /// those programmatic events and does not add or remove keys.
        /// </summary>
        private bool _isRestoringSelection;

        /// <summary>
        /// The popup's search box, kept so that its EditValueChanged handler can be detached later
        /// and is not bound twice to the same instance.
        /// </summary>
        private BaseEdit _findEditor;
        private bool _findEditorEventBound;

        /// <summary>
        /// Holds the selection as strings compared without case, so "a1" and "A1" count as one key.
        /// It is kept apart from grid selection, so a key stays selected while its row is hidden by
        /// a search.
        /// </summary>
        private readonly HashSet<string> _selectedKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Maps each key string to its display text; it is filled only by BuildKeyDisplayMap. Keys
        /// missing from this map are dropped from the displayed text.
        /// </summary>
        private readonly Dictionary<string, string> _keyDisplayMap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// One label instance is reused: it is placed in the footer once, and its count text is
        /// rewritten after each selection change.
        /// </summary>
        private readonly LabelControl _selectionResult = new LabelControl();

        public CustomSearchGridLookUpEdit()
        {
            InitProperties();
            InitEvents();
        }

        private void InitProperties()
        {
            Properties.NullText = "请选择...";
            Properties.ImmediatePopup = true;
            Properties.ShowClearButton = true;
            Properties.TextEditStyle = TextEditStyles.Standard;
            Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            Properties.BestFitMode = BestFitMode.BestFitResizePopup;
            Properties.PopupWidthMode = PopupWidthMode.ContentWidth;

            InitGridView();
        }

        private void InitGridView()
        {
            var gridView = Properties.View;
            if (gridView == null)
            {
                return;
            }

            gridView.OptionsView.ColumnAutoWidth = true;
            gridView.OptionsView.ShowIndicator = true;
            // The checkbox column this mode adds is the one IsUserClickingSelectAll hit-tests by
            // its built-in field name.
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
        }

        private void InitEvents()
        {
            // Replaces the editor's closed-state text with the joined display names of the
            // selected keys.
            Properties.CustomDisplayText += Properties_CustomDisplayText;
            Popup += CustomSearchGridLookUpEdit_Popup;
            Closed += CustomSearchGridLookUpEdit_Closed;
        }

        private void AttachViewEvents()
        {
            if (_viewEventsBound)
            {
                return;
            }

            var gridView = Properties.View;
            if (gridView == null)
            {
                return;
            }

            // The custom row filter replaces the built-in find logic with a substring match over
            // several columns.
            gridView.CustomRowFilter += View_CustomRowFilter;
            gridView.SelectionChanged += View_SelectionChanged;

            _viewEventsBound = true;
        }

        private void DetachViewEvents()
        {
            if (!_viewEventsBound)
            {
                return;
            }

            var gridView = Properties.View;
            if (gridView == null)
            {
                return;
            }

            gridView.CustomRowFilter -= View_CustomRowFilter;
            gridView.SelectionChanged -= View_SelectionChanged;

            _viewEventsBound = false;
        }

        private void Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // While the popup is open, or in the designer, the built-in display text is left
            // untouched.
            if (DesignMode || IsPopupOpen)
            {
                return;
            }

            if (_selectedKeys.Count == 0)
            {
                e.DisplayText = string.Empty;
                return;
            }

            // Example: keys {"1","3"} with the map 1→"Apple" and 3→"Pear" display as "Apple,Pear".
            e.DisplayText = GetDisplayText(DefaultSeparator);
        }

        private void CustomSearchGridLookUpEdit_Popup(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Handlers are attached first so that later user clicks are tracked. Selection is
            // restored last, after the footer and search box are set up, under the restoring flag
            // so it does not feed back into the key set.
            AttachViewEvents();
            SetupPopupControls();
            RestoreSelection();
        }

        private void CustomSearchGridLookUpEdit_Closed(object sender, ClosedEventArgs e)
        {
            // Any close, by OK, Escape or otherwise, commits the current key set to the editor.
            UpdateEditorValue(DefaultSeparator);
        }

        private void View_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // The search text is read from the popup on every row, so the filter always follows
            // what is currently typed.
            var popup = PopupForm?.Controls?.OfType<SearchEditLookUpPopup>().FirstOrDefault();
            var findText = popup?.FindText?.Trim() ?? string.Empty;

            // Blank search text shows every row.
            if (string.IsNullOrWhiteSpace(findText))
            {
                e.Visible = true;
                e.Handled = true;
                return;
            }

            var gridView = Properties.View;
            var searchColumns = GetSearchColumns();
            bool matched = false;

            foreach (var fieldName in searchColumns)
            {
                // Uses the data-source row index rather than a visible row handle. Matching is a
                // case-insensitive substring test, so "app" matches both "Apple" and "Pineapple".
                var cellText = gridView.GetListSourceRowCellValue(e.ListSourceRow, fieldName)?.ToString() ?? string.Empty;
                if (cellText.IndexOf(findText, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    matched = true;
                    break;
                }
            }

            e.Visible = matched;
            e.Handled = true;
        }

        private void View_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_isRestoringSelection)
            {
                return;
            }

            var gridView = Properties.View;
            if (gridView == null)
            {
                return;
            }

            // Add and Remove carry a single row handle in ControllerRow. Bulk changes arrive as
            // Refresh, and those are acted on only when the mouse is over the checkbox column
            // header.
            switch (e.Action)
            {
                case CollectionChangeAction.Add:
                    AddKeyFromRowHandle(e.ControllerRow);
                    break;

                case CollectionChangeAction.Remove:
                    RemoveKeyFromRowHandle(e.ControllerRow);
                    break;

                case CollectionChangeAction.Refresh:
                    // If the header click left no rows selected, the whole key set is cleared,
                    // including keys of rows hidden by the search. Otherwise each selected row's
                    // key is added and no key is removed.
                    if (IsUserClickingSelectAll() && gridView.SelectedRowsCount == 0)
                    {
                        _selectedKeys.Clear();
                    }
                    else if (IsUserClickingSelectAll() && gridView.SelectedRowsCount > 0)
                    {
                        foreach (var rowHandle in gridView.GetSelectedRows())
                        {
                            AddKeyFromRowHandle(rowHandle);
                        }
                    }
                    break;
            }

            // The editor value and count label are refreshed on every user selection change, even
            // while the popup is still open.
            UpdateEditorValue(DefaultSeparator);
            _selectionResult.Text = $"已选择 {_selectedKeys.Count} 个项目";
        }

        private void FindEditor_EditValueChanged(object sender, EventArgs e)
        {
            // BeginInvoke delays the work until after the current message, so the new search text
            // has been processed before the visible rows are re-checked from the key set.
            BeginInvoke((Action)(() =>
            {
                // The popup may have closed before the deferred call runs.
                if (!IsPopupOpen)
                {
                    return;
                }

                RestoreSelection();
                _selectionResult.Text = $"已选择 {_selectedKeys.Count} 个项目";
            }));
        }

        /// <summary>
        /// Builds a list of field names with no duplicates (ignoring case): ValueMember,
        /// DisplayMember, then each visible column's field. For example, value "Id", display "Name"
        /// and visible columns Id and Code give Id, Name, Code.
        /// </summary>
        private List<string> GetSearchColumns()
        {
            var fields = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            if (!string.IsNullOrWhiteSpace(Properties.ValueMember))
            {
                fields.Add(Properties.ValueMember);
            }

            if (!string.IsNullOrWhiteSpace(Properties.DisplayMember))
            {
                fields.Add(Properties.DisplayMember);
            }

            foreach (GridColumn col in Properties.View.Columns)
            {
                if (col.Visible && !string.IsNullOrWhiteSpace(col.FieldName))
                {
                    fields.Add(col.FieldName);
                }
            }

            return fields.ToList();
        }

        /// <summary>
        /// Finds the popup's layout control, hides the built-in "btClear" item, and inserts a
        /// custom footer in the same group as that button.
        /// </summary>
        private void SetupPopupControls()
        {
            var popup = PopupForm?.Controls?.OfType<SearchEditLookUpPopup>().FirstOrDefault();
            var popupParent = popup?.Controls?.OfType<LayoutControl>().FirstOrDefault();
            if (popup == null || popupParent == null)
            {
                return;
            }

            _selectionResult.Text = $"已选择 {_selectedKeys.Count} 个项目";
            // The search box is bound before the layout checks below, so a missing clear button
            // does not stop search handling.
            BindFindEditor(popup);

            var clearButton = popupParent.Controls.OfType<Control>()
                .FirstOrDefault(c => c.Name == "btClear");

            var targetItem = clearButton == null ? null : popupParent.GetItemByControl(clearButton);
            // Without a layout item for the built-in clear button, no footer is added.
            if (targetItem == null)
            {
                return;
            }

            targetItem.Visibility = LayoutVisibility.Never;
            clearButton.Visible = false;

            // A footer added on an earlier open is detected by name, so repeated opens do not
            // stack extra footers.
            if (popupParent.Controls.OfType<Control>()
                .FirstOrDefault(c => c.Name == "customFooterContainer") != null)
            {
                return;
            }

            var footerContainer = CreateFooterControl();
            footerContainer.Name = "customFooterContainer";
            popupParent.Controls.Add(footerContainer);

            // The new item is created in the clear button's group. Its height is fixed at 68, the
            // footer table's 28 + 36 rows; the minimum width is 200 and a zero maximum leaves the
            // width unconstrained.
            var footerItem = (LayoutControlItem)targetItem.Owner.CreateLayoutItem(targetItem.Parent);
            footerItem.TextVisible = false;
            footerItem.Control = footerContainer;
            footerItem.SizeConstraintsType = SizeConstraintsType.Custom;
            footerItem.MinSize = new Size(200, 68);
            footerItem.MaxSize = new Size(0, 68);
            footerItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);

            targetItem.Parent.Add(footerItem);
        }

        /// <summary>
        /// Builds a two-by-two table: row 0 holds the count label across both columns, and row 1,
        /// column 1 holds the OK and Clear buttons, pushed right because column 0 takes all the
        /// spare width.
        /// </summary>
        private Control CreateFooterControl()
        {
            var container = new PanelControl
            {
                Name = "customFooterContainer",
                BorderStyle = BorderStyles.NoBorder,
                Dock = DockStyle.Fill
            };

            var table = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 2,
                RowCount = 2,
                Margin = System.Windows.Forms.Padding.Empty,
                Padding = System.Windows.Forms.Padding.Empty
            };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 28));
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 36));

            _selectionResult.AutoSizeMode = LabelAutoSizeMode.Horizontal;
            _selectionResult.Dock = DockStyle.Fill;
            _selectionResult.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            _selectionResult.Appearance.TextOptions.VAlignment = VertAlignment.Center;
            _selectionResult.Text = $"已选择 {_selectedKeys.Count} 个项目";

            table.SetColumnSpan(_selectionResult, 2);
            table.Controls.Add(_selectionResult, 0, 0);

            var actionHost = new Panel
            {
                Dock = DockStyle.Fill,
                Margin = System.Windows.Forms.Padding.Empty,
                Padding = System.Windows.Forms.Padding.Empty
            };

            var buttonFlow = new FlowLayoutPanel
            {
                Dock = DockStyle.Right,
                FlowDirection = FlowDirection.LeftToRight,
                WrapContents = false,
                AutoSize = true,
                Margin = System.Windows.Forms.Padding.Empty,
                Padding = System.Windows.Forms.Padding.Empty
            };

            var okButton = new SimpleButton
            {
                Name = "btOK",
                Text = "确定",
                Width = 90,
                Height = 30
            };
            // OK only closes the popup; the Closed handler then commits the selection.
            okButton.Click += (s, e) =>
            {
                ClosePopup();
            };

            var clearButton = new SimpleButton
            {
                Name = "btClearCustom",
                Text = "清空",
                Width = 90,
                Height = 30
            };
            // Empties the key set and the editor before clearing the grid. The grid events this
            // raises do not re-add keys, because the mouse is over the button, not the checkbox
            // header.
            clearButton.Click += (s, e) =>
            {
                ClearSelectionState();
                Properties.View?.ClearSelection();
                _selectionResult.Text = "已选择 0 个项目";
            };

            buttonFlow.Controls.Add(okButton);
            buttonFlow.Controls.Add(clearButton);
            actionHost.Controls.Add(buttonFlow);

            table.Controls.Add(actionHost, 1, 1);
            container.Controls.Add(table);

            return container;
        }

        /// <summary>
        /// Rebinds only when a different search box instance is found, after first unhooking the
        /// previous one.
        /// </summary>
        private void BindFindEditor(SearchEditLookUpPopup popup)
        {
            var findEditor = FindSearchEditor(popup);
            if (findEditor == null)
            {
                return;
            }

            if (ReferenceEquals(_findEditor, findEditor) && _findEditorEventBound)
            {
                return;
            }

            if (_findEditor != null && _findEditorEventBound)
            {
                _findEditor.EditValueChanged -= FindEditor_EditValueChanged;
                _findEditorEventBound = false;
            }

            _findEditor = findEditor;
            _findEditor.EditValueChanged += FindEditor_EditValueChanged;
            _findEditorEventBound = true;
        }

        /// <summary>
        /// Walks the popup depth-first and returns the first editor whose name contains "find",
        /// ignoring case, or null if none is found.
        /// </summary>
        private BaseEdit FindSearchEditor(Control root)
        {
            foreach (var c in EnumerateControls(root))
            {
                if (c is BaseEdit edit)
                {
                    var name = edit.Name ?? string.Empty;
                    if (name.IndexOf("find", StringComparison.OrdinalIgnoreCase) >= 0 ||
                        name.IndexOf("teFind", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        return edit;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Yields controls lazily in pre-order: each child comes before its own descendants.
        /// </summary>
        private IEnumerable<Control> EnumerateControls(Control root)
        {
            if (root == null)
            {
                yield break;
            }

            foreach (Control child in root.Controls)
            {
                yield return child;

                foreach (var nested in EnumerateControls(child))
                {
                    yield return nested;
                }
            }
        }

        /// <summary>
        /// Rebuilds grid checks from the key set for rows 0 to RowCount-1, which are the rows left
        /// after filtering. Hidden rows stay unchecked but keep their keys.
        /// </summary>
        private void RestoreSelection()
        {
            var gridView = Properties.View;
            if (gridView == null)
            {
                return;
            }

            // The flag and the selection batch are always released in finally, including on the
            // early return for an empty set and on exceptions.
            _isRestoringSelection = true;
            gridView.BeginSelection();

            try
            {
                gridView.ClearSelection();

                // An empty set leaves every row unchecked.
                if (_selectedKeys.Count == 0)
                {
                    return;
                }

                for (int i = 0; i < gridView.RowCount; i++)
                {
                    var value = gridView.GetRowCellValue(i, Properties.ValueMember);
                    if (value == null)
                    {
                        continue;
                    }

                    var key = Convert.ToString(value);
                    if (!string.IsNullOrWhiteSpace(key) && _selectedKeys.Contains(key))
                    {
                        gridView.SelectRow(i);
                    }
                }
            }
            finally
            {
                gridView.EndSelection();
                _isRestoringSelection = false;
            }
        }

        private void AddKeyFromRowHandle(int rowHandle)
        {
            var gridView = Properties.View;
            // Negative handles are not data rows, so they contribute no key.
            if (gridView == null || rowHandle < 0)
            {
                return;
            }

            var value = gridView.GetRowCellValue(rowHandle, Properties.ValueMember);
            if (value == null)
            {
                return;
            }

            var key = Convert.ToString(value);
            if (!string.IsNullOrWhiteSpace(key))
            {
                _selectedKeys.Add(key);
            }
        }

        private void RemoveKeyFromRowHandle(int rowHandle)
        {
            var gridView = Properties.View;
            if (gridView == null || rowHandle < 0)
            {
                return;
            }

            var value = gridView.GetRowCellValue(rowHandle, Properties.ValueMember);
            if (value == null)
            {
                return;
            }

            var key = Convert.ToString(value);
            if (!string.IsNullOrWhiteSpace(key))
            {
                _selectedKeys.Remove(key);
            }
        }

        /// <summary>
        /// Hit-tests the current mouse position on the grid and returns true only when it is over
        /// the header of the built-in checkbox selector column.
        /// </summary>
        private bool IsUserClickingSelectAll()
        {
            var gridView = Properties.View;
            if (gridView?.GridControl == null || !gridView.GridControl.Visible)
            {
                return false;
            }

            var point = gridView.GridControl.PointToClient(Control.MousePosition);
            GridHitInfo info = gridView.CalcHitInfo(point);
            return info.InColumnPanel && info.Column != null &&
                   string.Equals(info.Column.FieldName, "DX$CheckboxSelectorColumn", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Clears only the key set and the editor value; callers clear the grid selection and label
        /// themselves.
        /// </summary>
        private void ClearSelectionState()
        {
            _selectedKeys.Clear();
            UpdateEditorValue(DefaultSeparator);
        }

        /// <summary>
        /// Writes display names to Text and keys to both Tag and EditValue. Example: keys {"1","3"}
        /// give EditValue "1,3" and Text "Apple,Pear". Key order follows HashSet enumeration, not
        /// data order.
        /// </summary>
        private void UpdateEditorValue(string separator)
        {
            if (_selectedKeys.Count == 0)
            {
                // With nothing selected, Tag, Text and EditValue all become null.
                Tag = null;
                Text = null;
                EditValue = null;
                return;
            }

            var displayText = GetDisplayText(separator);
            var codeValue = string.Join(separator, _selectedKeys);

            Text = displayText;
            Tag = codeValue;
            EditValue = codeValue;
        }

        private string GetDisplayText(string separator)
        {
            if (_selectedKeys.Count == 0)
            {
                return string.Empty;
            }

            var displayTexts = new List<string>();

            // First pass: walks the bound data in order, reading each item's key through
            // reflection on ValueMember, so names appear in data order. Only selected keys that
            // also have an entry in the map are included.
            if (Properties.DataSource is IEnumerable dataList &&
                !string.IsNullOrWhiteSpace(Properties.ValueMember))
            {
                foreach (var item in dataList)
                {
                    if (item == null)
                    {
                        continue;
                    }

                    var valueProp = item.GetType().GetProperty(Properties.ValueMember);
                    if (valueProp == null)
                    {
                        continue;
                    }

                    var key = Convert.ToString(valueProp.GetValue(item, null));
                    if (string.IsNullOrWhiteSpace(key) || !_selectedKeys.Contains(key))
                    {
                        continue;
                    }

                    if (_keyDisplayMap.TryGetValue(key, out var display))
                    {
                        displayTexts.Add(display);
                    }
                }
            }

            // Fallback when the data source is not enumerable or no item matched: uses set order
            // and keeps only keys with a non-blank mapped name.
            if (displayTexts.Count == 0)
            {
                displayTexts = _selectedKeys
                    .Select(k => _keyDisplayMap.TryGetValue(k, out var d) ? d : null)
                    .Where(t => !string.IsNullOrWhiteSpace(t))
                    .ToList();
            }

            return string.Join(separator, displayTexts);
        }

        /// <summary>
        /// Rebuilds the map from scratch. Items with null or blank keys are skipped, a later
        /// duplicate key overwrites an earlier one, and a null display becomes an empty string.
        /// </summary>
        private void BuildKeyDisplayMap<T>(List<T> list, string valueMember, string displayMember)
        {
            _keyDisplayMap.Clear();

            if (list == null || list.Count == 0)
            {
                return;
            }

            var valueProp = typeof(T).GetProperty(valueMember);
            var displayProp = typeof(T).GetProperty(displayMember);
            if (valueProp == null || displayProp == null)
            {
                return;
            }

            foreach (var item in list)
            {
                var key = valueProp.GetValue(item, null);
                if (key == null)
                {
                    continue;
                }

                var keyText = Convert.ToString(key);
                if (string.IsNullOrWhiteSpace(keyText))
                {
                    continue;
                }

                var displayText = Convert.ToString(displayProp.GetValue(item, null)) ?? string.Empty;
                _keyDisplayMap[keyText] = displayText;
            }
        }

        #region 对外方法

        /// <summary>
        /// Binds a typed list and reconfigures the grid. A null list clears the data, map,
        /// selection and editor. If either member is not a property of T, it throws
        /// ArgumentException. The current selection is kept and re-rendered against the new map.
        /// </summary>
        public void BindData<T>(List<T> dataSource, string valueMember, string displayMember, Dictionary<string, string> columns = null)
            where T : class, new()
        {
            if (dataSource == null)
            {
                Properties.DataSource = null;
                _keyDisplayMap.Clear();
                _selectedKeys.Clear();
                UpdateEditorValue(DefaultSeparator);
                return;
            }

            var valueProp = typeof(T).GetProperty(valueMember);
            var displayProp = typeof(T).GetProperty(displayMember);

            if (valueProp == null)
            {
                throw new ArgumentException($"在类型 {typeof(T).Name} 中找不到属性 {valueMember}");
            }

            if (displayProp == null)
            {
                throw new ArgumentException($"在类型 {typeof(T).Name} 中找不到属性 {displayMember}");
            }

            // Keeps the first row for each key, ignoring case; null keys all group as "". Example:
            // (1,"A"), (1,"B"), (2,"C") keeps (1,"A") and (2,"C").
            var safeList = dataSource
                .GroupBy(x => Convert.ToString(valueProp.GetValue(x, null)) ?? string.Empty, StringComparer.OrdinalIgnoreCase)
                .Select(g => g.First())
                .ToList();

            Properties.DataSource = safeList;
            Properties.ValueMember = valueMember;
            Properties.DisplayMember = displayMember;

            Properties.View.Columns.Clear();

            // The optional columns dictionary maps field name to caption. Without it, every public
            // property of T becomes a visible column captioned with its own name.
            if (columns != null && columns.Count > 0)
            {
                foreach (var item in columns)
                {
                    Properties.View.Columns.AddVisible(item.Key, item.Value);
                }
            }
            else
            {
                foreach (var prop in typeof(T).GetProperties())
                {
                    Properties.View.Columns.AddVisible(prop.Name, prop.Name);
                }
            }

            BuildKeyDisplayMap(safeList, valueMember, displayMember);
            UpdateEditorValue(DefaultSeparator);
        }

        /// <summary>
        /// Replaces the selection with keys read from the items through the current ValueMember, so
        /// BindData must have run first. Otherwise the selection ends up empty. Keys are not
        /// checked against the data source.
        /// </summary>
        public void SetData<T>(List<T> list) where T : class, new()
        {
            _selectedKeys.Clear();

            if (list == null || list.Count == 0)
            {
                UpdateEditorValue(DefaultSeparator);
                return;
            }

            var valueMember = Properties.ValueMember;
            if (string.IsNullOrWhiteSpace(valueMember))
            {
                UpdateEditorValue(DefaultSeparator);
                return;
            }

            var valueProp = typeof(T).GetProperty(valueMember);
            if (valueProp == null)
            {
                UpdateEditorValue(DefaultSeparator);
                return;
            }

            foreach (var item in list)
            {
                var key = Convert.ToString(valueProp.GetValue(item, null));
                if (!string.IsNullOrWhiteSpace(key))
                {
                    _selectedKeys.Add(key);
                }
            }

            UpdateEditorValue(DefaultSeparator);
        }

        /// <summary>
        /// Replaces the selection with the given keys. Blank entries are skipped, and keys that
        /// differ only by case collapse into one.
        /// </summary>
        public void SetData(List<string> keys)
        {
            _selectedKeys.Clear();

            if (keys != null)
            {
                foreach (var key in keys.Where(k => !string.IsNullOrWhiteSpace(k)))
                {
                    _selectedKeys.Add(key);
                }
            }

            UpdateEditorValue(DefaultSeparator);
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing is selected; otherwise it returns a
        /// new list.
        /// </summary>
        public List<string> GetValue()
        {
            return _selectedKeys.Count == 0 ? null : _selectedKeys.ToList();
        }

        public bool HasValue()
        {
            return _selectedKeys.Count > 0;
        }

        #endregion

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Ctrl+Delete clears the selection the same way as the footer's Clear button.
            if (e.Control && e.KeyCode == Keys.Delete)
            {
                ClearSelectionState();
                Properties.View?.ClearSelection();
                _selectionResult.Text = "已选择 0 个项目";
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape && IsPopupOpen)
            {
                // Closing here goes through the Closed handler, so Escape also commits the current
                // selection.
                ClosePopup();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.F5)
            {
                Properties.View?.RefreshData();
                e.Handled = true;
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            // Unhooks the search box and grid handlers before the handle is destroyed; the flags
            // are reset so a recreated handle can bind again on the next popup.
            if (_findEditor != null && _findEditorEventBound)
            {
                _findEditor.EditValueChanged -= FindEditor_EditValueChanged;
                _findEditorEventBound = false;
                _findEditor = null;
            }

            DetachViewEvents();
            base.OnHandleDestroyed(e);
        }
    }
}
