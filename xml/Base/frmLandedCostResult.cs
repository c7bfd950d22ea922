/*
 * Shows a landed-cost estimate in a dialog. SetData writes the shipment's totals into a three-line
 * label above a grid with one row per item, and the dialog's cancel button is hidden.
 */
using GalvaDex.Model.UPS.API;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using xml.Express;

namespace xml.Base
{
    /// <summary>
    /// 关税预估结果：合计与各商品的关税/增值税
    /// </summary>
    public class frmLandedCostResult : ExpressDialog
    {
        private readonly Label lbTotal = new Label { Dock = DockStyle.Top, Height = 70 };
        private readonly DataGridView grid = NewGrid();

        public frmLandedCostResult() : base("关税预估", new Size(600, 360))
        {
            Body.Controls.Add(grid);
            Body.Controls.Add(lbTotal);
            BtnCancel.Visible = false;
        }

        public void SetData(LandedCostResponse data)
        {
            var shipment = data?.Shipment;
            // A null response or null shipment returns before anything is written, so the dialog
            // keeps whatever it showed before.
            if (shipment == null) return;
            lbTotal.Text = $"进口国：{shipment.ImportCountryCode}    币种：{shipment.CurrencyCode}\r\n" +
                           $"关税：{shipment.TotalDuties:0.00}    增值税：{shipment.TotalVAT:0.00}    清关费：{shipment.TotalBrokerageFees:0.00}\r\n" +
                           $"税费合计：{shipment.TotalDutyAndTax:0.00}    总计：{shipment.GrandTotal:0.00}";
            // When ShipmentItems is null the data source becomes null and the grid shows no rows.
            grid.DataSource = shipment.ShipmentItems?.Select(x => new { 商品 = x.CommodityID, 海关编码 = x.HsCode, 关税 = x.CommodityDuty, 增值税 = x.CommodityVAT, 税费 = x.TotalCommodityTaxAndFee }).ToList();
        }
    }
}
