// Stand-in for Aspose.Cells' Workbook, Worksheet and load/save options: .xls/.xlsx files are read and written with
// NPOI, an HTML table is read by a small parser; the sheets live in memory as the Cells stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Aspose.Cells
{
    public enum LoadFormat { Auto = 0, Excel97To2003 = 5, Xlsx = 6, Html = 12 }

    public enum SaveFormat { Auto = 0, Excel97To2003 = 5, Xlsx = 6 }

    public class LoadOptions
    {
        public LoadOptions() : this(LoadFormat.Auto) { }
        public LoadOptions(LoadFormat loadFormat) { LoadFormat = loadFormat; }
        public LoadFormat LoadFormat { get; }
    }

    public class SaveOptions
    {
        public SaveOptions(SaveFormat saveFormat) { SaveFormat = saveFormat; }
        public SaveFormat SaveFormat { get; }
    }

    public class XlsSaveOptions : SaveOptions
    {
        public XlsSaveOptions() : base(SaveFormat.Excel97To2003) { }
        public XlsSaveOptions(SaveFormat saveFormat) : base(saveFormat) { }
    }

    public class OoxmlSaveOptions : SaveOptions
    {
        public OoxmlSaveOptions() : base(SaveFormat.Xlsx) { }
        public OoxmlSaveOptions(SaveFormat saveFormat) : base(saveFormat) { }
    }

    public class Worksheet
    {
        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Cells();
        }

        public string Name { get; set; }

        public Cells Cells { get; }

        internal bool AutoFit;

        /// <summary>Column widths follow the longest text of each column when the workbook is saved.</summary>
        public void AutoFitColumns() => AutoFit = true;
    }

    public class WorksheetCollection : IEnumerable
    {
        private readonly List<Worksheet> _sheets = new List<Worksheet>();

        public int Count => _sheets.Count;

        public Worksheet this[int index] => _sheets[index];

        /// <summary>The sheet of that name, null when there is none.</summary>
        public Worksheet this[string sheetName] =>
            _sheets.FirstOrDefault(s => string.Equals(s.Name, sheetName, StringComparison.OrdinalIgnoreCase));

        public int Add() => Add("Sheet" + (_sheets.Count + 1));

        public int Add(string sheetName)
        {
            _sheets.Add(new Worksheet(sheetName));
            return _sheets.Count - 1;
        }

        public IEnumerator GetEnumerator() => _sheets.GetEnumerator();
    }

    public class Workbook
    {
        public Workbook()
        {
            Worksheets.Add();
        }

        /// <summary>
        /// Every file goes to the NPOI reader, so a CSV or HTML file given by path fails to load
        /// here, while Aspose.Cells detects such formats from the file.
        /// </summary>
        public Workbook(string file) : this(File.OpenRead(file), new LoadOptions(LoadFormat.Auto), true) { }

        public Workbook(Stream stream) : this(stream, new LoadOptions(LoadFormat.Auto), false) { }

        public Workbook(Stream stream, LoadOptions loadOptions) : this(stream, loadOptions, false) { }

        private Workbook(Stream stream, LoadOptions loadOptions, bool ownsStream)
        {
            try
            {
                if (loadOptions?.LoadFormat == LoadFormat.Html) LoadHtml(stream);
                else LoadExcel(stream);
            }
            finally
            {
                if (ownsStream) stream.Dispose();
            }
            if (Worksheets.Count == 0) Worksheets.Add();
        }

        public WorksheetCollection Worksheets { get; } = new WorksheetCollection();

        public StyleCollection Styles { get; } = new StyleCollection();

        public void Save(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            // Only ".xls" picks the old format and every other extension gives .xlsx; Aspose.Cells
            // chooses among all its save formats, such as CSV or PDF, by the extension.
            Save(fileName, new SaveOptions(ext == ".xls" ? SaveFormat.Excel97To2003 : SaveFormat.Xlsx));
        }

        public void Save(string fileName, SaveFormat saveFormat) => Save(fileName, new SaveOptions(saveFormat));

        public void Save(string fileName, SaveOptions saveOptions)
        {
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                Save(stream, saveOptions.SaveFormat == SaveFormat.Auto ? SaveFormat.Xlsx : saveOptions.SaveFormat);
        }

        public void Save(Stream stream, SaveFormat saveFormat)
        {
            IWorkbook book = saveFormat == SaveFormat.Excel97To2003 ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            var styles = new Dictionary<string, ICellStyle>();
            foreach (Worksheet sheet in Worksheets)
            {
                ISheet target = book.CreateSheet(sheet.Name);
                var widths = new Dictionary<int, int>();
                foreach (Cell cell in sheet.Cells.All.OrderBy(c => c.Row).ThenBy(c => c.Column))
                {
                    IRow row = target.GetRow(cell.Row) ?? target.CreateRow(cell.Row);
                    ICell c = row.CreateCell(cell.Column);
                    switch (cell.Value)
                    {
                        case null: break;
                        case double d: c.SetCellValue(d); break;
                        case bool b: c.SetCellValue(b); break;
                        case DateTime t: c.SetCellValue(t); break;
                        default: c.SetCellValue(cell.Value.ToString()); break;
                    }
                    if (cell.StyleValue != null) c.CellStyle = ToNpoi(book, cell.StyleValue, styles);
                    int len = Encoding.UTF8.GetByteCount(cell.StringValue);
                    widths[cell.Column] = Math.Max(widths.TryGetValue(cell.Column, out int w) ? w : 0, len);
                }
                if (sheet.AutoFit)
                    foreach (var width in widths)
                        target.SetColumnWidth(width.Key, Math.Min(255, Math.Max(8, width.Value + 2)) * 256);
            }
            book.Write(stream, true);
        }

        private static ICellStyle ToNpoi(IWorkbook book, Style style, Dictionary<string, ICellStyle> made)
        {
            // Cells with equal styles share one workbook style (an .xls file holds at most 4000).
            string key = $"{style.Font.Name}|{style.Font.Size}|{style.Font.IsBold}|{style.Font.IsItalic}|{style.Font.Color.ToArgb()}|{style.IsTextWrapped}";
            if (made.TryGetValue(key, out ICellStyle cellStyle)) return cellStyle;
            cellStyle = book.CreateCellStyle();
            IFont font = book.CreateFont();
            if (!string.IsNullOrEmpty(style.Font.Name)) font.FontName = style.Font.Name;
            if (style.Font.Size > 0) font.FontHeightInPoints = style.Font.Size;
            font.IsBold = style.Font.IsBold;
            font.IsItalic = style.Font.IsItalic;
            // A font colour is written only into .xlsx output and dropped for .xls, and
            // ForegroundColor is never written at all; Aspose.Cells saves font colours in both
            // formats.
            if (!style.Font.Color.IsEmpty && font is XSSFFont xf)
                xf.SetColor(new XSSFColor(new[] { style.Font.Color.R, style.Font.Color.G, style.Font.Color.B }));
            cellStyle.SetFont(font);
            cellStyle.WrapText = style.IsTextWrapped;
            made[key] = cellStyle;
            return cellStyle;
        }

        private void LoadExcel(Stream stream)
        {
            IWorkbook book = WorkbookFactory.Create(stream);
            IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
            var formatter = new DataFormatter();
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                ISheet source = book.GetSheetAt(i);
                Worksheet sheet = Worksheets[Worksheets.Add(source.SheetName)];
                for (int r = source.FirstRowNum; r <= source.LastRowNum; r++)
                {
                    IRow row = source.GetRow(r);
                    if (row == null) continue;
                    for (int c = Math.Max((int)row.FirstCellNum, 0); c < row.LastCellNum; c++)
                    {
                        ICell cell = row.GetCell(c);
                        if (cell == null) continue;
                        // A formula is replaced by its evaluated value, so the loaded cell holds
                        // no formula; Aspose.Cells keeps the formula together with its value.
                        CellType type = cell.CellType == CellType.Formula ? evaluator.EvaluateFormulaCell(cell) : cell.CellType;
                        object value;
                        switch (type)
                        {
                            case CellType.Numeric:
                                value = DateUtil.IsCellDateFormatted(cell) ? (object)cell.DateCellValue : cell.NumericCellValue;
                                break;
                            case CellType.Boolean: value = cell.BooleanCellValue; break;
                            case CellType.String: value = cell.StringCellValue; break;
                            default: value = null; break;
                        }
                        // Cells that are blank, or whose formula evaluates to an error, are not
                        // loaded even when they carry a style, and font colour and fill are not
                        // read; Aspose.Cells keeps styled empty cells and those style parts.
                        if (value == null) continue;
                        Cell target = sheet.Cells[r, c];
                        target.Value = value;
                        target.DisplayText = value is string ? null : formatter.FormatCellValue(cell, evaluator);
                        IFont font = cell.CellStyle?.GetFont(book);
                        if (font != null)
                        {
                            var style = new Style { IsTextWrapped = cell.CellStyle.WrapText };
                            style.Font.Name = font.FontName;
                            style.Font.Size = font.FontHeightInPoints;
                            style.Font.IsBold = font.IsBold;
                            style.Font.IsItalic = font.IsItalic;
                            target.StyleValue = style;
                        }
                    }
                }
            }
        }

        /// <summary>Reads every HTML table into one sheet, a row per tr and a cell per td/th.</summary>
        private void LoadHtml(Stream stream)
        {
            string html;
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true))
                html = reader.ReadToEnd();
            Worksheet sheet = Worksheets[Worksheets.Add("Sheet1")];
            int r = 0;
            foreach (Match tr in Regex.Matches(html, @"<tr\b[^>]*>(.*?)</tr\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
            {
                int c = 0;
                foreach (Match td in Regex.Matches(tr.Groups[1].Value, @"<t([dh])\b([^>]*)>(.*?)</t\1\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
                {
                    string text = Regex.Replace(td.Groups[3].Value, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
                    text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]+>", string.Empty)).Trim();
                    if (text.Length > 0) sheet.Cells[r, c].PutValue(text);
                    Match span = Regex.Match(td.Groups[2].Value, @"colspan\s*=\s*[""']?(\d+)", RegexOptions.IgnoreCase);
                    c += span.Success ? Math.Max(1, int.Parse(span.Groups[1].Value)) : 1;
                }
                r++;
            }
        }
    }
}
