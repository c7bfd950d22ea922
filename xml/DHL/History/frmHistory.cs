/*
 * Shows DHL shipments already sent, one page at a time, in a grid. The query dialog sets the
 * criteria, which are kept in _query. LoadPage sends those criteria to Query2 with the page index
 * and size, and returns the total count for the pager. The report reads back whatever DataTable
 * the grid holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaDex.Model.DHL;
using GalvaDex.WebService.Utility;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using xml.Utility;

namespace xml.DHL.History
{
    /// <summary>
    /// 打单历史: the host of the label-history dialogs. 查询 asks the criteria (frmHistoryQuery) and pages the sent
    /// shipments that IDHLController.Query2 finds into the grid; 报表 shows those rows in the history report
    /// (frmHistoryReport, the embedded DhlHistoryReport layout).
    /// </summary>
    public class frmHistory : frmListTab
    {
        private readonly IDHLController _dhlService = Hessian.Create<IDHLController>();
        private label_printQuery _query;

        public frmHistory()
        {
            Text = "DHL打单历史";
            AddButton("btnQuery", "查询", (s, e) => Query());
            AddButton("btnReport", "报表", (s, e) => Report());
            AddColumns("AirwayBillNumber", "运单号", "ReferenceID", "参考号", "Shippment_Company", "收件公司", "Shippment_CountryCode", "国家",
                "ShipmentDetail_NumberOfPieces", "件数", "ShipmentDetail_Whight", "重量", "Account", "账号", "batchInsertIden", "批量导入标识", "AddDate", "日期");
            UsePager();
        }

        private void Query()
        {
            using (var query = new frmHistoryQuery())
            {
                if (query.ShowDialog(this) != DialogResult.OK) return;
                _query = query.GetHistoryModel();
            }
            Reload();
        }

        /// <summary>
        /// Each page reuses the same stored criteria object and only changes its page index and
        /// size, so a page change never reopens the query dialog.
        /// </summary>
        protected override int LoadPage(int pageIndex, int pageSize)
        {
            // Until a query has been accepted there is nothing to fetch, so the list reports zero
            // rows.
            if (_query == null) return 0;
            _query.pageIndex = pageIndex;
            _query.pageSize = pageSize;
            var page = _dhlService.Query2(_query);
            gridControl1.DataSource = page.DataSource;
            return page.TotalCount;
        }

        private void Report()
        {
            // The grid has a DataTable only after a query has filled it, so a null here means no
            // query has been run yet.
            var rows = gridControl1.DataSource as DataTable;
            if (rows == null)
            {
                XtraMessageBox.Show("请先查询", "提示");
                return;
            }
            using (var report = new frmHistoryReport("打单历史", "DhlHistoryReport", "打单历史", "DataSet1", rows))
            {
                report.ShowDialog(this);
            }
        }
    }
}
