/*
 * Lets the user pick one local DHL row, such as a city, state or postcode range, for one country.
 * The constructor loads all of that country's rows once into _table and builds the panels and grid
 * around it. Filter narrows the table's default view in memory while the user types. OK or a
 * double click stores the current row in Result and closes with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDex.SQLite.BLL;

namespace xml.DHL
{
    /// <summary>
    /// 查询城市: the local dhl_esd rows of one country (Col003/Col004 state, Col005 city, Col007-Col008
    /// postcode range), filtered as the user types; OK or a double click returns the chosen row in
    /// Result.
    /// </summary>
    public class frmCountryDetail : XtraForm
    {
        private readonly DHL_ESDBLL _esdBll = new DHL_ESDBLL();
        private readonly DataTable _table;
        private readonly TextEdit txtKey = new TextEdit();
        private readonly DataGridView grid = new DataGridView();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public DataRow Result { get; private set; }

        public frmCountryDetail(string countryCode, string dcode)
        {
            Text = "查询城市 " + countryCode;
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 420);
            // Null codes become empty strings, so a caller with no country or dcode still gets a
            // table, never a null.
            _table = _esdBll.GetCountryDetail(countryCode ?? "", dcode ?? "");

            var top = new Panel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new LabelControl { Text = "城市/州/邮编", Location = new Point(8, 8), AutoSize = true });
            txtKey.Location = new Point(100, 5);
            txtKey.Size = new Size(300, 22);
            txtKey.Name = "txtKey";
            top.Controls.Add(txtKey);

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.DataSource = _table;

            var bottom = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            btnOK.Text = "确定";
            btnOK.Name = "btnOK";
            btnOK.Location = new Point(440, 6);
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(540, 6);
            btnCancel.DialogResult = DialogResult.Cancel;
            bottom.Controls.Add(btnOK);
            bottom.Controls.Add(btnCancel);

            // In WinForms, docking is laid out in reverse order of addition, so the Fill grid is
            // added first and gets the space the top and bottom panels leave.
            Controls.Add(grid);
            Controls.Add(top);
            Controls.Add(bottom);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            txtKey.TextChanged += (s, e) => Filter(txtKey.Text);
            // A double click runs the same path as OK, including the check for a current row.
            grid.CellDoubleClick += (s, e) => btnOK.PerformClick();
            btnOK.Click += btnOK_Click;
        }

        /// <summary>Keeps the rows whose city or state contains the key, or whose postcode range holds it.</summary>
        public void Filter(string key)
        {
            // Single quotes are doubled because the key is placed inside quoted literals of a
            // DataView filter expression. For example, N'AB becomes N''AB.
            key = (key ?? "").Trim().Replace("'", "''");
            // An empty key clears the filter. The postcode test compares text, so key 2000 keeps a
            // row from 1000 to 2999.
            _table.DefaultView.RowFilter = key.Length == 0
                ? ""
                : string.Format("Col005 LIKE '%{0}%' OR Col004 LIKE '%{0}%' OR Col003 LIKE '%{0}%' OR (Col007 <= '{0}' AND Col008 >= '{0}')", key);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The row is taken through DataBoundItem, so it is the DataTable row itself even when
            // the view is filtered.
            var view = grid.CurrentRow?.DataBoundItem as DataRowView;
            if (view == null)
            {
                XtraMessageBox.Show("请选择一行", "查询城市");
                return;
            }
            Result = view.Row;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
