/*
 * Provides the shared dialogs behind every restriction condition: a two-grid picker for lists of
 * items and a min/max form for numeric ranges, both implementing IRestrictView. The caller hands
 * the stored view model to SetData, shows the dialog and, on OK, reads a newly built view model
 * back from GetData. Subclasses supply only the item source, key, columns and the mapping to and
 * from their Vo. The base class owns layout, moving rows and the check made before OK.
 */
namespace xml.Manage.Business.Restrict.Impl
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using GlobalControl;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The two-list picker the condition editors share (as frmPromptCountry): all items on the
    /// left, the chosen ones on the right, moved with the arrow buttons or a double-click, and
    /// whether the rule includes or excludes them.
    /// </summary>
    public abstract class frmRestrictPicker<TItem> : XtraForm, IRestrictView where TItem : class
    {
        protected readonly RadioGroup rdgInclude = new RadioGroup();
        protected readonly Panel pnlTop = new Panel();
        private readonly GridControl dgvLeft = new GridControl();
        private readonly GridView gridView1 = new GridView();
        private readonly GridControl dgvRight = new GridControl();
        private readonly GridView gridView2 = new GridView();
        private readonly SimpleButton btnToRight = new SimpleButton();
        private readonly SimpleButton btnToLeft = new SimpleButton();
        private readonly SimpleButton btnOk = new SimpleButton();
        private readonly SimpleButton btnQuit = new SimpleButton();
        /// <summary>
        /// Every item the rule may name, loaded once per form instance by Fill and reused on later
        /// calls; null means nothing has been loaded yet.
        /// </summary>
        private List<TItem> _all;

        protected frmRestrictPicker(string caption)
        {
            InitializeComponent(caption);
            // The columns come before any rows: the collection's Edit sets the data before the dialog loads.
            foreach (var view in new[] { gridView1, gridView2 })
            {
                foreach (var column in Columns)
                {
                    // column[0] is the bound field name and column[1] the caption; both grids get
                    // identical columns.
                    view.Columns.AddVisible(column[0], column[1]);
                }
            }
        }

        /// <summary>Every item the rule may name.</summary>
        protected abstract IList<TItem> LoadAll();

        /// <summary>The code an item is stored by.</summary>
        protected abstract string Key(TItem item);

        /// <summary>The grid columns: field name and caption.</summary>
        protected abstract string[][] Columns { get; }

        /// <summary>
        /// Returns the include flag from a stored view model and hands back its chosen items; a
        /// null list is treated as nothing chosen.
        /// </summary>
        protected abstract bool ReadInclude(object vo, out List<TItem> selected);

        /// <summary>
        /// Builds the view model that GetData returns from the include flag and the right-hand
        /// list.
        /// </summary>
        protected abstract object BuildVo(bool include, List<TItem> selected);

        private void InitializeComponent(string caption)
        {
            Text = caption;
            Size = new Size(760, 560);
            StartPosition = FormStartPosition.CenterParent;
            rdgInclude.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(true, "包含"), new RadioGroupItem(false, "之外") });
            rdgInclude.EditValue = true;
            rdgInclude.Dock = DockStyle.Left;
            rdgInclude.Width = 240;
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 34;
            pnlTop.Controls.Add(rdgInclude);
            foreach (var pair in new[] { Tuple.Create(dgvLeft, gridView1), Tuple.Create(dgvRight, gridView2) })
            {
                pair.Item1.MainView = pair.Item2;
                pair.Item1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { pair.Item2 });
                pair.Item2.GridControl = pair.Item1;
                pair.Item2.OptionsBehavior.Editable = false;
                pair.Item2.OptionsSelection.MultiSelect = true;
                pair.Item2.OptionsView.ShowGroupPanel = false;
                pair.Item1.Dock = DockStyle.Fill;
            }
            btnToRight.Text = ">";
            btnToLeft.Text = "<";
            btnOk.Text = "确定";
            btnQuit.Text = "取消";
            btnToRight.Click += btnToRight_Click;
            btnToLeft.Click += btnToLeft_Click;
            btnOk.Click += btnOk_Click;
            btnQuit.Click += (s, e) => Close();
            gridView1.DoubleClick += btnToRight_Click;
            gridView2.DoubleClick += btnToLeft_Click;
            var middle = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(0, 120, 0, 0) };
            middle.Controls.AddRange(new Control[] { btnToRight, btnToLeft });
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.Controls.Add(dgvLeft, 0, 0);
            table.Controls.Add(middle, 1, 0);
            table.Controls.Add(dgvRight, 2, 0);
            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            bottom.Controls.AddRange(new Control[] { btnQuit, btnOk });
            Controls.Add(table);
            Controls.Add(bottom);
            Controls.Add(pnlTop);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without a prior SetData the form opens with every item on the left and none chosen;
            // when SetData has already run, its lists are kept as they are.
            if (_all == null) { Fill(null); }
        }

        private void Fill(List<TItem> selected)
        {
            // LoadAll runs at most once per form, so moving items between the grids never queries
            // the source again.
            if (_all == null) { _all = LoadAll().ToList(); }
            selected = selected ?? new List<TItem>();
            // Chosen items are matched to the full list by code, so they leave the left side.
            dgvLeft.DataSource = new BindingList<TItem>(_all.Where(x => !selected.Any(s => Key(s) == Key(x))).ToList());
            // The right grid gets a copy of the list, so moving rows never alters the Vo passed to
            // SetData.
            dgvRight.DataSource = new BindingList<TItem>(selected.ToList());
        }

        /// <summary>
        /// Null until Fill has bound the grid.
        /// </summary>
        private BindingList<TItem> Left { get { return dgvLeft.DataSource as BindingList<TItem>; } }

        private BindingList<TItem> Right { get { return dgvRight.DataSource as BindingList<TItem>; } }

        public void SetData(object parameter)
        {
            List<TItem> selected;
            // ReadInclude both sets the radio choice and yields the chosen items, which Fill then
            // splits off from the full list.
            rdgInclude.EditValue = ReadInclude(parameter, out selected);
            Fill(selected);
        }

        public object GetData()
        {
            // The right list is copied, so the returned Vo does not share the grid's binding list.
            return BuildVo((bool)rdgInclude.EditValue, Right.ToList());
        }

        DialogResult IRestrictView.ShowDialog() { return ShowDialog(); }

        private void btnToRight_Click(object sender, EventArgs e)
        {
            // The selected rows are collected into a list first, because removing items from the
            // left list shifts the row handles. Rows that are not a TItem are dropped. A
            // double-click reuses this handler and moves whatever rows are selected.
            foreach (var item in gridView1.GetSelectedRows().Select(i => gridView1.GetRow(i) as TItem).Where(x => x != null).ToList())
            {
                Right.Add(item);
                Left.Remove(item);
            }
        }

        private void btnToLeft_Click(object sender, EventArgs e)
        {
            // Same as the move to the right, in the other direction; an item goes back to the end
            // of the left list, not to its original place.
            foreach (var item in gridView2.GetSelectedRows().Select(i => gridView2.GetRow(i) as TItem).Where(x => x != null).ToList())
            {
                Left.Add(item);
                Right.Remove(item);
            }
        }

        /// <summary>At least one item must be chosen.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // With nothing chosen the dialog stays open; setting DialogResult is what ends the
            // modal ShowDialog.
            if (Right.Count <= 0)
            {
                XtraMessageBox.Show("请至少选择一项!", "提示");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>A range editor (as frmAutomaticDeclaredValue): include/exclude, minimum and maximum.</summary>
    public abstract class frmRestrictRange : XtraForm, IRestrictView
    {
        protected readonly RadioGroup rdgInclude = new RadioGroup();
        protected readonly UserSpinEdit txtMin = new UserSpinEdit();
        protected readonly UserSpinEdit txtMax = new UserSpinEdit();
        private readonly SimpleButton btnOk = new SimpleButton();
        private readonly SimpleButton btnQuit = new SimpleButton();

        protected frmRestrictRange(string caption, string label)
        {
            Text = caption;
            Size = new Size(420, 200);
            StartPosition = FormStartPosition.CenterParent;
            rdgInclude.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(true, "包含"), new RadioGroupItem(false, "之外") });
            rdgInclude.EditValue = true;
            txtMin.Properties.MaxValue = 999999999M;
            txtMax.Properties.MaxValue = 999999999M;
            btnOk.Text = "确定";
            btnQuit.Text = "取消";
            btnOk.Click += btnOk_Click;
            btnQuit.Click += (s, e) => Close();
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 4 };
            table.Controls.Add(rdgInclude, 0, 0);
            table.SetColumnSpan(rdgInclude, 2);
            rdgInclude.Size = new Size(240, 32);
            table.Controls.Add(new Label { Text = "最小" + label, AutoSize = true }, 0, 1);
            table.Controls.Add(txtMin, 1, 1);
            table.Controls.Add(new Label { Text = "最大" + label, AutoSize = true }, 0, 2);
            table.Controls.Add(txtMax, 1, 2);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnQuit, btnOk });
            Controls.Add(table);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Copies a stored view model into rdgInclude, txtMin and txtMax; SetData forwards to it.
        /// </summary>
        protected abstract void Read(object vo);

        /// <summary>
        /// Builds a new view model from the current controls.
        /// </summary>
        public abstract object GetData();

        public void SetData(object parameter) { Read(parameter); }

        DialogResult IRestrictView.ShowDialog() { return ShowDialog(); }

        /// <summary>The minimum may not be above the maximum.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Equal values pass, so a range of 5 to 5 is accepted; only a minimum above the
            // maximum keeps the dialog open.
            if (txtMin.Value > txtMax.Value)
            {
                XtraMessageBox.Show("最小值不能大于最大值!", "提示");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>A code and its name, for the fixed lists (cargo types, payment types).</summary>
    public class RestrictCode
    {
        /// <summary>
        /// The lower-case names match the field names in the Columns arrays ("code", "name") that
        /// the grids bind to.
        /// </summary>
        public string code { get; set; }

        public string name { get; set; }
    }
}
