/*
 * A picker dialog that searches HS codes on the server and returns the chosen one in
 * commodityCode. Search, Enter in the text box or the form's accept key all run the same query and
 * bind its first table to the grid. OK or a double-click reads the 商品代码 column of the focused row
 * and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace xml.UPS
{
    /// <summary>
    /// 海关编码查询: searches the HS codes by code or by English/Chinese description; on OK
    /// <see cref="commodityCode"/> holds the chosen code.
    /// </summary>
    public class frmHKHS : XtraForm
    {
        /// <summary>
        /// Set only when the dialog closes with OK; otherwise it keeps its previous value.
        /// </summary>
        public string commodityCode;

        private readonly GalvaDex.BLL.UPS.IupsUnitMeasurementBLL _unitMeasurementBLL = GalvaDex.WebService.Utility.Hessian.Create<GalvaDex.BLL.UPS.IupsUnitMeasurementBLL>();

        private IContainer components;
        private PanelControl panelControl1;
        private TextEdit txt_Search;
        private SimpleButton btn_Search;
        private SimpleButton btn_OK;
        private SimpleButton btn_cancel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;

        public frmHKHS()
        {
            InitializeComponent();
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            try
            {
                // The search text is trimmed, and the other query arguments are fixed.
                var ds = _unitMeasurementBLL.GetCommodityCode(true, txt_Search.Text.Trim(), null, null);
                // Only the first table of the returned DataSet is shown, and its column names must
                // match the grid columns defined in InitializeComponent.
                gridControl1.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the grid keeps its previous results.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void txt_Search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btn_Search.PerformClick();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no focused row, OK does nothing and the dialog stays open.
            if (!(gridView1.GetFocusedRow() is DataRowView row))
                return;
            commodityCode = row["商品代码"].ToString().Trim();
            DialogResult = DialogResult.OK;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the OK path, so it has the same focused-row check.
            btn_OK.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is the search button, not OK, so Enter searches instead of choosing.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            txt_Search = new TextEdit();
            btn_Search = new SimpleButton();
            btn_OK = new SimpleButton();
            btn_cancel = new SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)txt_Search.Properties).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(txt_Search);
            panelControl1.Controls.Add(btn_Search);
            panelControl1.Controls.Add(btn_OK);
            panelControl1.Controls.Add(btn_cancel);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(640, 38);
            // 
            // txt_Search
            // 
            txt_Search.Location = new Point(12, 9);
            txt_Search.Name = "txt_Search";
            txt_Search.Properties.NullValuePrompt = "编码或品名";
            txt_Search.Size = new Size(250, 20);
            txt_Search.TabIndex = 0;
            txt_Search.KeyDown += txt_Search_KeyDown;
            // 
            // btn_Search
            // 
            btn_Search.Location = new Point(270, 8);
            btn_Search.Name = "btn_Search";
            btn_Search.Size = new Size(90, 22);
            btn_Search.TabIndex = 1;
            btn_Search.Text = "查询";
            btn_Search.Click += btn_Search_Click;
            // 
            // btn_OK
            // 
            btn_OK.Location = new Point(420, 8);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(90, 22);
            btn_OK.TabIndex = 2;
            btn_OK.Text = "确定";
            btn_OK.Click += btn_OK_Click;
            // 
            // btn_cancel
            // 
            btn_cancel.DialogResult = DialogResult.Cancel;
            btn_cancel.Location = new Point(520, 8);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new Size(90, 22);
            btn_cancel.TabIndex = 3;
            btn_cancel.Text = "取消";
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(640, 360);
            gridControl1.TabIndex = 4;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddVisible("商品代码", "商品代码");
            gridView1.Columns.AddVisible("物品描述", "物品描述");
            gridView1.Columns.AddVisible("中文描述", "中文描述");
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // frmHKHS
            // 
            AcceptButton = btn_Search;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_cancel;
            ClientSize = new Size(640, 398);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmHKHS";
            StartPosition = FormStartPosition.CenterParent;
            Text = "海关编码查询";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)txt_Search.Properties).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
