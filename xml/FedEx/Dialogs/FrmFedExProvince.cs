/*
 * Lists the provinces or states of CountryCode in a grid and returns the chosen one through
 * ProvinceCode. The caller sets CountryCode before showing the form. On load, the city rows for
 * that country are reduced to one row per province code. OK or a double-click copies the focused
 * code and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using GalvaDex.Model.FedEx;
using GalvaDex.SQLite.BLL;

namespace xml.FedEx
{
    /// <summary>
    /// 省州代码: the provinces/states of CountryCode (the countries whose recipient needs one: CA, MX, AE), from the
    /// local city look-up. On OK <see cref="ProvinceCode"/> holds the chosen code.
    /// </summary>
    public class FrmFedExProvince : XtraForm
    {
        /// <summary>
        /// Must be set before the form loads; when blank, the grid stays empty.
        /// </summary>
        public string CountryCode;
        /// <summary>
        /// Written only when the dialog closes with OK; on cancel it keeps its earlier value.
        /// </summary>
        public string ProvinceCode;

        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btn_OK;
        private SimpleButton btn_cancel;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private readonly FedEx_ESDBLL bll = new FedEx_ESDBLL();

        public FrmFedExProvince()
        {
            InitializeComponent();
        }

        private void FrmFedExProvince_Load(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(CountryCode))
                return;
            // A failure in the look-up or the grouping leaves the grid without rows and shows no
            // message.
            try
            {
                // One row per province code, named by its first city row.
                gridControl1.DataSource = bll.GetFedExAddress(CountryCode)
                    .Where(w => !string.IsNullOrWhiteSpace(w.StateProvinceCode))
                    .GroupBy(g => g.StateProvinceCode)
                    .Select(g => new FedExCityModel { CountryCode = CountryCode, StateProvinceCode = g.Key, StateProvinceName = g.First().StateProvinceName })
                    .OrderBy(o => o.StateProvinceCode).ToList();
            }
            catch { }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With no focused row the click does nothing and the dialog stays open.
            if (!(gridView1.GetFocusedRow() is FedExCityModel row))
                return;
            ProvinceCode = row.StateProvinceCode;
            DialogResult = DialogResult.OK;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the OK path, so a double-click in the grid picks the focused row.
            btn_OK.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            panelControl1 = new PanelControl();
            btn_OK = new SimpleButton();
            btn_cancel = new SimpleButton();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btn_OK);
            panelControl1.Controls.Add(btn_cancel);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(380, 38);
            // 
            // btn_OK
            // 
            btn_OK.Location = new Point(140, 8);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(100, 22);
            btn_OK.TabIndex = 1;
            btn_OK.Text = "确定";
            btn_OK.Click += btn_OK_Click;
            // 
            // btn_cancel
            // 
            btn_cancel.DialogResult = DialogResult.Cancel;
            btn_cancel.Location = new Point(260, 8);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new Size(100, 22);
            btn_cancel.TabIndex = 2;
            btn_cancel.Text = "取消";
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(380, 360);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddVisible("StateProvinceCode", "省州代码");
            gridView1.Columns.AddVisible("StateProvinceName", "省州名称");
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // FrmFedExProvince
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_cancel;
            ClientSize = new Size(380, 398);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmFedExProvince";
            StartPosition = FormStartPosition.CenterParent;
            Text = "选择省州";
            Load += FrmFedExProvince_Load;
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
