/*
 * Moves third-party accounts between two multi-select grids. The left grid holds every account not
 * yet in the rule, and the right grid holds the rule's accounts. The constructor copies the
 * caller's list into _selected, and the Load handler fetches all accounts, leaving out those
 * already selected. The arrow buttons, or a double-click, move the highlighted rows across. OK
 * hands _selected back as Result; Cancel leaves Result null, so the caller's list itself is never
 * changed here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GalvaDex.BLL.Business;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;
using GalvaDex.WebService.Utility;

namespace xml.Business
{
    /// <summary>
    /// Picks the third-party accounts of a product-channel rule (frmProductChannelEdit): all
    /// accounts on the left, the rule's accounts on the right. Result is the new list.
    /// </summary>
    public class frmThirdPartySelect : XtraForm
    {
        readonly Iffa_third_party_accountBLL _ffa_third_party_accountBLL = Hessian.Create<Iffa_third_party_accountBLL>();
        /// <summary>
        /// A copy of the caller's list, so moves made before Cancel don't reach the caller. The
        /// account objects in it are the caller's own.
        /// </summary>
        private readonly BindingList<ffa_channel_select_tp_account_dto> _selected;
        private readonly GridControl dgvLeft = new GridControl();
        private readonly GridView gridView1 = new GridView();
        private readonly GridControl dgvRight = new GridControl();
        private readonly GridView gridView2 = new GridView();
        private readonly SimpleButton btnToRight = new SimpleButton();
        private readonly SimpleButton btnToLeft = new SimpleButton();
        private readonly SimpleButton btnOk = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public BindingList<ffa_channel_select_tp_account_dto> Result { get; set; }

        public frmThirdPartySelect(BindingList<ffa_channel_select_tp_account_dto> selected)
        {
            // A null list starts the dialog with nothing selected.
            _selected = new BindingList<ffa_channel_select_tp_account_dto>((selected ?? new BindingList<ffa_channel_select_tp_account_dto>()).ToList());
            Text = "选择第三方账号";
            Size = new Size(820, 480);
            StartPosition = FormStartPosition.CenterParent;
            foreach (var pair in new[] { Tuple.Create(dgvLeft, gridView1), Tuple.Create(dgvRight, gridView2) })
            {
                pair.Item1.MainView = pair.Item2;
                pair.Item1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { pair.Item2 });
                pair.Item2.GridControl = pair.Item1;
                pair.Item2.OptionsBehavior.Editable = false;
                // Both grids allow several rows to be selected, and the move handlers take every
                // selected row.
                pair.Item2.OptionsSelection.MultiSelect = true;
                pair.Item2.OptionsView.ShowGroupPanel = false;
                pair.Item1.Dock = DockStyle.Fill;
            }
            btnToRight.Text = ">";
            btnToLeft.Text = "<";
            btnOk.Text = "确定";
            btnCancel.Text = "取消";
            btnToRight.Click += btnToRight_Click;
            btnToLeft.Click += btnToLeft_Click;
            gridView1.DoubleClick += btnToRight_Click;
            gridView2.DoubleClick += btnToLeft_Click;
            btnOk.Click += (s, e) => { Result = _selected; DialogResult = DialogResult.OK; Close(); };
            btnCancel.Click += (s, e) => Close();
            // The arrow buttons sit in the 90-pixel middle column between the two halves, pushed
            // down by 120 pixels of top padding.
            var middle = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(0, 120, 0, 0) };
            middle.Controls.AddRange(new Control[] { btnToRight, btnToLeft });
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 1 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            table.Controls.Add(dgvLeft, 0, 0);
            table.Controls.Add(middle, 1, 0);
            table.Controls.Add(dgvRight, 2, 0);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOk });
            Controls.Add(table);
            Controls.Add(buttons);
            Load += frmThirdPartySelect_Load;
        }

        private void frmThirdPartySelect_Load(object sender, EventArgs e)
        {
            foreach (var view in new[] { gridView1, gridView2 })
            {
                view.Columns.AddVisible("account", "账号");
                view.Columns.AddVisible("companyname", "公司名称");
                view.Columns.AddVisible("countrycode", "国家");
                view.Columns.AddVisible("zipcode", "邮编");
            }
            // Every account (one page of them all); those already in the rule stay on the right.
            var all = _ffa_third_party_accountBLL.GetList(1, int.MaxValue, string.Empty, "id").DataSource
                .Where(x => !_selected.Any(s => s.third_party_id == x.id)).ToList();
            // The left list is filtered by matching each id against third_party_id, so at load an
            // account appears on one side only.
            dgvLeft.DataSource = new BindingList<ffa_third_party_account>(all);
            // The right grid binds to _selected itself, so adding to it or removing from it
            // updates that grid at once.
            dgvRight.DataSource = _selected;
        }

        /// <summary>
        /// Null until the Load handler has set the left source.
        /// </summary>
        private BindingList<ffa_third_party_account> Left { get { return dgvLeft.DataSource as BindingList<ffa_third_party_account>; } }

        private void btnToRight_Click(object sender, EventArgs e)
        {
            // The selected rows are collected with ToList before anything moves, because removing
            // rows from the bound list changes the row handles the selection refers to.
            foreach (var item in gridView1.GetSelectedRows().Select(i => gridView1.GetRow(i) as ffa_third_party_account).Where(x => x != null).ToList())
            {
                // Each moved account becomes a new dto that holds the account's id as
                // third_party_id plus copies of the four shown fields.
                _selected.Add(new ffa_channel_select_tp_account_dto
                {
                    third_party_id = item.id,
                    account = item.account,
                    companyname = item.companyname,
                    countrycode = item.countrycode,
                    zipcode = item.zipcode
                });
                Left.Remove(item);
            }
        }

        private void btnToLeft_Click(object sender, EventArgs e)
        {
            foreach (var item in gridView2.GetSelectedRows().Select(i => gridView2.GetRow(i) as ffa_channel_select_tp_account_dto).Where(x => x != null).ToList())
            {
                _selected.Remove(item);
                // When a row moves back, a new account object is built from the dto's five fields,
                // so no other fields of the original account come back.
                Left.Add(new ffa_third_party_account { id = item.third_party_id, account = item.account, companyname = item.companyname, countrycode = item.countrycode, zipcode = item.zipcode });
            }
        }
    }
}
