/*
 * Two read-only lookup dialogs. Each fills a two-column grid from a fixed string table and copies
 * one column of a row to the clipboard on double-click. The tables are two-dimensional arrays that
 * the ToRows extension turns into (first, second) pairs, so each inner pair must keep the column
 * order the grid declares. Cancel is hidden because neither dialog returns a value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace xml.Express
{
    /// <summary>
    /// 快捷入口：英文公司后缀（全称 → 缩写），双击复制缩写
    /// </summary>
    public class frmCompanySuffix : ExpressDialog
    {
        public frmCompanySuffix() : base("英文公司后缀替换", new Size(420, 360))
        {
            var grid = NewGrid();
            grid.Columns.Add("full", "全称");
            grid.Columns.Add("abbr", "缩写");
            foreach (var row in new[,] { { "LIMITED", "LTD" }, { "COMPANY", "CO." }, { "CORPORATION", "CORP." }, { "INCORPORATED", "INC." },
                { "INTERNATIONAL", "INTL" }, { "TECHNOLOGY", "TECH" }, { "TRADING", "TRDG" }, { "INDUSTRIAL", "IND." },
                { "ENTERPRISE", "ENT." }, { "DEVELOPMENT", "DEV." }, { "MANUFACTURING", "MFG" }, { "ELECTRONICS", "ELEC." } }.ToRows())
            {
                grid.Rows.Add(row.Item1, row.Item2);
            }
            // Only the abbreviation in column 1 is copied. The RowIndex check skips double-clicks
            // on the column header, which report row -1.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Clipboard.SetText(grid.Rows[e.RowIndex].Cells[1].Value.ToString()); };
            Body.Controls.Add(grid);
            BtnCancel.Visible = false;
        }
    }

    /// <summary>
    /// 快捷入口：CPSC 管制产品常用 HTS 编码，双击复制编码
    /// </summary>
    public class frmCpscHtsCode : ExpressDialog
    {
        public frmCpscHtsCode() : base("CPSC 产品 HTS Code", new Size(520, 360))
        {
            var grid = NewGrid();
            grid.Columns.Add("code", "HTS Code");
            grid.Columns.Add("name", "产品");
            foreach (var row in new[,] { { "9503000073", "儿童玩具 Toys for children under 3" }, { "9503000090", "其他玩具 Other toys" },
                { "9401710031", "儿童座椅 Children's seats" }, { "9403700000", "塑料家具 Plastic furniture" },
                { "6111206010", "婴儿服装 Babies' garments" }, { "6404199060", "儿童鞋 Children's footwear" },
                { "8712001550", "儿童自行车 Children's bicycles" }, { "9404900000", "床上用品 Bedding" } }.ToRows())
            {
                grid.Rows.Add(row.Item1, row.Item2);
            }
            // This dialog copies column 0, the code, unlike the suffix dialog, which copies its
            // second column.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Clipboard.SetText(grid.Rows[e.RowIndex].Cells[0].Value.ToString()); };
            Body.Controls.Add(grid);
            BtnCancel.Visible = false;
        }
    }

    internal static class ReferenceRows
    {
        /// <summary>
        /// Walks the first dimension and yields columns 0 and 1 of each row, lazily as the foreach
        /// asks for them. Any further columns are ignored, and a table with fewer than two columns
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<(string, string)> ToRows(this string[,] table)
        {
            for (int i = 0; i < table.GetLength(0); i++) yield return (table[i, 0], table[i, 1]);
        }
    }
}
