/*
 * Shows UPS shipment history in a paged grid. The query button takes a filter and sort order from
 * a dialog, keeps them in two fields and calls Reload. Each page request then sends those two
 * strings, with the page index and size, to the receipt service.
 */
using System;
using System.Windows.Forms;
using GalvaDex.BLL.UPS;
using GalvaDex.WebService.Utility;
using xml.Utility;

namespace xml.UPS
{
    /// <summary>
    /// UPS历史: 查询 opens the criteria (frmHistoryQuery); the shipments they find are shown a page at a time.
    /// </summary>
    public class frmUPSHistory : frmListTab
    {
        private readonly IUPS_ReceiptBLL bllReceipt = Hessian.Create<IUPS_ReceiptBLL>();
        /// <summary>
        /// Null until a query dialog is confirmed; LoadPage reads null as no criteria and returns a
        /// total of 0 without touching the grid.
        /// </summary>
        private string strSql;
        private string FieldOrder;

        public frmUPSHistory()
        {
            Text = "UPS历史";
            AddButton("btn_Query", "查询", btn_Query_Click);
            AddColumns("IdentificationNumber", "运单号", "UserName", "用户", "AccountNumber", "账号", "Creadate", "制单日期", "ServiceName", "服务",
                "PackageNum", "件数", "PackageWeight", "重量", "R_Name", "收件公司", "R_AttentionName", "收件人", "R_CountryCode", "国家", "R_City", "城市",
                "ReferenceNumber01", "参考号", "TotalCharges", "运费", "ShipmentStateCn", "状态");
            UsePager();
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            using (var query = new frmHistoryQuery())
            {
                // Cancelling skips Reload, so the earlier criteria and rows stay as they were.
                if (query.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // Both values are copied out before the using block disposes the dialog.
                strSql = query.strSql;
                FieldOrder = query.FieldOrder;
            }
            Reload();
        }

        /// <summary>Nothing until the criteria are given.</summary>
        protected override int LoadPage(int pageIndex, int pageSize)
        {
            if (strSql == null)
            {
                return 0;
            }
            var page = bllReceipt.GetVW_UPS_HistoryPageList(pageSize, pageIndex, strSql, FieldOrder);
            gridControl1.DataSource = page.DataSource;
            // The service's total count across all pages is returned, not this page's row count.
            return page.TotalCount;
        }
    }
}
