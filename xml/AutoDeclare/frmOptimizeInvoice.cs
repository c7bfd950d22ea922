/*
 * Cleans customs item lines and merges duplicates, then shows the lines before and after as JSON
 * side by side. The constructor runs Optimize, so Result is ready for the caller once the dialog
 * closes. A null express or item list gives an empty list. Both lists pass through ToInfo and the
 * JSON formatter, and the diff rows are bound to the grid in order.
 */
using GalvaDex.Model.Express;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using xml.Express;

namespace GalvaDex.AutoDeclare
{
    /// <summary>
    /// 优化发票：品名去多余空白并转大写，相同品名+海关编码+币种的行合并（数量、重量相加，单价按总价折算）；
    /// 左右两栏显示优化前后的 JSON 差异，确定后返回优化后的明细
    /// </summary>
    public class frmOptimizeInvoice : ExpressDialog
    {
        private readonly DataGridView grid = NewGrid();

        public List<ffa_express_customsitem_dto> Result { get; private set; }

        public frmOptimizeInvoice(ffa_express_dto express, bool isToEU) : base("优化发票", new Size(900, 520))
        {
            var items = express?.customsInfo?.items ?? new List<ffa_express_customsitem_dto>();
            Result = Optimize(items, isToEU);
            var left = JsonFormatter.Format(ToInfo(items), false, out _);
            var right = JsonFormatter.Format(ToInfo(Result), false, out _);
            var rows = JsonDiffBuilder.Build(left, right);
            // Each diff row becomes one grid row with the left text, the right text and a marker
            // for rows that differ.
            grid.DataSource = rows.Select(r => new { 原 = r.LeftHtml, 优化后 = r.RightHtml, 差异 = r.IsDiff ? "●" : "" }).ToList();
            grid.CellFormatting += (s, e) =>
            {
                // RowIndex is -1 for the header, and grid rows follow the order of rows, so the
                // index picks the matching diff row.
                if (e.RowIndex >= 0 && rows[e.RowIndex].IsDiff) e.CellStyle.BackColor = Color.LightYellow;
            };
            Body.Controls.Add(grid);
        }

        /// <summary>优化明细</summary>
        public static List<ffa_express_customsitem_dto> Optimize(List<ffa_express_customsitem_dto> items, bool isToEU)
        {
            var cleaned = items.Select(x =>
            {
                var copy = x.TinyDeepCopy();
                // Whitespace runs collapse to single spaces before upper-casing: "  usb\tcable "
                // becomes "USB CABLE"; a null description becomes an empty string.
                copy.description = string.Join(" ", (copy.description ?? "").Split(new[] { ' ', '\t', '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries)).ToUpperInvariant();
                copy.hscode = (copy.hscode ?? "").Trim();
                return copy;
            });
            // 欧盟清关要求每行有产品标识，不合并带产品编号的行
            return cleaned
                .GroupBy(x => isToEU && !string.IsNullOrWhiteSpace(x.standard_product_id) ? x.description + "|" + x.hscode + "|" + x.currency + "|" + x.standard_product_id : x.description + "|" + x.hscode + "|" + x.currency)
                .Select(g =>
                {
                    var first = g.First();
                    // A lone line is returned as cleaned. For a group, the first line takes the
                    // summed figures, and the others are dropped along with any other fields they
                    // held.
                    if (g.Count() == 1) return first;
                    var quantity = g.Sum(x => x.quantity);
                    var total = g.Sum(x => x.value * x.quantity);
                    first.quantity = quantity;
                    first.weight = g.Sum(x => x.weight);
                    // The unit price comes from the total value over the new quantity. For
                    // example, 2 at 1.50 and 3 at 2.00 give quantity 5, total 9.00 and price 1.80.
                    // decimal.Round rounds halves to even, and a zero total quantity gives a price
                    // of 0.
                    first.value = quantity == 0 ? 0 : decimal.Round(total / quantity, 2);
                    return first;
                }).ToList();
        }

        private static optimize_invoice_info ToInfo(List<ffa_express_customsitem_dto> items)
        {
            // Each line's total_price is value × quantity, and null texts become empty strings, so
            // the two JSON sides compare only on content.
            return new optimize_invoice_info
            {
                quantity = items.Sum(x => x.quantity),
                weight = items.Sum(x => x.weight),
                goods_info = items.Select(x => new optimize_goods_detail
                {
                    description = x.description ?? "", cn_description = x.cn_description ?? "", quantity = x.quantity, quantity_unit = x.quantity_unit ?? "",
                    value = x.value, total_price = x.value * x.quantity, currency = x.currency ?? "", hscode = x.hscode ?? "",
                }).ToList(),
            };
        }
    }
}
