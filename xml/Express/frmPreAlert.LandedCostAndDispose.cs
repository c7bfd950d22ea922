/*
 * Builds a UPS landed-cost request from the invoice grid and the form's address fields, sends it,
 * and shows the estimated duties. A click on the tariff button runs GetLandedCost, which calls
 * GetLandedCostRequsetData to build the request, validates it, and runs the query behind a splash
 * screen. A successful result is kept in _landedCostResult, its total duties go into the tariff
 * box, and the full result opens in a modal dialog. The rest of the file is grid drawing and
 * disposal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using xml.Express.Utility;
using DevExpress.XtraGrid.Columns;
using System.ComponentModel;
using DevExpress.XtraBars;
using GlobalControl.Behavior;
using GalvaDex.Model.Express;
using GlobalControl.Dialog;
using xml.Properties;
using DevExpress.Utils;
using System.Data;
using DevExpress.XtraGrid;
using GlobalControl.AI;
using Common.LocalSettings;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.API;
using xml.Base;
using SystemSounds = System.Media.SystemSounds;
using Aspose.Pdf;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;
using Color = System.Drawing.Color;
using Image = System.Drawing.Image;
using MessageBox = System.Windows.Forms.MessageBox;
using SystemIcons = System.Drawing.SystemIcons;
using Common.Sync;
using GlobalControl.Business;

namespace xml.Express
{
    public partial class frmPreAlert : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns null when the invoice grid has no rows, so callers must treat null as "no
        /// items".
        /// </summary>
        private LandedCostRequest GetLandedCostRequsetData()
        {
            var rowCount = gridView6.RowCount;
            if (rowCount == 0) return null;
            // Shipment is filled through a nested initializer, which sets properties on the
            // Shipment object the request already holds rather than creating a new one. TransID is
            // the first 12 of the 32 hex digits of a new GUID.
            var requestData = new LandedCostRequest
            {
                CurrencyCode = Utils.ObjectToStr(txtdeclared_currency.EditValue),
                TransID = Guid.NewGuid().ToString("N").Substring(0, 12),
                Shipment =
                {
                    Id = Guid.NewGuid().ToString("N"),
                    ImportCountryCode = chksold_to_is_receiver.Checked ? Utils.ObjectToStr(txtreceiver_countrycode.EditValue) : Utils.ObjectToStr(_soldToInfo.sold_to_countrycode),
                    ImportProvince = chksold_to_is_receiver.Checked ? Utils.ObjectToStr(txtreceiver_province.EditValue) : Utils.ObjectToStr(_soldToInfo.sold_to_provincecode),
                    Incoterms = Utils.ObjectToStr(txtterms_of_shipment.EditValue),
                    ExportCountryCode = string.IsNullOrWhiteSpace(Utils.ObjectToStr(txtsender_countrycode.EditValue)) ? "CN" : Utils.ObjectToStr(txtsender_countrycode.EditValue),
                    TransModes = "",
                    TransportCost = 0,
                    ShipmentType = Utils.ObjectToStr(txtreason_for_export.EditValue)
                }
            };
            // Rows whose object is not a customs item are skipped, so the item count can be lower
            // than rowCount.
            for (int rowHandle = 0; rowHandle < rowCount; rowHandle++)
            {
                if (gridView6.GetRow(rowHandle) is ffa_express_customsitem row)
                {
                    // A row with a blank merchant product id gets its one-based position as
                    // CommodityId, so the row at handle 0 becomes "1".
                    requestData.Shipment.ShipmentItems.Add(new Request_ShipmentItems
                    {
                        CommodityId = string.IsNullOrWhiteSpace(row.merchant_product_id) ? (rowHandle + 1).ToString() : row.merchant_product_id,
                        GrossWeight = (double)row.weight,
                        GrossWeightUnit = Utils.ObjectToStr(cmb_weightUnit.EditValue),
                        PriceEach = (double)row.value,
                        CommodityCurrencyCode = row.currency,
                        Quantity = row.quantity,
                        UOM = row.quantity_unit,
                        HsCode = row.import_hscode,
                        Description = Helpers.SanitizeInput(row.purpose),
                        OriginCountryCode = row.origin_countrycode,
                    });
                }
            }
            return requestData;
        }
        /// <summary>
        /// Gathers every validation error first so they all appear in one message box, then stops
        /// before any network call is made.
        /// </summary>
        private void GetLandedCost()
        {
            var errorMessages = new List<string>();
            var requestData = GetLandedCostRequsetData();
            if (requestData == null || requestData?.Shipment?.ShipmentItems?.Any() == false)
            {
                errorMessages.Add("请在发票信息栏中添加物品信息");
            }
            // Import and export codes are compared without regard to case, so "cn" and "CN" count
            // as the same country.
            if (requestData?.Shipment?.ImportCountryCode.Equals(requestData?.Shipment?.ExportCountryCode, StringComparison.OrdinalIgnoreCase) == true)
            {
                errorMessages.Add("出口国家代码不能和进口国家代码相同");
            }
            if (errorMessages.Any())
            {
                XtraMessageBox.Show(string.Join("\r\n", errorMessages), "预估总关税信息错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The splash screen stays up while SyncBridge.Run waits for the UPS call, so the form
            // cannot be used until the call ends.
            var result = GlobalControl.Tasks.TaskUtils.ShowSplashScreen(this, "正在查询中……", () => SyncBridge.Run(() => _upsLandedCostBLL.GetUpsLandedCost(requestData)));
            if (!result.ack)
            {
                // On failure the message of each returned error goes on its own line, and the
                // earlier result and tariff text stay unchanged.
                XtraMessageBox.Show(string.Join("\r\n", result.errors.Select(x => x.message)), "预估总关税信息错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The result is stored only after ack is true, so _landedCostResult always holds the
            // last successful response.
            _landedCostResult = result;
            txttariff.Text = result.data.Shipment.TotalDuties.ToString();
            frmLandedCostResult frmLandedCostResult = new frmLandedCostResult();
            frmLandedCostResult.SetData(result.data);
            frmLandedCostResult.ShowDialog();
        }
        /// <summary>
        /// The button stays disabled while the query runs to stop repeat requests, and the finally
        /// block turns it back on even if GetLandedCost throws.
        /// </summary>
        private void btnTariff_Click(object sender, EventArgs e)
        {
            try
            {
                btnTariff.Enabled = false;
                GetLandedCost();
            }
            finally
            {
                btnTariff.Enabled = true;
            }
        }
        private void gridView6_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only rows with non-negative handles get a number; row handle 0 shows "1".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        private void gridView2_CustomDrawFooter(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e) {
            // Setting Handled stops the grid from drawing its own footer, so the fill and the red
            // notice are all that appear.
            e.Handled = true;
            e.Cache.FillRectangle(Brushes.WhiteSmoke, e.Bounds);
            e.Cache.DrawString(" 说明：如果收件人国家二字码属于欧盟27国，请填写产品ID类型和产品ID。\r\n 自 2026 年 11 月 1 日起，欧盟强制要求商品明细提供产品标识符以完成进口清关。\r\n 欧盟27国二字码：AT, BE, BG, HR, CY, CZ, DK, EE, FI, FR, DE, GR, HU, IE, IT, LV, LT, LU, MT, NL, PL, PT, RO, SK, SI, ES, SE。", new Font("Tahoma", 9F), Brushes.Red, e.Bounds, new StringFormat { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center });
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container only when Dispose is called directly,
            // then lets the base form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
