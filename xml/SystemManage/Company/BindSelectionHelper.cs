/*
 * Turns a boolean column of a DevExpress grid view into a row-selection column with a select-all
 * checkbox drawn in its header. The constructor looks up the column by field name and requires a
 * check editor on it. It then blanks the column caption and subscribes to editor changes, header
 * drawing and view clicks. Clicking the header flips every data row together, and checking a cell
 * posts the value at once so the header checkbox is repainted.
 */
namespace xml.SystemManage.Company
{
    public partial class BindSelectionHelper
    {
        private DevExpress.XtraGrid.Views.Grid.GridView _view;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit edit;

        private DevExpress.XtraGrid.Columns.GridColumn SelectionColumn
        {
            get
            {
                return _view.Columns[_selectionField];
            }
        }

        private string _selectionField = string.Empty;


        public BindSelectionHelper(DevExpress.XtraGrid.Views.Grid.GridView view, string selectionField)
        {
            _view = view;
            _selectionField = selectionField;

            // If the field has no column, or its editor is not a check editor, Error is called and
            // no events are attached, so the helper does nothing.
            if (SelectionColumn == null)
            {
                Error();
                return;
            }
            // ColumnEdit is null when the column uses its default editor, so RealColumnEdit
            // supplies the editor actually in effect.
            if (SelectionColumn.ColumnEdit == null)
            {
                edit = SelectionColumn.RealColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            }
            else
            {
                edit = SelectionColumn.ColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit;
            }
            if (edit == null)
            {
                Error();
                return;
            }

            SelectionColumn.Caption = " ";
            edit.EditValueChanged += edit_EditValueChanged;
            _view.CustomDrawColumnHeader += _view_CustomDrawColumnHeader;
            _view.Click += _view_Click;
        }


        void edit_EditValueChanged(object sender, System.EventArgs e)
        {
            // PostEditor writes the checked value to the row now rather than when the cell is
            // left, and LayoutChanged repaints so the header checkbox matches.
            _view.PostEditor();
            _view.LayoutChanged();
        }


        void _view_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (IsRowSelected(e.RowHandle))
            {
                e.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                e.Appearance.ForeColor = System.Drawing.SystemColors.HighlightText;
                e.HighPriority = true;
            }
        }

        void SetAllSelected(bool selected)
        {
            // The begin/end pair batches the per-row writes into a single refresh of the view.
            _view.BeginDataUpdate();
            for (int i = 0; i < _view.DataRowCount; i++)
            {
                _view.SetRowCellValue(i, SelectionColumn, selected);
            }
            _view.EndDataUpdate();
        }

        void _view_Click(object sender, System.EventArgs e)
        {
            System.Drawing.Point p =
                _view.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = _view.CalcHitInfo(p);
            // The toggle depends on the current state: with 3 of 3 rows checked, all become
            // unchecked; with 2 of 3, all become checked.
            if (info.InColumnPanel && info.Column == SelectionColumn)
            {
                _view.CloseEditor();
                SetAllSelected(!AllRowsSelected());
            }
        }


        void _view_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column == SelectionColumn)
            {
                e.Info.InnerElements.Clear();
                // A Hot header is treated as pressed, and its state is reset to Normal so the
                // background draws plain beneath the checkbox.
                bool pressed = e.Info.State == DevExpress.Utils.Drawing.ObjectState.Hot;
                e.Info.State = DevExpress.Utils.Drawing.ObjectState.Normal;
                e.Painter.DrawObject(e.Info);
                DrawCheckBox(e.Graphics, e.Bounds, AllRowsSelected(), pressed);
                e.Handled = true;
            }
        }


        void Error()
        {
            System.Console.WriteLine("Invalid binding");
        }

        bool IsRowSelected(int rowHandle)
        {
            // Negative handles, such as group rows, count as unselected; data rows must hold a
            // bool in the column for the cast.
            if (rowHandle < 0) return false;
            return (bool)_view.GetRowCellValue(rowHandle, SelectionColumn);
        }

        bool AllRowsSelected()
        {
            // With zero data rows the loop never runs and the result is true, so the header shows
            // checked and a click clears nothing.
            for (int i = 0; i < _view.DataRowCount; i++)
            {
                if (!IsRowSelected(i)) return false;
            }
            return true;
        }
    }

}
