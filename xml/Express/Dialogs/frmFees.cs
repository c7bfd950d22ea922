/*
 * Shows the server's freight quotes for one shipment and lets the user pick one. Query runs when
 * the form loads. On error or an empty reply, it shows a message box and leaves the grid empty,
 * and OK then refuses with "请选择一条报价". A confirmed choice leaves the quote in Result and the
 * shipment's packages in PackagesResult.
 */
using DevExpress.XtraEditors;
using GalvaDex.BLL.Express;
using GalvaDex.Model.Express;
using GalvaDex.WebService.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace xml.Express
{
    /// <summary>
    /// 试算运费：按该票资料向服务端取各渠道报价（SpQuote），选中一条作为出货渠道
    /// </summary>
    public class frmFees : ExpressDialog
    {
        private readonly Iffa_expressBLL _ffa_expressBLL = Hessian.Create<Iffa_expressBLL>();
        private readonly DataGridView grid = NewGrid();
        private readonly ffa_express_dto _express;

        public sp_quote_item Result { get; private set; }
        public List<ffa_express_package> PackagesResult { get; private set; }

        public frmFees(ffa_express_dto express) : base("试算运费", new Size(720, 380))
        {
            _express = express;
            Body.Controls.Add(grid);
            // A double-click goes through BtnOk, so the same Accept check applies as for the
            // button.
            grid.CellDoubleClick += (s, e) => BtnOk.PerformClick();
            Load += (s, e) => Query();
        }

        private void Query()
        {
            try
            {
                var response = _ffa_expressBLL.SpQuote(_express);
                if (response == null || !response.Ack)
                {
                    // When the reply is null or has no error list, the box shows "没有报价".
                    XtraMessageBox.Show(string.Join("\r\n", response?.Errors?.Select(x => x.Message) ?? new[] { "没有报价" }), "试算运费");
                    return;
                }
                // Each quote is wrapped in a flat FeeRow for binding, keeping the original item so
                // Accept can return it unchanged.
                grid.DataSource = (response.Items ?? new List<sp_quote_item>())
                    .Select(x => new FeeRow { Item = x, channel_code = x.channel_code, channel_name = x.channel_name, api_service_name = x.api_service_name, weight = x.weight, amount = x.amount, currency = x.currency, remark = x.remark })
                    .ToList();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("试算运费出错：" + ex.Message, "试算运费");
            }
        }

        protected override bool Accept()
        {
            // CurrentRow is null when the grid is empty, which is the case after a failed query.
            var row = grid.CurrentRow?.DataBoundItem as FeeRow;
            if (row == null)
            {
                XtraMessageBox.Show("请选择一条报价", "试算运费");
                return false;
            }
            Result = row.Item;
            // This is the input shipment's own package list, not a copy, and is null when the
            // dialog was given no shipment.
            PackagesResult = _express?.packages;
            return true;
        }

        private class FeeRow
        {
            public sp_quote_item Item;
            public string channel_code { get; set; }
            public string channel_name { get; set; }
            public string api_service_name { get; set; }
            public decimal weight { get; set; }
            public decimal amount { get; set; }
            public string currency { get; set; }
            public string remark { get; set; }
        }
    }
}
