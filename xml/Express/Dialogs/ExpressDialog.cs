/*
 * Base form for the express entry dialogs: a padded Body panel above a bottom button bar with OK
 * and Cancel. Subclasses fill Body and can override Accept to keep the dialog open. Two static
 * helpers build the grids and the two-column label/editor tables used inside Body.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace xml.Express
{
    /// <summary>
    /// 快件录入各对话框的共同外框：内容区 + 确定/取消
    /// </summary>
    public class ExpressDialog : XtraForm
    {
        protected readonly Panel Body = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };
        protected readonly SimpleButton BtnOk = new SimpleButton { Text = "确定(&O)", Width = 90 };
        protected readonly SimpleButton BtnCancel = new SimpleButton { Text = "取消(&C)", Width = 90 };
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };

        public ExpressDialog() : this("", new Size(520, 360)) { }

        public ExpressDialog(string title, Size size)
        {
            Text = title;
            ClientSize = size;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            KeyPreview = true;
            // The bar flows right to left, so Cancel, added first, sits at the far right with OK
            // to its left.
            _buttons.Controls.Add(BtnCancel);
            _buttons.Controls.Add(BtnOk);
            // Body is added before the button bar. Docking then places the bar at the bottom
            // first, and Body fills the remaining space.
            Controls.Add(Body);
            Controls.Add(_buttons);
            // The dialog closes with OK only when Accept returns true; otherwise it stays open and
            // DialogResult is left unchanged.
            BtnOk.Click += (s, e) => { if (Accept()) { DialogResult = DialogResult.OK; Close(); } };
            BtnCancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            // Enter goes through BtnOk, and therefore through Accept. Escape cancels.
            AcceptButton = BtnOk;
            CancelButton = BtnCancel;
        }

        /// <summary>点确定时：返回 false 则不关闭</summary>
        protected virtual bool Accept() => true;

        /// <summary>只读的列表</summary>
        protected static DataGridView NewGrid(bool readOnly = true)
        {
            // With readOnly true, the grid uses full-row selection, with no row headers and no
            // adding or deleting rows. With false, it uses cell selection and allows editing,
            // adding and deleting.
            return new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = readOnly,
                AllowUserToAddRows = !readOnly,
                AllowUserToDeleteRows = !readOnly,
                RowHeadersVisible = !readOnly,
                SelectionMode = readOnly ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect,
                MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            };
        }

        /// <summary>标签 + 输入框排成两列的表格</summary>
        protected static TableLayoutPanel NewFields(params (string caption, Control editor)[] fields)
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            // Captions get a fixed 110-pixel column; editors take all the remaining width.
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // With two columns, each label then its editor fills one row, so the fields stack in
            // the order given.
            foreach (var field in fields)
            {
                table.Controls.Add(new Label { Text = field.caption, AutoSize = false, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight });
                field.editor.Dock = DockStyle.Fill;
                table.Controls.Add(field.editor);
            }
            return table;
        }
    }
}
