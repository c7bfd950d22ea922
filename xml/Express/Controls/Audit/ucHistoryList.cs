/*
 * Keeps a list of audit records with the newest first and shows it in a read-only grid.
 * Double-clicking a row passes that record to RefreshParent subscribers. The grid is bound to a
 * BindingList, so inserts and removals show up without a manual refresh. AutoGenerateColumns is
 * off, so only the five listed properties appear as columns.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace xml.Express.Controls.Audit
{
    /// <summary>
    /// 审核记录：本次登录审核过的单，双击一行重新审核
    /// </summary>
    public class ucHistoryList : XtraUserControl
    {
        private readonly BindingList<AuditHistory> _rows = new BindingList<AuditHistory>();
        private readonly DataGridView _grid = new DataGridView();

        /// <summary>双击一行时触发，参数为该行的 AuditHistory</summary>
        public event Action<object> RefreshParent;

        public ucHistoryList()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            _grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _grid.AutoGenerateColumns = false;
            AddColumn("cnum", "单号", 110);
            AddColumn("cserviceno", "服务单号", 110);
            AddColumn("cunitname", "收件公司", 110);
            AddColumn("StatusText", "结果", 50);
            AddColumn("message", "原因", 120);
            _grid.DataSource = _rows;
            _grid.CellDoubleClick += (s, e) =>
            {
                // RowIndex is -1 when the header is double-clicked, so this check keeps header
                // clicks from indexing into the list.
                if (e.RowIndex >= 0 && e.RowIndex < _rows.Count)
                    RefreshParent?.Invoke(_rows[e.RowIndex]);
            };
            Controls.Add(_grid);
        }

        /// <summary>审核记录，最新的在最前</summary>
        public BindingList<AuditHistory> Rows => _rows;

        /// <summary>加入一条审核记录；同一审核再次审核时替换旧记录</summary>
        public void Add(AuditHistory history)
        {
            // The loop runs backwards so that RemoveAt does not shift the indexes still to be
            // visited. Every earlier record with the same id is removed before the new one goes on
            // top.
            for (int i = _rows.Count - 1; i >= 0; i--)
            {
                if (_rows[i].id == history.id) _rows.RemoveAt(i);
            }
            _rows.Insert(0, history);
        }

        private void AddColumn(string field, string caption, int width)
        {
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = field, HeaderText = caption, Width = width, Name = field });
        }
    }

    /// <summary>
    /// 一条审核记录（status：2 通过，-1 不通过）
    /// </summary>
    public class AuditHistory
    {
        public int id { get; set; }
        public string cnum { get; set; }
        public string cserviceno { get; set; }
        public string cunitname { get; set; }
        public int status { get; set; }
        public string message { get; set; }

        /// <summary>
        /// For example, status 2 shows 通过 and -1 shows 不通过; any other value, such as 0, shows as
        /// its number text "0".
        /// </summary>
        public string StatusText => status == 2 ? "通过" : status == -1 ? "不通过" : status.ToString();
    }
}
