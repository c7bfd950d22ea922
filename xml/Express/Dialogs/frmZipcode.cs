/*
 * Looks up cities and zip codes for one country in the local SQLite data and returns the chosen
 * row. The whole country table is loaded once, and typing in the key box narrows it through the
 * table's default view. Accept, or a double-click, returns the selected DataRow.
 */
using GalvaDex.SQLite.BLL;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace xml.Express
{
    /// <summary>
    /// 邮编/城市查询（本地 SQLite：州 Col003、城市 Col005、邮编起 Col007）
    /// </summary>
    public class frmZipcode : ExpressDialog
    {
        private readonly DHL_ESDBLL _DHL_ESDBLL = new DHL_ESDBLL();
        private readonly TextEdit txtKey = new TextEdit();
        private readonly DataGridView grid = NewGrid();
        private readonly DataTable _table;

        public DataRow Result { get; private set; }

        public frmZipcode(string countryCode) : base("邮编查询 " + countryCode, new Size(640, 420))
        {
            // A null country code is passed as an empty string.
            _table = _DHL_ESDBLL.GetCountryDetail(countryCode ?? "", "");
            grid.DataSource = _table;
            var top = NewFields(("城市/邮编", txtKey));
            top.Dock = DockStyle.Top;
            top.Height = 32;
            Body.Controls.Add(grid);
            // Added after the grid, so WinForms docks this top strip first and the grid uses the
            // remaining space.
            Body.Controls.Add(top);
            txtKey.TextChanged += (s, e) => Filter();
            grid.CellDoubleClick += (s, e) => BtnOk.PerformClick();
        }

        private void Filter()
        {
            // Doubling single quotes keeps the key a valid string literal in the filter
            // expression, so O'Hare becomes O''Hare.
            var key = txtKey.Text.Trim().Replace("'", "''");
            // Matches col005 or col004 by substring, or a key lying between col007 and col008 by
            // string comparison: the key "10050" hits a row holding "10000" and "10099". An empty
            // key clears the filter.
            _table.DefaultView.RowFilter = key.Length == 0 ? "" : $"col005 LIKE '%{key}%' OR col004 LIKE '%{key}%' OR (col007 <= '{key}' AND col008 >= '{key}')";
        }

        protected override bool Accept()
        {
            var view = grid.CurrentRow?.DataBoundItem as DataRowView;
            if (view == null)
            {
                XtraMessageBox.Show("请选择一行", "邮编查询");
                return false;
            }
            Result = view.Row;
            return true;
        }
    }
}
