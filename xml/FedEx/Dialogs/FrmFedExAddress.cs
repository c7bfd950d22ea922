/*
 * A modal picker that lists the province, city, postal-code range and airport rows for one
 * country, then copies the chosen row back into the caller's FedExCityModel. The caller sets
 * address, with its CountryCode, before showing the form. Load queries the BLL with that code and
 * binds the rows to the grid. OK, or a double-click, copies the focused row into that same object
 * and closes with OK. Cancel closes through CancelButton and leaves the object unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using Common;
using GalvaDex.Model.FedEx;
using GalvaDex.SQLite.BLL;

namespace xml.FedEx
{
    /// <summary>
    /// 地址查询 for the shipment form: the cities, provinces and postcode ranges of address.CountryCode (local
    /// look-up). On OK the chosen row is written into <see cref="address"/>, the object the caller handed in.
    /// </summary>
    public class FrmFedExAddress : XtraForm
    {
        /// <summary>
        /// Must be assigned before the form is shown: Load reads its CountryCode and btn_OK_Click
        /// writes into it directly.
        /// </summary>
        public FedExCityModel address;

        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btn_OK;
        private SimpleButton btn_cancel;
        private CheckEdit chk_bestwidth;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private readonly FedEx_ESDBLL bll = new FedEx_ESDBLL();

        public FrmFedExAddress()
        {
            InitializeComponent();
        }

        private void FrmFedExAddress_Load(object sender, EventArgs e)
        {
            // A blank country code leaves the grid empty; a failed lookup does too.
            if (address == null || string.IsNullOrWhiteSpace(address.CountryCode))
                return;
            try
            {
                // The query result is copied into a List once, and that list is bound to the grid.
                gridControl1.DataSource = new System.Collections.Generic.List<FedExCityModel>(bll.GetFedExAddress(address.CountryCode));
            }
            catch { }
        }

        private void chk_bestwidth_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_bestwidth.Checked)
            {
                // Auto width is turned off first, so the best-fit widths are not squeezed back to
                // the grid's width.
                gridView1.OptionsView.ColumnAutoWidth = false;
                gridView1.BestFitColumns();
            }
            else
                gridView1.OptionsView.ColumnAutoWidth = true;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Without a row there is nothing to take: the dialog stays open.
            if (!(gridView1.GetFocusedRow() is FedExCityModel row))
                return;
            address.StateProvinceCode = Utils.ObjectToStr(row.StateProvinceCode);
            address.StateProvinceName = Utils.ObjectToStr(row.StateProvinceName);
            address.City = Utils.ObjectToStr(row.City);
            // Only the start of the range, PostalCode_S, is copied; PostalCode_E is shown but
            // never written back. AirportCode is assigned as is, without ObjectToStr.
            address.PostalCode = Utils.ObjectToStr(row.PostalCode_S);
            address.AirportCode = row.AirportCode;
            // Setting DialogResult on a modal form closes it and returns OK from ShowDialog.
            DialogResult = DialogResult.OK;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the OK handler, so it gets the same focused-row check
            // and field copy.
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
            chk_bestwidth = new CheckEdit();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)chk_bestwidth.Properties).BeginInit();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btn_OK);
            panelControl1.Controls.Add(btn_cancel);
            panelControl1.Controls.Add(chk_bestwidth);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(760, 38);
            // 
            // btn_OK
            // 
            btn_OK.Location = new Point(20, 8);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(200, 22);
            btn_OK.TabIndex = 1;
            btn_OK.Text = "确定";
            btn_OK.Click += btn_OK_Click;
            // 
            // btn_cancel
            // 
            btn_cancel.DialogResult = DialogResult.Cancel;
            btn_cancel.Location = new Point(240, 8);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new Size(200, 22);
            btn_cancel.TabIndex = 2;
            btn_cancel.Text = "取消";
            // 
            // chk_bestwidth
            // 
            chk_bestwidth.Location = new Point(470, 10);
            chk_bestwidth.Name = "chk_bestwidth";
            chk_bestwidth.Properties.Caption = "最佳列宽";
            chk_bestwidth.Size = new Size(120, 19);
            chk_bestwidth.TabIndex = 3;
            chk_bestwidth.CheckedChanged += chk_bestwidth_CheckedChanged;
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(760, 440);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddVisible("StateProvinceCode", "省州代码");
            gridView1.Columns.AddVisible("StateProvinceName", "省州名称");
            gridView1.Columns.AddVisible("City", "城市");
            gridView1.Columns.AddVisible("PostalCode_S", "起始邮编");
            gridView1.Columns.AddVisible("PostalCode_E", "结束邮编");
            gridView1.Columns.AddVisible("AirportCode", "机场代码");
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // FrmFedExAddress
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_cancel;
            ClientSize = new Size(760, 478);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmFedExAddress";
            StartPosition = FormStartPosition.CenterParent;
            Text = "地址查询";
            Load += FrmFedExAddress_Load;
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)chk_bestwidth.Properties).EndInit();
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
