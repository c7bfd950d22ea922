/*
 * Drives the grid, look-up and tree-list controls through the standard WinForms controls they
 * host, the way a user would. Each test builds a control on one form, then works the hosted
 * DataGridView, TextBox or TreeView by calling its protected mouse and key handlers through
 * reflection. It pumps the message loop with Application.DoEvents after each step, then checks
 * both the view's API and what the hosted control displays. Grid builds the standard four-column
 * grid, and ClickCell and TypeInCell turn a cell position into the events a click or an edit
 * produces. xUnit creates a new instance, and so a new form, for every test, and Dispose closes
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using Xunit;

namespace DevExpress.Tests
{
    /// <summary>Grid, grid look-ups and tree list as the screens use them: rows shown, cells edited, rows focused, picked and added.</summary>
    public class GridTests : IDisposable
    {
        /// <summary>
        /// The form is placed at the screen origin with a fixed size, so cell rectangles taken from
        /// the display lie on screen and hit tests land on the intended rows. Every control a test
        /// builds is added to this form.
        /// </summary>
        readonly Form form = new Form { Size = new Size(700, 500), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };

        /// <summary>
        /// Country and Function are plain classes used as list and BindingList sources, and the
        /// grid reads their public properties as fields. Function's ID and PID give the tree list
        /// its key and parent fields.
        /// </summary>
        public class Country { public string Code { get; set; } public string Name { get; set; } }
        public class Function { public int ID { get; set; } public int PID { get; set; } public string Name { get; set; } }

        /// <summary>
        /// Closing before disposing lets the form's closing events run. The controls the test added
        /// are disposed along with the form.
        /// </summary>
        public void Dispose() { form.Close(); form.Dispose(); }

        /// <summary>
        /// Three rows whose names and Qty values (3, 5, 7) are the figures the tests assert
        /// against. Qty is typed int, so edited text such as "42" is stored as the integer 42.
        /// </summary>
        static DataTable Products()
        {
            var t = new DataTable();
            t.Columns.Add("Code"); t.Columns.Add("Name"); t.Columns.Add("Qty", typeof(int)); t.Columns.Add("Note");
            t.Rows.Add("A01", "Apple", 3, "n1"); t.Rows.Add("B02", "Banana", 5, "n2"); t.Rows.Add("C03", "Cherry", 7, "n3");
            return t;
        }

        /// <summary>A grid as the designer builds it: Name, Code and Qty visible in that order, Note declared but hidden.</summary>
        (GridControl grid, GridView view, DataGridView display) Grid(object dataSource)
        {
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView();
            // VisibleIndex decides the column order, not the order of AddRange, so Name (0) is
            // shown before Code (1). Note leaves Visible unset and gets no display column.
            view.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "Code", Caption = "代码", Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "Name", Caption = "名称", Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "Qty", Caption = "数量", Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "Note", Caption = "备注" },
            });
            // The view is made the MainView and registered in ViewCollection before the data
            // source is set, so the binding goes through this view.
            grid.MainView = view;
            grid.ViewCollection.AddRange(new BaseView[] { view });
            grid.DataSource = dataSource;
            // The form is shown and messages are pumped so the display creates its columns and
            // rows; until then the DataGridView has nothing to compare.
            form.Controls.Add(grid);
            form.Show();
            Application.DoEvents();
            // Single() also asserts that the grid hosts exactly one DataGridView, which the tests
            // then read and drive directly.
            return (grid, view, grid.Controls.OfType<DataGridView>().Single());
        }

        /// <summary>
        /// Calls a protected handler that takes MouseEventArgs. It is matched by its exact
        /// parameter list, so an overload with other parameters is never picked. This runs the
        /// control's own mouse logic without a real pointer.
        /// </summary>
        static void Mouse(Control c, string method, MouseEventArgs e) =>
            c.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(MouseEventArgs) }, null).Invoke(c, new object[] { e });

        /// <summary>A left click on a cell of the display, as the user makes it.</summary>
        static void ClickCell(DataGridView d, int col, int row)
        {
            // Passing false gives the whole cell rectangle rather than the clipped one. The point
            // 4 pixels in from its top-left corner lies inside the cell.
            var r = d.GetCellDisplayRectangle(col, row, false);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.Left + 4, r.Top + 4, 0);
            // Down, up and click are raised in the order a real click produces them, since a
            // handler may rely on the earlier event having run.
            Mouse(d, "OnMouseDown", e); Mouse(d, "OnMouseUp", e); Mouse(d, "OnMouseClick", e);
            // CellMouseClick is raised as well, at the same point measured from the cell, so
            // handlers that listen only at cell level also see the click.
            d.GetType().GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(d, new object[] { new DataGridViewCellMouseEventArgs(col, row, 4, 4, e) });
            Application.DoEvents();
        }

        /// <summary>Typing a text into a cell and leaving it.</summary>
        static void TypeInCell(DataGridView d, int col, int row, string text)
        {
            d.CurrentCell = d[col, row];
            // BeginEdit creates the editing control, which exists only after the following
            // DoEvents. Its Text is then set directly, as typing would.
            d.BeginEdit(true);
            Application.DoEvents();
            d.EditingControl.Text = text;
            // Marking the cell dirty makes EndEdit parse the text and push it into the bound row;
            // otherwise EndEdit sees no change to commit.
            d.NotifyCurrentCellDirty(true);
            d.EndEdit();
            Application.DoEvents();
        }

        [Fact]
        public void Grid_shows_bound_rows_with_the_visible_columns_in_order()
        {
            // The same checks run over a DataTable, its DataView, a List and a BindingList. The
            // first two hold the Products rows and the last two hold one Country, which is why the
            // expected values are chosen by the source's type.
            foreach (object source in new object[] { Products(), Products().DefaultView,
                new List<Country> { new Country { Code = "CN", Name = "China" } }, new BindingList<Country> { new Country { Code = "CN", Name = "China" } } })
            {
                var (grid, view, d) = Grid(source);
                // Take(2) checks only the first two headers: the Name caption, then the Code
                // caption.
                Assert.Equal(new[] { "名称", "代码" }, d.Columns.Cast<DataGridViewColumn>().Take(2).Select(c => c.HeaderText));
                Assert.DoesNotContain(d.Columns.Cast<DataGridViewColumn>(), c => c.HeaderText == "备注");
                Assert.Equal(view.RowCount, d.RowCount);
                Assert.Equal(source is DataTable || source is DataView ? "Apple" : "China", d[0, 0].FormattedValue);
                Assert.Equal(source is DataTable || source is DataView ? "A01" : "CN", view.GetRowCellValue(0, "Code"));
                // The grid is removed and disposed before the next source, so the form holds only
                // one grid at a time.
                form.Controls.Remove(grid);
                grid.Dispose();
            }
        }

        [Fact]
        public void Editing_a_cell_writes_the_bound_row_and_raises_CellValueChanging_and_CellValueChanged()
        {
            var table = Products();
            var (grid, view, d) = Grid(table);
            var log = new List<string>();
            view.CellValueChanging += (s, e) => log.Add("changing " + e.Column.FieldName + "=" + e.Value);
            view.CellValueChanged += (s, e) => log.Add("changed " + e.Column.FieldName + "=" + e.Value + "@" + e.RowHandle);
            // Column 2 is Qty (Name is 0, Code is 1) and row 1 is Banana, so its 5 becomes 42.
            TypeInCell(d, 2, 1, "42");
            Assert.Equal(42, table.Rows[1]["Qty"]);
            Assert.Contains("changing Qty=42", log);
            // Row handle 1 matches table row 1 because no sort or filter is active.
            Assert.Contains("changed Qty=42@1", log);

            // ValidatingEditor turns a value down: the row keeps its value
            view.ValidatingEditor += (s, e) => { if (Convert.ToInt32(e.Value) <= 0) { e.Valid = false; e.ErrorText = "请填写正整数的数量"; } };
            // 0 fails the handler's rule (<= 0), so row 0 keeps 3. CancelEdit followed by EndEdit
            // discards the rejected text instead of leaving the cell in edit mode holding it.
            TypeInCell(d, 2, 0, "0");
            d.CancelEdit(); d.EndEdit();
            Assert.Equal(3, table.Rows[0]["Qty"]);

            // the screens' walk over the cells: ShowEditor, mark modified, ValidateEditor
            view.FocusedRowHandle = 2;
            view.FocusedColumn = view.Columns["Qty"];
            view.ShowEditor();
            view.ActiveEditor.EditValue = 0;
            view.ActiveEditor.IsModified = true;
            Assert.False(view.ValidateEditor());
            // Closes the editor so it is not left open when the form is disposed.
            view.HideEditor();
        }

        [Fact]
        public void Clicked_rows_are_focused_and_selected()
        {
            var (grid, view, d) = Grid(Products());
            // MultiSelect is needed for GetSelectedRows to hold more than one row later in the
            // test.
            view.OptionsSelection.MultiSelect = true;
            var focusLog = new List<int>();
            int clicked = -1;
            view.FocusedRowChanged += (s, e) => focusLog.Add(e.FocusedRowHandle);
            view.RowClick += (s, e) => clicked = e.RowHandle;
            // Column 0 of row 2 is the Cherry cell, since Name is shown first.
            ClickCell(d, 0, 2);
            Assert.Equal(2, view.FocusedRowHandle);
            Assert.Equal(2, clicked);
            Assert.Contains(2, focusLog);
            Assert.Equal("Cherry", view.GetFocusedDataRow()["Name"]);
            // With a DataTable source, GetFocusedRow returns a DataRowView and GetFocusedDataRow
            // returns the DataRow behind it.
            Assert.Equal("Cherry", ((DataRowView)view.GetFocusedRow())["Name"]);
            // A plain click replaces the selection with just the clicked row.
            Assert.Equal(new[] { 2 }, view.GetSelectedRows());
            // A hit test at a point inside row 1's cell reports a data row, even though row 1 is
            // not focused.
            Assert.True(view.CalcHitInfo(new Point(d.GetCellDisplayRectangle(0, 1, false).Left + 4, d.GetCellDisplayRectangle(0, 1, false).Top + 4)).InDataRow);

            view.ClearSelection();
            // SelectRow adds to the selection, and both rows show in the view and in the display's
            // SelectedRows.
            view.SelectRow(0);
            view.SelectRow(1);
            Assert.Equal(new[] { 0, 1 }, view.GetSelectedRows());
            Assert.Equal(2, d.SelectedRows.Count);
            // Deleting removes Apple and Banana from the table, which leaves Cherry at handle 0.
            view.DeleteSelectedRows();
            Assert.Equal(1, view.RowCount);
            Assert.Equal("Cherry", view.GetRowCellValue(0, "Name"));
        }

        [Fact]
        public void A_new_row_gets_InitNewRow_and_stands_in_the_table_once_the_row_is_left()
        {
            var table = Products();
            var (grid, view, d) = Grid(table);
            // NewItemRowPosition.Bottom adds a placeholder row after the three data rows, and the
            // DoEvents call lets the display show it.
            view.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            // InitNewRow fires when the placeholder becomes a real row, so Qty starts at 1 without
            // anything being typed in it.
            view.InitNewRow += (s, e) => view.SetRowCellValue(e.RowHandle, "Qty", 1);
            Application.DoEvents();
            Assert.Equal(4, d.RowCount);               // the new item row under the data rows
            TypeInCell(d, 0, 3, "Durian");             // typing in it makes the row
            Assert.Equal(3, view.FocusedRowHandle);
            Assert.Equal(3, table.Rows.Count);         // not committed while it has the focus
            // Moving the focus away commits the new row: the table grows to four rows, and Durian
            // has Qty 1 from InitNewRow.
            view.FocusedRowHandle = 0;
            Assert.Equal(4, table.Rows.Count);
            Assert.Equal("Durian", table.Rows[3]["Name"]);
            Assert.Equal(1, table.Rows[3]["Qty"]);

            // For a BindingList the same flow runs through the API: AddNewRow creates the item and
            // raises InitNewRow, and UpdateCurrentRow commits it to the list.
            var list = new BindingList<Country>();
            var (g2, v2, d2) = Grid(list);
            v2.InitNewRow += (s, e) => v2.SetRowCellValue(e.RowHandle, "Code", "CN");
            v2.AddNewRow();
            v2.UpdateCurrentRow();
            Assert.Equal("CN", list.Single().Code);
        }

        [Fact]
        public void An_invalid_row_keeps_the_focus()
        {
            var (grid, view, d) = Grid(Products());
            // ValidateRow rejects a row with an empty Name and records the reason on that column.
            // NoAction in InvalidRowException keeps the row focused without any message.
            view.ValidateRow += (s, e) => { if (string.IsNullOrEmpty(Convert.ToString(view.GetRowCellValue(e.RowHandle, "Name")))) { e.Valid = false; view.SetColumnError(view.Columns["Name"], "请填写商品描述"); } };
            view.InvalidRowException += (s, e) => e.ExceptionMode = ExceptionMode.NoAction;
            // Row 1, column 0 is Banana's Name, and it is blanked.
            TypeInCell(d, 0, 1, "");
            // Asking for row 2 fails, so the rejected row keeps the focus.
            view.FocusedRowHandle = 2;
            Assert.Equal(1, view.FocusedRowHandle);
            Assert.Equal("请填写商品描述", view.GetColumnError(view.Columns["Name"]));
        }

        [Fact]
        public void Filters_keep_the_rows_that_fit()
        {
            var (grid, view, d) = Grid(Products());
            // Code in {A01} OR Name in {Cherry} keeps Apple and Cherry. Banana is hidden from the
            // view and the display alike.
            view.ActiveFilterCriteria = new GroupOperator(GroupOperatorType.Or, new InOperator("Code", new[] { "A01" }), new InOperator("Name", new[] { "Cherry" }));
            Assert.Equal(new[] { "Apple", "Cherry" }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "Name")));
            Assert.Equal(2, d.RowCount);

            // the auto-filter row's text, rewritten from StartsWith to Contains as FrmFedExAddress does
            view.ActiveFilterCriteria = null;
            view.OptionsView.ShowAutoFilterRow = true;
            // Each auto-filter change is rewritten here. Setting ActiveFilterString inside
            // ColumnFilterChanged applies the rewritten criteria in place of the StartsWith ones.
            view.ColumnFilterChanged += (s, e) => view.ActiveFilterString = view.ActiveFilterString.Replace("StartsWith", "Contains");
            // The auto-filter cells are TextBoxes inside a Panel, each tagged with its GridColumn;
            // this picks the one for Name.
            var box = grid.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<TextBox>()).First(t => ((GridColumn)t.Tag).FieldName == "Name");
            // With StartsWith, "an" would match no name. After the rewrite it matches Banana only,
            // since neither Apple nor Cherry contains it.
            box.Text = "an";
            Assert.Equal(new object[] { "Banana" }, Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, "Name")));
            Assert.Contains("Contains([Name], 'an')", view.ActiveFilterString);
        }

        [Fact]
        public void Grid_lookup_typed_text_filters_rows_and_the_picked_row_is_the_selected_data_row()
        {
            var table = new DataTable();
            table.Columns.Add("code"); table.Columns.Add("name");
            table.Rows.Add("CN", "China"); table.Rows.Add("DE", "Germany"); table.Rows.Add("DK", "Denmark");
            var look = new GridLookUpEdit { Location = new Point(10, 10), Width = 200 };
            look.Properties.DataSource = table;
            // The value is the code and the displayed text is the name. Standard style lets the
            // user type, and ImmediatePopup opens the drop-down while they type.
            look.Properties.ValueMember = "code";
            look.Properties.DisplayMember = "name";
            look.Properties.TextEditStyle = TextEditStyles.Standard;
            look.Properties.ImmediatePopup = true;
            form.Controls.Add(look);
            form.Show();
            Application.DoEvents();
            // The edit hosts one TextBox; focusing it and setting its Text is what typing does.
            var box = look.Controls.OfType<TextBox>().Single();
            box.Focus();
            // "Den" matches only Denmark, so the popup view has a single row.
            box.Text = "Den";
            Application.DoEvents();
            Assert.True(look.IsPopupOpen);
            Assert.Equal(1, look.Properties.View.RowCount);
            // The popup form holds its own GridControl, and the click goes to that grid's hosted
            // DataGridView.
            var popupGrid = look.PopupForm.Controls.OfType<GridControl>().Single().Controls.OfType<DataGridView>().Single();
            ClickCell(popupGrid, 1, 0);
            // Picking the row closes the popup and sets EditValue to the row's code and Text to
            // its name.
            Assert.False(look.IsPopupOpen);
            Assert.Equal("DK", look.EditValue);
            Assert.Equal("Denmark", look.Text);
            Assert.Equal("Denmark", ((DataRowView)look.GetSelectedDataRow())["name"]);

            // text no row has: Enter (or leaving the box) closes the drop-down and hands the text to ProcessNewValue
            look.ProcessNewValue += (s, e) => { table.Rows.Add(e.DisplayValue, e.DisplayValue); e.Handled = true; };
            // Norway matches no row, yet the popup stays open with an empty view.
            box.Text = "Norway";
            Application.DoEvents();
            Assert.True(look.IsPopupOpen);
            Assert.Equal(0, look.Properties.View.RowCount);
            // OnKeyDown is taken from Control and invoked on the TextBox, so the Enter goes
            // through the box's own key handling.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.False(look.IsPopupOpen);
            // The handler added a row whose code and name are both Norway and marked the text
            // handled, so the typed text is now the value.
            Assert.Equal("Norway", look.EditValue);
            box.Text = "Peru";
            Application.DoEvents();
            Assert.True(look.IsPopupOpen);
            // Moving the focus to another control is the second way out, and Peru also goes
            // through ProcessNewValue.
            var other = new TextBox { Top = 300 };
            form.Controls.Add(other);
            other.Focus();
            Application.DoEvents();
            Assert.False(look.IsPopupOpen);
            Assert.Equal("Peru", look.EditValue);
            // The three countries plus Norway and Peru.
            Assert.Equal(5, table.Rows.Count);
        }

        [Fact]
        public void Search_lookup_find_text_filters_the_popup_rows()
        {
            var look = new SearchLookUpEdit { Location = new Point(10, 10), Width = 200 };
            look.Properties.DataSource = new List<Country> { new Country { Code = "CN", Name = "China" }, new Country { Code = "DE", Name = "Germany" } };
            look.Properties.ValueMember = "Code";
            look.Properties.DisplayMember = "Name";
            form.Controls.Add(look);
            form.Show();
            // ShowPopup creates the popup form, and the search popup inside it exists only after
            // that.
            look.ShowPopup();
            Application.DoEvents();
            var popup = look.PopupForm.Controls.OfType<SearchEditLookUpPopup>().Single();
            // "germ" keeps Germany, so the find text matches without regard to case.
            popup.FindText = "germ";
            Assert.Equal(1, look.Properties.View.RowCount);
            look.Properties.View.FocusedRowHandle = 0;
            // A CustomRowFilter that marks every row visible and handled overrides the find text.
            // Even "zz", which matches nothing, leaves both rows.
            look.Properties.View.CustomRowFilter += (s, e) => { e.Visible = true; e.Handled = true; };
            popup.FindText = "zz";
            Assert.Equal(2, look.Properties.View.RowCount);
            look.ClosePopup();

            // a footer added to the layout in the Popup event shows whole: the drop-down grows by its height
            var footer = new Panel { Name = "footer" };
            // This handler runs on every Popup. The Contains check keeps a later show from adding
            // the footer a second time. The item has no caption text and a minimum height of 68.
            look.Popup += (s, e) =>
            {
                var lc = popup.Controls.OfType<DevExpress.XtraLayout.LayoutControl>().Single();
                if (lc.Controls.Contains(footer)) return;
                lc.Controls.Add(footer);
                var item = lc.Root.AddItem("", footer);
                item.TextVisible = false;
                item.MinSize = new Size(200, 68);
            };
            look.ShowPopup();
            Application.DoEvents();
            // The footer gets nearly all of its 68 pixels; the lower bound of 60 leaves room for
            // layout padding. It ends inside the popup's client area rather than being cut off.
            Assert.InRange(footer.Height, 60, 68);
            Assert.True(footer.Bottom <= popup.ClientSize.Height);
            Assert.True(look.PopupForm.Height > 200);
            look.ClosePopup();
        }

        [Fact]
        public void Tree_list_click_focuses_the_node_and_gives_its_record()
        {
            // KeyFieldName and ParentFieldName build the hierarchy from the flat list. PID 0
            // matches no ID, so items 1 and 3 are roots and item 2 is a child of item 1.
            var tree = new TreeList { Dock = DockStyle.Fill, KeyFieldName = "ID", ParentFieldName = "PID" };
            tree.Columns.AddVisible("Name");
            tree.DataSource = new List<Function> { new Function { ID = 1, PID = 0, Name = "基础资料" }, new Function { ID = 2, PID = 1, Name = "国家" }, new Function { ID = 3, PID = 0, Name = "系统" } };
            // ExpandAll makes the child node visible, so it has bounds that can be clicked.
            tree.ExpandAll();
            form.Controls.Add(tree);
            form.Show();
            Application.DoEvents();
            Function clicked = null;
            // The handler reads FocusedNode rather than the node that was hit, so the test also
            // shows that the click focused the node before MouseClick fired.
            tree.MouseClick += (s, e) =>
            {
                var info = tree.CalcHitInfo(e.Location);
                if (info.Node != null) clicked = tree.GetDataRecordByNode(tree.FocusedNode) as Function;
            };
            // The tree is displayed by a hosted TreeView, and Nodes[0].Nodes[0] is the child under
            // the first root.
            var tv = tree.Controls.OfType<TreeView>().Single();
            var node = tv.Nodes[0].Nodes[0];
            var me = new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.Left + 3, node.Bounds.Top + 3, 0);
            Mouse(tv, "OnMouseDown", me); Mouse(tv, "OnMouseUp", me); Mouse(tv, "OnMouseClick", me);
            Assert.Equal("国家", clicked?.Name);
            // Only the two roots are counted at the top level; the child is not.
            Assert.Equal(2, tree.Nodes.Count);
        }
    }
}
