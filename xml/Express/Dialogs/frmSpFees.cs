/*
 * Lists the provider quotes for one shipment and lets the user pick one as the shipping channel,
 * with a residential-address checkbox. Each quote is wrapped in a QuoteRow that exposes the
 * display columns and keeps the original item. Accept returns that item in Result, together with
 * the shipment's packages and the checkbox state.
 */
using DevExpress.XtraEditors;
using GalvaDex.Model.Express;
using GalvaDex.Model.Manage.Business.Inquiry.SpPrice;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace xml.Express
{
    /// <summary>
    /// 询价报价：列出服务商对该票的报价，选中一条作为出货渠道
    /// </summary>
    public class frmSpFees : ExpressDialog
    {
        private readonly DataGridView grid = NewGrid();
        private readonly CheckEdit chkResidential = new CheckEdit { Text = "住宅地址", Dock = DockStyle.Bottom };
        private readonly ffa_express_dto _express;

        public ffa_sp_quote_item_dto Result { get; private set; }
        public List<ffa_express_package> PackagesResult { get; private set; }
        public bool? IsResidential { get; private set; }

        public frmSpFees(ffa_express_dto express, List<ffa_sp_quote_item_dto> quoteItems) : base("询价报价", new Size(720, 380))
        {
            _express = express;
            // A null quote list shows an empty grid. When a quote has no remark, its error_message
            // is shown in the remark column instead.
            grid.DataSource = (quoteItems ?? new List<ffa_sp_quote_item_dto>())
                .Select(x => new QuoteRow { Item = x, sp_name = x.sp_name, channel_name = x.channel_name, api_service_name = x.api_service_name, weight = x.weight, amount = x.amount, currency = x.currency, remark = x.remark ?? x.error_message })
                .ToList();
            // Starts from the shipment's is_residential flag, and is unchecked when the flag or
            // the shipment is null.
            chkResidential.Checked = express?.is_residential ?? false;
            Body.Controls.Add(grid);
            Body.Controls.Add(chkResidential);
            // Double-clicking a row goes through the same OK path, including Accept's selection
            // check.
            grid.CellDoubleClick += (s, e) => BtnOk.PerformClick();
        }

        protected override bool Accept()
        {
            var row = grid.CurrentRow?.DataBoundItem as QuoteRow;
            if (row == null)
            {
                XtraMessageBox.Show("请选择一条报价", "询价报价");
                return false;
            }
            Result = row.Item;
            // Passes on the packages list of the shipment given to the constructor, or null when
            // that shipment was null.
            PackagesResult = _express?.packages;
            // IsResidential is only set here, so a cancelled dialog leaves it null rather than
            // false.
            IsResidential = chkResidential.Checked;
            return true;
        }

        /// <summary>
        /// Bound through its public properties. Item is a plain field, so no column is generated
        /// for it, yet DataBoundItem still returns the whole row to Accept.
        /// </summary>
        private class QuoteRow
        {
            public ffa_sp_quote_item_dto Item;
            public string sp_name { get; set; }
            public string channel_name { get; set; }
            public string api_service_name { get; set; }
            public decimal? weight { get; set; }
            public decimal? amount { get; set; }
            public string currency { get; set; }
            public string remark { get; set; }
        }
    }
}
