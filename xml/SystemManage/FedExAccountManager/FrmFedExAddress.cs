/*
 * Shows, as a modal dialog, the FedEx address ranges of one country and hands the chosen row back.
 * The caller sets m_fedExAccount before showing the form. Load reads that object's CountryCode and
 * fills the grid from bll. OK, or a double-click on a row, copies the focused row's province code,
 * city and start postcode into the same object and closes the dialog with OK. Cancel closes it
 * with nothing written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using GalvaDex.Model.FedEx;
using GalvaDex.SQLite.BLL;

using Common;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;

namespace xml.SystemManage.FedExAccountManager
{
    public class FrmFedExAddress : XtraForm
    {
        /// <summary>
        /// This is both the input and the output of the dialog. It must not be null, because Load
        /// reads it outside its try block. After OK, the caller reads the changed fields from the
        /// object it passed in.
        /// </summary>
        public FedExAccountModel m_fedExAccount;

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btn_cancel;
        private SimpleButton btn_OK;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem1;
        private CheckEdit chk_bestwidth;
        private DevExpress.XtraGrid.GridSplitContainer gridSplitContainer1;
        private LayoutControlItem layoutControlItem7;
        /// <summary>
        /// This is the only data source. Load calls it once, so the rows are not refreshed while
        /// the form is open.
        /// </summary>
        private readonly FedEx_ESDBLL bll = new FedEx_ESDBLL();

        public FrmFedExAddress()
        {
            this.InitializeComponent();
        }

        private void FrmFedExAddress_Load(object sender, EventArgs e)
        {
            // m_fedExAccount must be set before the form loads. A blank country code leaves the
            // grid empty.
            if (string.IsNullOrWhiteSpace(m_fedExAccount.CountryCode))
                return;
            try
            {
                // A failed lookup is swallowed and also leaves the grid empty.
                gridControl1.DataSource = bll.GetFedExAddress(m_fedExAccount.CountryCode);
            }
            catch { }
        }

        private void chk_bestwidth_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_bestwidth.Checked)
            {
                // Auto width must be off, or the best-fit widths are squeezed back into the grid's
                // width.
                gridView1.OptionsView.ColumnAutoWidth = false;
                gridView1.BestFitColumns();
            }
            else
                gridView1.OptionsView.ColumnAutoWidth = true;
        }

        /// <summary>
        /// btn_cancel closes the form through its designer DialogResult, but btn_OK has none.
        /// Setting DialogResult here is therefore what ends the modal dialog with OK.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // These lookups go by column FieldName, so renaming a column's FieldName in
                // InitializeComponent makes these reads fail. The postcode copied is PostalCode_S,
                // the range start; PostalCode_E is shown in the grid but never copied.
                m_fedExAccount.StateOrProvinceCode = Utils.ObjectToStr(gridView1.GetFocusedRowCellValue("StateProvinceCode"));
                m_fedExAccount.City = Utils.ObjectToStr(gridView1.GetFocusedRowCellValue("City"));
                m_fedExAccount.PostalCode = Utils.ObjectToStr(gridView1.GetFocusedRowCellValue("PostalCode_S"));
            }
            catch { }
            // This runs even if reading the row threw, so the caller gets OK with only the fields
            // copied before the failure.
            DialogResult = DialogResult.OK;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Going through the button keeps the double-click on exactly the OK path, including
            // closing with DialogResult.OK.
            btn_OK.PerformClick();
        }

        private void gridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            // Every "StartsWith" in the active filter text becomes "Contains", so text typed in
            // the auto-filter row matches anywhere in a cell. The rewritten string has no
            // "StartsWith" left, so a second pass changes nothing.
            gridView1.ActiveFilterString = gridView1.ActiveFilterString.Replace("StartsWith", "Contains");
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            chk_bestwidth = new CheckEdit();
            btn_cancel = new SimpleButton();
            btn_OK = new SimpleButton();
            gridSplitContainer1 = new DevExpress.XtraGrid.GridSplitContainer();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem7 = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)chk_bestwidth.Properties).BeginInit();
            ((ISupportInitialize)gridSplitContainer1).BeginInit();
            gridSplitContainer1.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(chk_bestwidth);
            layoutControl1.Controls.Add(btn_cancel);
            layoutControl1.Controls.Add(btn_OK);
            layoutControl1.Controls.Add(gridSplitContainer1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(822, 528);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // chk_bestwidth
            // 
            chk_bestwidth.Location = new Point(638, 12);
            chk_bestwidth.Name = "chk_bestwidth";
            chk_bestwidth.Properties.Caption = "最佳列宽";
            chk_bestwidth.Size = new Size(149, 19);
            chk_bestwidth.StyleController = layoutControl1;
            chk_bestwidth.TabIndex = 12;
            chk_bestwidth.CheckedChanged += chk_bestwidth_CheckedChanged;
            // 
            // btn_cancel
            // 
            btn_cancel.DialogResult = DialogResult.Cancel;
            btn_cancel.Location = new Point(341, 12);
            btn_cancel.Name = "btn_cancel";
            btn_cancel.Size = new Size(283, 22);
            btn_cancel.StyleController = layoutControl1;
            btn_cancel.TabIndex = 9;
            btn_cancel.Text = "取消";
            // 
            // btn_OK
            // 
            btn_OK.Location = new Point(32, 12);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(285, 22);
            btn_OK.StyleController = layoutControl1;
            btn_OK.TabIndex = 8;
            btn_OK.Text = "确定";
            btn_OK.Click += btn_OK_Click;
            // 
            // gridSplitContainer1
            // 
            gridSplitContainer1.Grid = gridControl1;
            gridSplitContainer1.Location = new Point(15, 38);
            gridSplitContainer1.Name = "gridSplitContainer1";
            // 
            // gridSplitContainer1.Panel1
            // 
            gridSplitContainer1.Panel1.Controls.Add(gridControl1);
            gridSplitContainer1.Size = new Size(795, 478);
            gridSplitContainer1.TabIndex = 11;
            // 
            // gridControl1
            // 
            gridControl1.Cursor = Cursors.Default;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(795, 478);
            gridControl1.TabIndex = 7;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.ActiveFilterEnabled = false;
            gridView1.Columns.AddRange(new GridColumn[] {
                gridColumn1,
                gridColumn2,
                gridColumn3,
                gridColumn4,
                gridColumn5,
                gridColumn6
            });
            gridView1.GridControl = gridControl1;
            gridView1.GroupPanelText = "地址明细";
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.ColumnFilterChanged += gridView1_ColumnFilterChanged;
            gridView1.DoubleClick += gridView1_DoubleClick;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "省州代码";
            gridColumn1.FieldName = "StateProvinceCode";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "省州名称";
            gridColumn2.FieldName = "StateProvinceName";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            gridColumn2.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.False;
            gridColumn2.OptionsFilter.ShowEmptyDateFilter = true;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "城市";
            gridColumn3.FieldName = "City";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "起始邮编";
            gridColumn4.FieldName = "PostalCode_S";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "结束邮编";
            gridColumn5.FieldName = "PostalCode_E";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "机场代码";
            gridColumn6.FieldName = "AirportCode";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 5;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem4,
                layoutControlItem5,
                layoutControlItem6,
                emptySpaceItem1,
                layoutControlItem7
            });
            layoutControlGroup1.Location = new Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(822, 528);
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = gridSplitContainer1;
            layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            layoutControlItem4.Location = new Point(0, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            layoutControlItem4.Size = new Size(802, 482);
            layoutControlItem4.Text = "layoutControlItem4";
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextToControlDistance = 0;
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = btn_OK;
            layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            layoutControlItem5.Location = new Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            layoutControlItem5.Size = new Size(309, 26);
            layoutControlItem5.Text = "layoutControlItem5";
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextToControlDistance = 0;
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btn_cancel;
            layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            layoutControlItem6.Location = new Point(309, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(22, 2, 2, 2);
            layoutControlItem6.Size = new Size(307, 26);
            layoutControlItem6.Text = "layoutControlItem6";
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextToControlDistance = 0;
            layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            emptySpaceItem1.Location = new Point(779, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(23, 26);
            emptySpaceItem1.Text = "emptySpaceItem1";
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = chk_bestwidth;
            layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            layoutControlItem7.Location = new Point(616, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 2, 2, 2);
            layoutControlItem7.Size = new Size(163, 26);
            layoutControlItem7.Text = "layoutControlItem7";
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextToControlDistance = 0;
            layoutControlItem7.TextVisible = false;
            // 
            // FrmFedExAddress
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(822, 528);
            Controls.Add(layoutControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmFedExAddress";
            StartPosition = FormStartPosition.CenterParent;
            Text = "地址查询";
            Load += FrmFedExAddress_Load;
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)chk_bestwidth.Properties).EndInit();
            ((ISupportInitialize)gridSplitContainer1).EndInit();
            gridSplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ResumeLayout(false);
        }
    }
}
