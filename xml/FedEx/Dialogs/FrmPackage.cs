/*
 * Collects one length, width and height row per package in an editable grid and hands them back as
 * a list only when every side is above 0. The constructor copies the caller's values into new row
 * objects bound to the grid. OK commits the open edit, checks each row and then fills Result.
 * Cancel leaves Result null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using GalvaDex.Model.FedEx;

namespace xml.FedEx
{
    /// <summary>
    /// 包裹尺寸: one row per package (the count the form holds) with length, width and height in cm. Rows of the
    /// list handed in are kept; more packages get empty rows, fewer drop the last ones. On OK
    /// <see cref="Result"/> holds the rows, every side above 0.
    /// </summary>
    public class FrmPackage : XtraForm
    {
        public List<fedExReceiptPackage> Result { get; private set; }

        private readonly BindingList<fedExReceiptPackage> mblst_Packages;

        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private PanelControl panelControl1;
        private SimpleButton btn_OK;
        private SimpleButton btn_cancel;

        public FrmPackage(int count, List<fedExReceiptPackage> packages)
        {
            InitializeComponent();
            mblst_Packages = new BindingList<fedExReceiptPackage>();
            // A count of 0 or less still yields one row. For example, count 3 with 2 packages
            // given copies rows 1 and 2, and row 3 is all zeros.
            for (int i = 0; i < Math.Max(1, count); i++)
            {
                var p = packages != null && i < packages.Count ? packages[i] : null;
                // Each row is a new object, so grid edits never change the caller's list. Missing
                // sides start at 0, which OK rejects.
                mblst_Packages.Add(new fedExReceiptPackage { Length = p?.Length ?? 0, Width = p?.Width ?? 0, Height = p?.Height ?? 0 });
            }
            gridControl1.DataSource = mblst_Packages;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // This pushes the value still in the active cell into its row, so the check below sees
            // what was typed last.
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            for (int i = 0; i < mblst_Packages.Count; i++)
            {
                var p = mblst_Packages[i];
                if (p.Length <= 0 || p.Width <= 0 || p.Height <= 0)
                {
                    XtraMessageBox.Show($"第{i + 1}件包裹的长宽高必须大于0");
                    // The first failing row is focused. DialogResult stays unset, so the form
                    // stays open.
                    gridView1.FocusedRowHandle = i;
                    return;
                }
            }
            Result = mblst_Packages.ToList();
            DialogResult = DialogResult.OK;
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // The indicator shows 1-based row numbers. Negative handles are skipped, since they
            // are not data rows.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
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
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl1 = new PanelControl();
            btn_OK = new SimpleButton();
            btn_cancel = new SimpleButton();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(380, 260);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddVisible("Length", "长(cm)");
            gridView1.Columns.AddVisible("Width", "宽(cm)");
            gridView1.Columns.AddVisible("Height", "高(cm)");
            gridView1.GridControl = gridControl1;
            gridView1.IndicatorWidth = 40;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.CustomDrawRowIndicator += gridView1_CustomDrawRowIndicator;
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
            btn_OK.Location = new Point(150, 8);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(100, 22);
            btn_OK.TabIndex = 1;
            btn_OK.Text = "确定";
            btn_OK.Click += btn_OK_Click;
            // 
            // btn_cancel
            // 
            btn_cancel.DialogResult = DialogResult.Cancel;
            btn_cancel.Location = new Point(265, 8);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new Size(100, 22);
            btn_cancel.TabIndex = 2;
            btn_cancel.Text = "取消";
            // 
            // FrmPackage
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_cancel;
            ClientSize = new Size(380, 298);
            Controls.Add(gridControl1);
            Controls.Add(panelControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmPackage";
            StartPosition = FormStartPosition.CenterParent;
            Text = "包裹尺寸";
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
