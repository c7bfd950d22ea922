/*
 * Lets the user pick one product from the list a provider's interface returns and hands it back as
 * a new channel. The constructor builds the grid and buttons, and the list is fetched in the Load
 * handler. Both the OK button and a double-click on a row run btnOk_Click, which closes with OK
 * once a row is focused.
 */
using System;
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
    /// Lists the products the provider's interface offers (Iffa_sp_channelBLL.GetAllSPProduct) and
    /// gives the chosen one back as a channel name and product code (frmSPChannelEdit).
    /// </summary>
    public class frmPullSPChannel : XtraForm
    {
        readonly Iffa_sp_channelBLL _ffa_sp_channelBLL = Hessian.Create<Iffa_sp_channelBLL>();
        /// <summary>
        /// The provider id, used for the query and stamped on the returned channel.
        /// </summary>
        private readonly int _spid;
        private readonly GridControl dgvProducts = new GridControl();
        private readonly GridView gridView1 = new GridView();
        private readonly SimpleButton btnOk = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        public ffa_sp_channel Result { get; set; }

        public frmPullSPChannel(int spid)
        {
            _spid = spid;
            Text = "拉取服务商渠道";
            Size = new Size(640, 440);
            StartPosition = FormStartPosition.CenterParent;
            dgvProducts.MainView = gridView1;
            // Links the view and the grid to each other and makes the view the grid's main view.
            dgvProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridView1.GridControl = dgvProducts;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            dgvProducts.Dock = DockStyle.Fill;
            gridView1.DoubleClick += btnOk_Click;
            btnOk.Text = "确定";
            btnCancel.Text = "取消";
            btnOk.Click += btnOk_Click;
            btnCancel.Click += (s, e) => Close();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOk });
            Controls.Add(dgvProducts);
            Controls.Add(buttons);
            Load += frmPullSPChannel_Load;
        }

        private void frmPullSPChannel_Load(object sender, EventArgs e)
        {
            gridView1.Columns.AddVisible("code", "产品代码");
            gridView1.Columns.AddVisible("name", "产品名称");
            gridView1.Columns.AddVisible("label_size", "面单尺寸");
            gridView1.Columns.AddVisible("remark", "备注");
            var response = _ffa_sp_channelBLL.GetAllSPProduct(_spid);
            // When Ack is false, the errors are shown one per line and the grid stays empty. The
            // dialog remains open so it can be cancelled.
            if (!response.Ack)
            {
                XtraMessageBox.Show(string.Join("\n", response.Errors.Select(x => x.ToString())), "提示");
                return;
            }
            // A null product list becomes an empty one, so the grid shows no rows instead of
            // having no source.
            dgvProducts.DataSource = response.Products ?? new System.Collections.Generic.List<api_product>();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no focused row, or a row that is not an api_product, the cast gives null and
            // the dialog stays open.
            var product = gridView1.GetRow(gridView1.FocusedRowHandle) as api_product;
            if (product == null)
            {
                XtraMessageBox.Show("请选择一项。", "提示");
                return;
            }
            // Only the provider id, channel name and product code are filled in, and the product
            // name becomes the channel name.
            Result = new ffa_sp_channel { spid = _spid, channel_name = product.name, api_product_code = product.code };
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
