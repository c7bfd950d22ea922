/*
 * Turns every table of a DataSet into a flat list of lines (headings, field lines, grid headers
 * and rows) and draws the list page by page. Output goes either to a printer or to A4 bitmaps
 * placed on PDF pages. BuildLines runs once per output. DrawPage draws what fits, returns the
 * index to resume from, and may insert a repeated grid header into the list. Both outputs
 * therefore loop until that index reaches the list's growing count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using PdfSharp.Drawing;

namespace GalvaDex.Report.DHL
{
    /// <summary>
    /// The DHL commercial invoice of a shipment, laid out from its DataSet: the title with the air waybill number
    /// (dhlInvoiceDetail.AirwaybillNumber), then every table: a one-row table as "field: value" lines, a longer one
    /// as a grid with its column names as the header. Printed on a printer, or exported as a PDF of A4 pages.
    /// </summary>
    public class InvoicePrintDoc
    {
        /// <summary>
        /// Every line advances y by this many points, and a heading adds half of it again before
        /// itself.
        /// </summary>
        private const float LineHeight = 14f;          // points
        private const float TitleHeight = 40f;         // points
        /// <summary>
        /// A4 is 8.27 × 11.69 in. At 150 dpi a page bitmap is 1240 × 1753 pixels, since 827 × 1.5 =
        /// 1240.5 is truncated.
        /// </summary>
        private static readonly SizeF A4 = new SizeF(827, 1169); // hundredths of an inch
        private const int ExportDpi = 150;

        public InvoicePrintDoc(DataSet dataSource)
        {
            DataSource = dataSource;
        }

        public DataSet DataSource { get; set; }

        /// <summary>The air waybill number, from the first dhlInvoiceDetail row; empty when there is none.</summary>
        public string AirwaybillNumber
        {
            get
            {
                DataTable detail = DataSource?.Tables["dhlInvoiceDetail"];
                if (detail == null || detail.Rows.Count == 0 || !detail.Columns.Contains("AirwaybillNumber"))
                    return "";
                // Convert.ToString gives an empty string for DBNull, so a missing value also reads
                // as empty.
                return Convert.ToString(detail.Rows[0]["AirwaybillNumber"]);
            }
        }

        /// <summary>Prints every page on the setting's printer and paper.</summary>
        public void Print(PrintSetting setting)
        {
            // A null setting is replaced by new PrintSetting(null), whose PrinterSettings are then
            // used. The paper size follows that printer's default.
            PrinterSettings printerSettings = (setting ?? new PrintSetting(null)).PrinterSettings;
            using (var document = new PrintDocument())
            {
                document.DocumentName = "Invoice " + AirwaybillNumber;
                // StandardPrintController prints without the status dialog that the default
                // controller shows.
                document.PrintController = new StandardPrintController();
                document.PrinterSettings = printerSettings;
                document.DefaultPageSettings.PaperSize = printerSettings.DefaultPageSettings.PaperSize;
                List<Line> lines = BuildLines();
                int next = 0;
                int pageNumber = 0;
                // next and pageNumber persist across PrintPage calls, so each page resumes where
                // the previous one stopped. e.MarginBounds is in hundredths of an inch, the unit
                // DrawPage expects.
                document.PrintPage += (sender, e) =>
                {
                    pageNumber++;
                    next = DrawPage(e.Graphics, e.MarginBounds, lines, next, pageNumber);
                    e.HasMorePages = next < lines.Count;
                };
                document.Print();
            }
        }

        /// <summary>The invoice as a PDF of A4 pages (each page drawn as on the printer, at 150 dpi).</summary>
        public byte[] ExportPDF()
        {
            List<Line> lines = BuildLines();
            using (var pdf = new PdfSharp.Pdf.PdfDocument())
            {
                int next = 0;
                int pageNumber = 0;
                // A do-while loop, so even an empty DataSet gives one page with the title.
                do
                {
                    pageNumber++;
                    using (var bitmap = new Bitmap((int)(A4.Width * ExportDpi / 100), (int)(A4.Height * ExportDpi / 100)))
                    {
                        bitmap.SetResolution(ExportDpi, ExportDpi);
                        using (Graphics g = Graphics.FromImage(bitmap))
                        {
                            g.Clear(Color.White);
                            // Half-inch margins in hundredths of an inch. The bitmap's 150 dpi
                            // resolution makes DrawPage's points map to 150/72 pixels each.
                            var margins = new Rectangle(50, 50, (int)A4.Width - 100, (int)A4.Height - 100);
                            next = DrawPage(g, margins, lines, next, pageNumber);
                        }
                        var png = new MemoryStream();
                        bitmap.Save(png, ImageFormat.Png);
                        png.Position = 0;
                        var page = pdf.AddPage();
                        // The page is A4 in points (595.44 × 841.68), and the bitmap is stretched
                        // over all of it.
                        page.Width = XUnit.FromInch(A4.Width / 100.0);
                        page.Height = XUnit.FromInch(A4.Height / 100.0);
                        using (var gfx = XGraphics.FromPdfPage(page))
                        using (var image = XImage.FromStream(png))
                            gfx.DrawImage(image, 0, 0, page.Width.Point, page.Height.Point);
                    }
                }
                while (next < lines.Count);
                using (var output = new MemoryStream())
                {
                    // false keeps output open, so ToArray can read it after saving.
                    pdf.Save(output, false);
                    return output.ToArray();
                }
            }
        }

        private enum LineKind
        {
            Heading,
            Field,
            GridHeader,
            GridRow,
        }

        private class Line
        {
            public LineKind Kind;
            public string[] Cells;
        }

        private List<Line> BuildLines()
        {
            // Tables with no rows, or with only binary columns, are skipped. A one-row table
            // becomes a heading plus one Field line per column. Any other table becomes a heading,
            // a GridHeader and one GridRow per row, so three rows of four text columns give 5
            // lines.
            var lines = new List<Line>();
            if (DataSource == null)
                return lines;
            foreach (DataTable table in DataSource.Tables)
            {
                // Pictures and other binary columns are not text: left out.
                DataColumn[] columns = table.Columns.Cast<DataColumn>().Where(c => c.DataType != typeof(byte[])).ToArray();
                if (columns.Length == 0 || table.Rows.Count == 0)
                    continue;
                lines.Add(new Line { Kind = LineKind.Heading, Cells = new[] { table.TableName } });
                if (table.Rows.Count == 1)
                {
                    foreach (DataColumn column in columns)
                        lines.Add(new Line { Kind = LineKind.Field, Cells = new[] { column.ColumnName, Text(table.Rows[0][column]) } });
                }
                else
                {
                    lines.Add(new Line { Kind = LineKind.GridHeader, Cells = columns.Select(c => c.ColumnName).ToArray() });
                    foreach (DataRow row in table.Rows)
                        lines.Add(new Line { Kind = LineKind.GridRow, Cells = columns.Select(c => Text(row[c])).ToArray() });
                }
            }
            return lines;
        }

        private static string Text(object value)
        {
            // Null and DBNull print as empty. Numbers and dates use the invariant culture, so
            // 1234.5m prints as 1234.5 on any machine.
            if (value == null || value == DBNull.Value)
                return "";
            if (value is IFormattable formattable)
                return formattable.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            return value.ToString();
        }

        /// <summary>
        /// Draws one page within the margins (hundredths of an inch), from line <paramref name="first"/> on; gives the
        /// first line left for the next page.
        /// </summary>
        private int DrawPage(Graphics g, Rectangle margins, List<Line> lines, int first, int pageNumber)
        {
            // The caller's page unit is switched to points for drawing and restored in finally, so
            // the Graphics is handed back as it came.
            GraphicsUnit unit = g.PageUnit;
            g.PageUnit = GraphicsUnit.Point;
            try
            {
                // Hundredths of an inch to points.
                var area = new RectangleF(margins.X * 0.72f, margins.Y * 0.72f, margins.Width * 0.72f, margins.Height * 0.72f);
                using (var titleFont = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold, GraphicsUnit.Point))
                using (var boldFont = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold, GraphicsUnit.Point))
                using (var font = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Regular, GraphicsUnit.Point))
                using (var cell = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
                {
                    float y = area.Top;
                    g.DrawString("COMMERCIAL INVOICE", titleFont, Brushes.Black, area.Left, y);
                    string awb = AirwaybillNumber;
                    // Measured so that the AWB and page text can be right-aligned; the AWB part is
                    // left out when the number is empty.
                    string right = (awb.Length > 0 ? "AWB " + awb + "    " : "") + "Page " + pageNumber;
                    SizeF rightSize = g.MeasureString(right, font);
                    g.DrawString(right, font, Brushes.Black, area.Right - rightSize.Width, y + 6f);
                    y += TitleHeight;
                    g.DrawLine(Pens.Black, area.Left, y - 8f, area.Right, y - 8f);

                    int index = first;
                    // A line is drawn only if its full height fits above the bottom margin.
                    while (index < lines.Count && y + LineHeight <= area.Bottom)
                    {
                        Line line = lines[index];
                        // A heading is not left alone at the foot of a page.
                        if (line.Kind == LineKind.Heading && index > first && y + 3 * LineHeight > area.Bottom)
                            break;
                        switch (line.Kind)
                        {
                            case LineKind.Heading:
                                y += LineHeight / 2;
                                g.DrawString(line.Cells[0], boldFont, Brushes.Black, area.Left, y);
                                break;
                            case LineKind.Field:
                                // Field lines split the width 30/70 between name and value. NoWrap
                                // with ellipsis trimming keeps each part on one line.
                                g.DrawString(line.Cells[0], font, Brushes.DimGray, new RectangleF(area.Left, y, area.Width * 0.3f, LineHeight), cell);
                                g.DrawString(line.Cells[1], font, Brushes.Black, new RectangleF(area.Left + area.Width * 0.3f, y, area.Width * 0.7f, LineHeight), cell);
                                break;
                            case LineKind.GridHeader:
                            case LineKind.GridRow:
                                DrawRow(g, line.Cells, line.Kind == LineKind.GridHeader ? boldFont : font, area, y, cell);
                                break;
                        }
                        y += LineHeight;
                        index++;
                    }
                    // A grid that goes on to the next page repeats its header there.
                    if (index < lines.Count && lines[index].Kind == LineKind.GridRow)
                    {
                        // FindLastIndex searches backwards from index to find the header of the
                        // grid being split. That same Line object is inserted, so the next page
                        // starts with it and lines.Count grows by one.
                        int header = lines.FindLastIndex(index, l => l.Kind == LineKind.GridHeader);
                        if (header >= 0 && header < index)
                            lines.Insert(index, lines[header]);
                    }
                    // The index of the first line not drawn; it equals lines.Count when everything
                    // is drawn.
                    return index;
                }
            }
            finally
            {
                g.PageUnit = unit;
            }
        }

        private static void DrawRow(Graphics g, string[] cells, Font font, RectangleF area, float y, StringFormat format)
        {
            // Columns share the width equally, less a 2-point gap; for example, 523.44 points over
            // 4 columns gives 130.86 each. BuildLines never makes an empty row, so cells.Length is
            // not zero.
            float width = area.Width / cells.Length;
            for (int i = 0; i < cells.Length; i++)
                g.DrawString(cells[i], font, Brushes.Black, new RectangleF(area.Left + i * width, y, width - 2f, LineHeight), format);
            g.DrawLine(Pens.LightGray, area.Left, y + LineHeight - 1f, area.Right, y + LineHeight - 1f);
        }
    }
}
