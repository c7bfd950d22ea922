/*
 * Helpers for express entry: writing a landed-cost estimate back onto a shipment, cutting customs
 * codes to the destination's tariff length, and cleaning free text. They only read and update the
 * objects passed in and keep no state.
 */
using GalvaDex.Model.Express;
using GalvaDex.Model.UPS.API;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace xml.Express.Utility
{
    /// <summary>
    /// 快件录入的公共处理：关税预估写回、进口海关编码、文本清理
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// 把关税预估结果写回快件：预付关税合计写入发票信息，各商品按 CommodityID（商品序号或商户商品编号）写回进口海关编码
        /// </summary>
        public static void SetLandedCostToExpress(ref ffa_express_dto express, ref Shipment shipment)
        {
            if (express == null || shipment == null) return;
            if (express.customsInfo == null) return;
            // Set before the item check, so the total is stored even when there are no items.
            express.customsInfo.pre_import_tax = (decimal)shipment.TotalDutyAndTax;
            var items = express.customsInfo.items;
            if (items == null) return;
            for (int i = 0; i < items.Count; i++)
            {
                // Items are matched by merchant_product_id, or by 1-based position when it is
                // blank; the third item without an id looks for CommodityID "3".
                var id = string.IsNullOrWhiteSpace(items[i].merchant_product_id) ? (i + 1).ToString() : items[i].merchant_product_id;
                var result = shipment.ShipmentItems?.FirstOrDefault(x => x.CommodityID == id);
                // A missing match or a blank code keeps the item's existing import_hscode.
                if (result != null && !string.IsNullOrWhiteSpace(result.HsCode))
                {
                    items[i].import_hscode = result.HsCode;
                }
            }
        }

        /// <summary>
        /// 按目的地国家的税则位数取进口海关编码：只留数字，美国/加拿大/欧盟等 10 位，日本 9 位，其余 8 位；不足补 0
        /// </summary>
        public static string GetImportHscode(string hscode, string countryCode)
        {
            if (string.IsNullOrWhiteSpace(hscode)) return "";
            var digits = new string(hscode.Where(char.IsDigit).ToArray());
            // Codes with fewer than 6 digits come back as bare digits, neither padded nor cut.
            if (digits.Length < 6) return digits;
            int length;
            switch ((countryCode ?? "").Trim().ToUpperInvariant())
            {
                case "US": case "CA": case "BR": case "CN": case "GB":
                case "DE": case "FR": case "IT": case "ES": case "NL": case "BE": case "AT": case "PL": case "SE":
                case "DK": case "FI": case "IE": case "PT": case "GR": case "CZ": case "HU": case "RO": case "BG":
                case "HR": case "SK": case "SI": case "LT": case "LV": case "EE": case "LU": case "MT": case "CY":
                    length = 10; break;
                case "JP":
                    length = 9; break;
                default:
                    length = 8; break;
            }
            // "6109.10.0010" gives "6109100010" for US, "610910001" for JP and "61091000"
            // elsewhere, while "610910" for US pads to "6109100000". A null or blank country code
            // falls to the 8-digit default.
            return digits.Length >= length ? digits.Substring(0, length) : digits.PadRight(length, '0');
        }

        /// <summary>
        /// 去掉控制字符和 &lt; &gt; &amp; 等会破坏报文的字符，合并空白
        /// </summary>
        public static string SanitizeInput(string input)
        {
            // Null becomes an empty string, and empty input is returned as is.
            if (string.IsNullOrEmpty(input)) return input ?? "";
            // Control characters U+0000–U+001F, angle brackets, ampersand and double quote become
            // spaces. Runs of whitespace then collapse, so "A&B\r\n<C>" becomes "A B C".
            var text = Regex.Replace(input, @"[\u0000-\u001F<>&""]", " ");
            return Regex.Replace(text, @"\s+", " ").Trim();
        }
    }
}
