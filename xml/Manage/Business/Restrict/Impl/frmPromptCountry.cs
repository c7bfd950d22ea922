/*
 * Runs a modal dialog that picks countries for an include-or-exclude rule by moving places between
 * an unselected left grid and a selected right grid. The full place list is fetched once through
 * the cache and copied into the left grid, and rows move by the arrow buttons or by
 * double-clicking. Each side has a memo whose lines filter its own grid, applied only after typing
 * pauses, through one debounce timer per side. The caller seeds the dialog with SetData, opens it
 * with IRestrictView.ShowDialog and reads the right list and the include flag back with GetData.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using Common.Caching;
using GlobalControl;
using GalvaDex.BLL.Garmerex;
using GalvaDex.Model.Garmerex;
using GalvaDex.WebService.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace xml.Manage.Business.Restrict.Impl
{
    public class frmPromptCountry : XtraForm, IRestrictView
    {
        /// <summary>
        /// Key for the full place list in the shared memory cache, so dialogs opened while the
        /// entry lives reuse one loaded list instead of calling the service again.
        /// </summary>
        private const String CACHE_ALLCOUNTRY_KEY = "CACHE_ALLCOUNTRY_KEY";
        /// <summary>
        /// One debounce timer per memo, created in the constructor after InitializeComponent
        /// because each needs the components container built there.
        /// </summary>
        private readonly DebounceTimer _leftQuery;
        private readonly DebounceTimer _rightQuery;

        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleButton btnToRight;
        private UserGridControl dgvRight;
        private GridView gridView2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private SimpleButton btnToLeft;
        private LayoutControlItem layoutControlItem4;
        private SimpleButton btnQuit;
        private SimpleButton btnOk;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private EmptySpaceItem emptySpaceItem3;
        private GridColumn gridColumn4;
        public GridColumn gridColumn3;
        private LayoutControlItem layoutControlItem7;
        private MemoEdit txtcaccountLeft;
        private UserGridControl dgvLeft;
        private GridView gridView1;
        public GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private LayoutControlItem layoutControlItem1;
        private MemoEdit txtcaccountRight;
        private LayoutControlItem layoutControlItem8;
        private RadioGroup rdgInclude;
        private LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.Timer timer1;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlGroup layoutControlGroup3;

        /// <summary>
        /// Service proxy used only by GetALLCountry, and only when the cache has no entry.
        /// </summary>
        private Isys_placeBLL _sys_placeBLL = Hessian.Create<Isys_placeBLL>(null, null, null);

        public frmPromptCountry()
        {
            // InitializeComponent must run first: it creates the grids, the memos and the
            // components container that the code below uses.
            InitializeComponent();
            var data = GetALLCountry();
            // ToList copies the cached list, so moving rows out of the left grid never shrinks the
            // list held in the cache.
            dgvLeft.DataSource = new BindingList<sys_place>(data.ToList());
            dgvRight.DataSource = new BindingList<sys_place>();
            // Both timers are added to components, so they are disposed together with the form.
            _leftQuery = new DebounceTimer(components, () =>
            {
                var values = txtcaccountLeft.Lines;
                gridView1.ActiveFilterCriteria = CreateCriteria(values);
            });
            _rightQuery = new DebounceTimer(components, () =>
            {
                var values = txtcaccountRight.Lines;
                gridView2.ActiveFilterCriteria = CreateCriteria(values);
            });
        }

        /// <summary>
        /// Each line of the memo is one search value, matched exactly against either the code or
        /// the name. Returning null removes the grid filter.
        /// </summary>
        private CriteriaOperator CreateCriteria(String[] values)
        {
            if (values == null || values.Length == 0) { return null; }
            // For memo lines "CN" and "France", a row is kept if its ccode or its carea equals
            // either line; partial text such as "Fra" matches nothing.
            var codeIn = new InOperator("ccode", values);
            var areaIn = new InOperator("carea", values);
            return new GroupOperator(GroupOperatorType.Or, codeIn, areaIn);
        }

        private List<sys_place> GetALLCountry()
        {
            // On a miss the list is loaded and stored; on a hit the same cached List instance is
            // returned, so callers must copy it before changing it, as the constructor does.
            var data = MemoryCacheManager.Instance.Get<List<sys_place>>(CACHE_ALLCOUNTRY_KEY);
            if (data == null)
            {
                data = _sys_placeBLL.GetList().ToList();
                MemoryCacheManager.Instance.Set(CACHE_ALLCOUNTRY_KEY, data, 2);
            }
            return data;
        }

        /// <summary>
        /// The cast yields null if DataSource holds another type; every assignment in this class
        /// uses BindingList&lt;sys_place&gt;, which keeps the move handlers working.
        /// </summary>
        private BindingList<sys_place> GetLeftDataSource() { return dgvLeft.DataSource as BindingList<sys_place>; }

        /// <summary>
        /// The selected rows are copied into a list first, so moving items afterwards cannot shift
        /// the selection indices being read.
        /// </summary>
        private List<sys_place> GetLeftSelectRow() { return gridView1.GetSelectedRows().Select(index => gridView1.GetRow(index) as sys_place).ToList(); }

        private BindingList<sys_place> GetRightDataSource() { return dgvRight.DataSource as BindingList<sys_place>; }

        /// <summary>
        /// Same approach as GetLeftSelectRow, for the right grid.
        /// </summary>
        private List<sys_place> GetRightSelectRow() { return gridView2.GetSelectedRows().Select(index => gridView2.GetRow(index) as sys_place).ToList(); }

        #region IWriteView...

        public object GetData()
        {
            // ToList returns a snapshot, so later moves in the grid do not change the returned
            // value.
            var countrys = GetRightDataSource().ToList();
            // This cast relies on the radio items holding bool values true and false.
            return new PromptCountryVo { Include = (Boolean)rdgInclude.EditValue, Countrys = countrys };
        }

        public void SetData(object obj)
        {
            // Expects a PromptCountryVo; Include is applied before the lists are rebuilt.
            var model = obj as PromptCountryVo;
            rdgInclude.EditValue = model.Include;
            var left = GetLeftDataSource();
            // When Countrys is null, both lists keep their current contents.
            if (model.Countrys != null)
            {
                // Countries already chosen are matched to the left list by ccode, not by
                // reference, so they leave the unselected side.
                var newLeft = new BindingList<sys_place>(left.Where(x => !model.Countrys.Any(c => x.ccode == c.ccode)).ToList());
                // BindingList wraps the given list rather than copying it, so later moves in the
                // right grid edit the caller's Countrys list in place.
                var newRight = new BindingList<sys_place>(model.Countrys);
                dgvLeft.DataSource = newLeft;
                dgvRight.DataSource = newRight;
            }
        }

        #endregion IWriteView...

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // At least one selected country is required. Setting DialogResult closes the modal
            // dialog.
            if (GetRightDataSource().Count <= 0)
            {
                XtraMessageBox.Show("请选择国家!", "提示");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnQuit_Click(object sender, System.EventArgs e)
        {
            // Closing a modal form without a DialogResult makes ShowDialog return Cancel, so the
            // caller can tell this apart from OK.
            Close();
        }

        private void txtcaccountLeft_TextChanged(object sender, System.EventArgs e)
        {
            // Every keystroke postpones the left filter; see DebounceTimer.
            _leftQuery.Start();
        }

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = gridView1.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // Only a left double-click on a data row moves it, so clicks on headers or the
            // auto-filter row are ignored.
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow)
            {
                // Reuses the button handler, so all selected rows move, not just the one under the
                // cursor.
                btnToRight.PerformClick();
            }
        }

        private void gridView2_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo hitInfo = gridView2.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow)
            {
                // Mirror of gridView1_MouseDown: a left double-click on a data row moves the
                // selection back to the left grid.
                btnToLeft.PerformClick();
            }
        }

        private void btnToRight_Click(object sender, System.EventArgs e)
        {
            foreach (var item in GetLeftSelectRow())
            {
                // Each row is added to the target before it is removed from the source, and it
                // lands at the end of the target list.
                GetRightDataSource().Add(item);
                GetLeftDataSource().Remove(item);
            }
        }

        private void btnToLeft_Click(object sender, System.EventArgs e)
        {
            foreach (var item in GetRightSelectRow())
            {
                // Returned rows go to the end of the left list, so their first order is not
                // restored.
                GetLeftDataSource().Add(item);
                GetRightDataSource().Remove(item);
            }
        }

        /// <summary>
        /// This handler is wired to txtcaccountRight.TextChanged.
        /// </summary>
        private void dgvRight_TextChanged(object sender, EventArgs e)
        {
            _rightQuery.Start();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds both debounce timers and timer1, so they are disposed here with the
            // form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            layoutControl1 = new LayoutControl();
            rdgInclude = new RadioGroup();
            txtcaccountRight = new MemoEdit();
            dgvLeft = new UserGridControl();
            gridView1 = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            btnQuit = new SimpleButton();
            btnOk = new SimpleButton();
            btnToLeft = new SimpleButton();
            btnToRight = new SimpleButton();
            dgvRight = new UserGridControl();
            gridView2 = new GridView();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            txtcaccountLeft = new MemoEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            timer1 = new System.Windows.Forms.Timer(components);
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)rdgInclude.Properties).BeginInit();
            ((ISupportInitialize)txtcaccountRight.Properties).BeginInit();
            ((ISupportInitialize)dgvLeft).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)dgvRight).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)txtcaccountLeft.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            ((ISupportInitialize)emptySpaceItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem10).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            SuspendLayout();
            // layoutControl1
            layoutControl1.Controls.Add(rdgInclude);
            layoutControl1.Controls.Add(txtcaccountRight);
            layoutControl1.Controls.Add(dgvLeft);
            layoutControl1.Controls.Add(btnQuit);
            layoutControl1.Controls.Add(btnOk);
            layoutControl1.Controls.Add(btnToLeft);
            layoutControl1.Controls.Add(btnToRight);
            layoutControl1.Controls.Add(dgvRight);
            layoutControl1.Controls.Add(txtcaccountLeft);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(750, 624);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // rdgInclude
            rdgInclude.EditValue = true;
            rdgInclude.Location = new System.Drawing.Point(12, 12);
            rdgInclude.Name = "rdgInclude";
            rdgInclude.Properties.Items.AddRange(new RadioGroupItem[]
            {
                new RadioGroupItem(true, "之内"),
                new RadioGroupItem(false, "之外")
            });
            rdgInclude.Size = new System.Drawing.Size(726, 32);
            rdgInclude.StyleController = layoutControl1;
            rdgInclude.TabIndex = 14;
            // txtcaccountRight
            txtcaccountRight.Location = new System.Drawing.Point(502, 79);
            txtcaccountRight.Name = "txtcaccountRight";
            txtcaccountRight.Size = new System.Drawing.Size(224, 87);
            txtcaccountRight.StyleController = layoutControl1;
            txtcaccountRight.TabIndex = 12;
            txtcaccountRight.TextChanged += new EventHandler(dgvRight_TextChanged);
            // dgvLeft
            dgvLeft.Location = new System.Drawing.Point(24, 170);
            dgvLeft.MainView = gridView1;
            dgvLeft.Name = "dgvLeft";
            dgvLeft.Pager = null;
            dgvLeft.Size = new System.Drawing.Size(290, 399);
            dgvLeft.TabIndex = 11;
            dgvLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // gridView1
            gridView1.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2 });
            gridView1.GridControl = dgvLeft;
            gridView1.IndicatorWidth = 30;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.MouseDown += new MouseEventHandler(gridView1_MouseDown);
            // gridColumn1
            gridColumn1.Caption = "二字码";
            gridColumn1.FieldName = "ccode";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // gridColumn2
            gridColumn2.Caption = "国家名";
            gridColumn2.FieldName = "carea";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // btnQuit
            btnQuit.Location = new System.Drawing.Point(604, 585);
            btnQuit.Name = "btnQuit";
            btnQuit.Size = new System.Drawing.Size(134, 27);
            btnQuit.StyleController = layoutControl1;
            btnQuit.TabIndex = 9;
            btnQuit.Text = "取消";
            btnQuit.Click += new EventHandler(btnQuit_Click);
            // btnOk
            btnOk.Location = new System.Drawing.Point(474, 585);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(126, 27);
            btnOk.StyleController = layoutControl1;
            btnOk.TabIndex = 8;
            btnOk.Text = "确定";
            btnOk.Click += new EventHandler(btnOk_Click);
            // btnToLeft
            btnToLeft.Location = new System.Drawing.Point(330, 278);
            btnToLeft.Name = "btnToLeft";
            btnToLeft.Size = new System.Drawing.Size(101, 22);
            btnToLeft.StyleController = layoutControl1;
            btnToLeft.TabIndex = 7;
            btnToLeft.Text = "<";
            btnToLeft.Click += new EventHandler(btnToLeft_Click);
            // btnToRight
            btnToRight.Location = new System.Drawing.Point(330, 252);
            btnToRight.Name = "btnToRight";
            btnToRight.Size = new System.Drawing.Size(101, 22);
            btnToRight.StyleController = layoutControl1;
            btnToRight.TabIndex = 6;
            btnToRight.Text = ">";
            btnToRight.Click += new EventHandler(btnToRight_Click);
            // dgvRight
            dgvRight.Location = new System.Drawing.Point(447, 170);
            dgvRight.MainView = gridView2;
            dgvRight.Name = "dgvRight";
            dgvRight.Pager = null;
            dgvRight.Size = new System.Drawing.Size(279, 399);
            dgvRight.TabIndex = 5;
            dgvRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // gridView2
            gridView2.Columns.AddRange(new GridColumn[] { gridColumn3, gridColumn4 });
            gridView2.GridControl = dgvRight;
            gridView2.IndicatorWidth = 30;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsSelection.MultiSelect = true;
            gridView2.OptionsView.ShowAutoFilterRow = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.MouseDown += new MouseEventHandler(gridView2_MouseDown);
            // gridColumn3
            gridColumn3.Caption = "二字码";
            gridColumn3.FieldName = "ccode";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 0;
            // gridColumn4
            gridColumn4.Caption = "国家名";
            gridColumn4.FieldName = "carea";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            // txtcaccountLeft
            txtcaccountLeft.Location = new System.Drawing.Point(79, 79);
            txtcaccountLeft.Name = "txtcaccountLeft";
            txtcaccountLeft.Size = new System.Drawing.Size(235, 87);
            txtcaccountLeft.StyleController = layoutControl1;
            txtcaccountLeft.TabIndex = 10;
            txtcaccountLeft.TextChanged += new EventHandler(txtcaccountLeft_TextChanged);
            // layoutControlGroup1
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
            {
                layoutControlItem3,
                emptySpaceItem1,
                emptySpaceItem2,
                layoutControlItem4,
                layoutControlItem5,
                layoutControlItem6,
                emptySpaceItem3,
                layoutControlItem10,
                layoutControlGroup2,
                layoutControlGroup3
            });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Size = new System.Drawing.Size(750, 624);
            layoutControlGroup1.TextVisible = false;
            // layoutControlItem3
            layoutControlItem3.Control = btnToRight;
            layoutControlItem3.Location = new System.Drawing.Point(318, 240);
            layoutControlItem3.MaxSize = new System.Drawing.Size(105, 26);
            layoutControlItem3.MinSize = new System.Drawing.Size(105, 26);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(105, 26);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // emptySpaceItem1
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(318, 292);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(105, 281);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // emptySpaceItem2
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(318, 36);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(105, 204);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlItem4
            layoutControlItem4.Control = btnToLeft;
            layoutControlItem4.Location = new System.Drawing.Point(318, 266);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(105, 26);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // layoutControlItem5
            layoutControlItem5.Control = btnOk;
            layoutControlItem5.Location = new System.Drawing.Point(462, 573);
            layoutControlItem5.MaxSize = new System.Drawing.Size(130, 0);
            layoutControlItem5.MinSize = new System.Drawing.Size(130, 26);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(130, 31);
            layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // layoutControlItem6
            layoutControlItem6.Control = btnQuit;
            layoutControlItem6.Location = new System.Drawing.Point(592, 573);
            layoutControlItem6.MaxSize = new System.Drawing.Size(138, 0);
            layoutControlItem6.MinSize = new System.Drawing.Size(138, 26);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(138, 31);
            layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // emptySpaceItem3
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 573);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(462, 31);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // layoutControlItem10
            layoutControlItem10.Control = rdgInclude;
            layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            layoutControlItem10.MaxSize = new System.Drawing.Size(0, 36);
            layoutControlItem10.MinSize = new System.Drawing.Size(54, 36);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(730, 36);
            layoutControlItem10.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // layoutControlGroup2
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem7 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 36);
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(318, 537);
            layoutControlGroup2.Text = "未选";
            // layoutControlItem1
            layoutControlItem1.Control = dgvLeft;
            layoutControlItem1.Location = new System.Drawing.Point(0, 91);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(294, 403);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // layoutControlItem7
            layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem7.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            layoutControlItem7.Control = txtcaccountLeft;
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.MaxSize = new System.Drawing.Size(0, 91);
            layoutControlItem7.MinSize = new System.Drawing.Size(69, 91);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(294, 91);
            layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem7.Text = "查询（二字码/国家名）";
            layoutControlItem7.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem7.TextSize = new System.Drawing.Size(50, 14);
            layoutControlItem7.TextToControlDistance = 5;
            // layoutControlGroup3
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, layoutControlItem8 });
            layoutControlGroup3.Location = new System.Drawing.Point(423, 36);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(307, 537);
            layoutControlGroup3.Text = "已选";
            // layoutControlItem2
            layoutControlItem2.Control = dgvRight;
            layoutControlItem2.Location = new System.Drawing.Point(0, 91);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(283, 403);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // layoutControlItem8
            layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            layoutControlItem8.AppearanceItemCaption.TextOptions.WordWrap = WordWrap.Wrap;
            layoutControlItem8.Control = txtcaccountRight;
            layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            layoutControlItem8.MaxSize = new System.Drawing.Size(0, 91);
            layoutControlItem8.MinSize = new System.Drawing.Size(122, 91);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(283, 91);
            layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem8.Text = "查询（二字码/国家名）";
            layoutControlItem8.TextAlignMode = TextAlignModeItem.CustomSize;
            layoutControlItem8.TextSize = new System.Drawing.Size(50, 14);
            layoutControlItem8.TextToControlDistance = 5;
            // frmPromptCountry
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(750, 624);
            Controls.Add(layoutControl1);
            MinimizeBox = false;
            Name = "frmPromptCountry";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "指定目的地国家";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)rdgInclude.Properties).EndInit();
            ((ISupportInitialize)txtcaccountRight.Properties).EndInit();
            ((ISupportInitialize)dgvLeft).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)dgvRight).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)txtcaccountLeft.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ((ISupportInitialize)emptySpaceItem3).EndInit();
            ((ISupportInitialize)layoutControlItem10).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Explicit interface member that maps the view's ShowDialog onto the modal
        /// Form.ShowDialog; the caller checks the result before calling GetData.
        /// </summary>
        DialogResult IRestrictView.ShowDialog() { return ShowDialog(); }

        /// <summary>
        /// Debounces filter input. Each Start call pushes back the moment the action may run, and
        /// the action runs once per burst of calls. For example, with keystrokes at 0, 100 and 200
        /// ms, the tick at 300 ms is skipped because only 100 ms have passed, and the tick at 600
        /// ms runs the action.
        /// </summary>
        private class DebounceTimer : Timer
        {
            /// <summary>
            /// Starts at construction time and is moved forward by every Start call.
            /// </summary>
            private DateTime _lastTime = DateTime.Now;

            public DebounceTimer(System.ComponentModel.IContainer components, Action action) : base(components)
            {
                // 300 ms is both the tick period and the quiet time required; a filter runs from
                // 300 up to nearly 600 ms after the last keystroke, depending on where that
                // keystroke falls between ticks.
                Interval = 300;
                Tick += (obj, ev) =>
                {
                    // Ticks that come sooner than one Interval after the last Start are ignored,
                    // so typing keeps postponing the filter.
                    if ((DateTime.Now - _lastTime).TotalMilliseconds < Interval)
                    { return; }
                    // WinForms timer ticks arrive on the UI thread, so the action can set grid
                    // filters directly.
                    action();
                    // Stopping after one run means the next Start begins a fresh countdown.
                    Stop();
                };
            }

            /// <summary>
            /// This hides Timer.Start rather than overriding it, so the reset happens only when the
            /// call is made through a DebounceTimer reference.
            /// </summary>
            public new void Start()
            {
                // Recording the time on each call is what pushes back the next allowed run.
                _lastTime = DateTime.Now;
                // The timer is not restarted while running, so the tick schedule stays steady and
                // only _lastTime moves.
                if (!Enabled) { base.Start(); }
            }
        }
    }
}
