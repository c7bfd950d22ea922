// Stand-in for Aspose.Cells' cell model (Cells, Cell, Range, Style, Font): an in-memory grid that the Workbook
// stand-in fills from and writes to a file through NPOI.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace Aspose.Cells
{
    public class Font
    {
        public string Name { get; set; }
        public double Size { get; set; }
        public bool IsBold { get; set; }
        public bool IsItalic { get; set; }
        public Color Color { get; set; } = Color.Empty;

        internal Font Clone() => (Font)MemberwiseClone();
    }

    /// <summary>
    /// Keeps only the font, text wrapping and foreground colour, whereas Aspose.Cells' Style also
    /// carries borders, alignment, number format and more; none of those are kept or copied by this
    /// stub.
    /// </summary>
    public class Style
    {
        public Font Font { get; private set; } = new Font();
        public bool IsTextWrapped { get; set; }
        public Color ForegroundColor { get; set; } = Color.Empty;

        internal Style Clone()
        {
            var copy = (Style)MemberwiseClone();
            copy.Font = Font.Clone();
            return copy;
        }

        public void Copy(Style style)
        {
            Font = style.Font.Clone();
            IsTextWrapped = style.IsTextWrapped;
            ForegroundColor = style.ForegroundColor;
        }
    }

    public class StyleCollection
    {
        private readonly List<Style> _styles = new List<Style>();

        public int Count => _styles.Count;

        public int Add()
        {
            _styles.Add(new Style());
            return _styles.Count - 1;
        }

        public Style this[int index] => _styles[index];
    }

    public class Cell
    {
        internal Style StyleValue;

        internal Cell(int row, int column)
        {
            Row = row;
            Column = column;
        }

        public int Row { get; }
        public int Column { get; }

        /// <summary>The value: string, double, bool, DateTime or null.</summary>
        public object Value { get; internal set; }

        /// <summary>The value as shown in the sheet.</summary>
        public string StringValue
        {
            // No number format exists here, so a double or a date put in by PutValue shows in the
            // current culture's default form; Aspose.Cells formats StringValue by the cell style's
            // number format.
            get => DisplayText ?? FormatValue(Value);
        }

        internal string DisplayText;

        public string Name => CellsHelper.CellIndexToName(Row, Column);

        public void PutValue(string value)
        {
            Value = value;
            DisplayText = null;
        }

        public void PutValue(object value)
        {
            switch (value)
            {
                case null: Value = null; break;
                case string s: Value = s; break;
                case bool b: Value = b; break;
                case DateTime d: Value = d; break;
                case IConvertible c when IsNumber(value): Value = Convert.ToDouble(c, CultureInfo.InvariantCulture); break;
                default: Value = value.ToString(); break;
            }
            DisplayText = null;
        }

        public void PutValue(int value) => PutValue((object)value);
        public void PutValue(double value) => PutValue((object)value);
        public void PutValue(decimal value) => PutValue((object)value);
        public void PutValue(bool value) => PutValue((object)value);
        public void PutValue(DateTime value) => PutValue((object)value);

        public Style GetStyle() => (StyleValue ?? new Style()).Clone();

        public void SetStyle(Style style) => StyleValue = style?.Clone();

        internal bool HasValue => Value != null && !(Value is string s && s.Length == 0);

        private static bool IsNumber(object value) =>
            value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint
            || value is long || value is ulong || value is float || value is double || value is decimal;

        internal static string FormatValue(object value)
        {
            switch (value)
            {
                case null: return string.Empty;
                case double d: return d.ToString(CultureInfo.CurrentCulture);
                case bool b: return b ? "TRUE" : "FALSE";
                case DateTime t: return t.ToString(CultureInfo.CurrentCulture);
                default: return value.ToString();
            }
        }
    }

    public class RowCollection
    {
        private readonly Cells _cells;

        internal RowCollection(Cells cells) { _cells = cells; }

        /// <summary>The number of rows that hold at least one cell.</summary>
        public int Count => _cells.All.Select(c => c.Row).Distinct().Count();
    }

    public class Range
    {
        private readonly Cells _cells;

        internal Range(Cells cells, int firstRow, int firstColumn, int rowCount, int columnCount)
        {
            _cells = cells;
            FirstRow = firstRow;
            FirstColumn = firstColumn;
            RowCount = rowCount;
            ColumnCount = columnCount;
        }

        public int FirstRow { get; }
        public int FirstColumn { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }

        /// <summary>Copies the values and styles of another range into this one.</summary>
        public void Copy(Range range)
        {
            CopyCells(range, true, true);
        }

        public void CopyStyle(Range range)
        {
            CopyCells(range, false, true);
        }

        public void CopyValue(Range range)
        {
            CopyCells(range, true, false);
        }

        private void CopyCells(Range range, bool values, bool styles)
        {
            for (int r = 0; r < range.RowCount; r++)
            {
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    Cell source = range._cells.Find(range.FirstRow + r, range.FirstColumn + c);
                    if (source == null) continue;
                    Cell target = _cells[FirstRow + r, FirstColumn + c];
                    if (values)
                    {
                        target.Value = source.Value;
                        target.DisplayText = source.DisplayText;
                    }
                    if (styles && source.StyleValue != null)
                        target.StyleValue = source.StyleValue.Clone();
                }
            }
        }
    }

    public partial class Cells
    {
        private readonly Dictionary<long, Cell> _cells = new Dictionary<long, Cell>();

        internal Cells()
        {
            Rows = new RowCollection(this);
        }

        internal IEnumerable<Cell> All => _cells.Values;

        public RowCollection Rows { get; }

        public Cell this[int row, int column]
        {
            get
            {
                if (row < 0 || column < 0) throw new ArgumentOutOfRangeException(row < 0 ? nameof(row) : nameof(column));
                long key = Key(row, column);
                if (!_cells.TryGetValue(key, out Cell cell))
                {
                    cell = new Cell(row, column);
                    _cells.Add(key, cell);
                }
                return cell;
            }
        }

        /// <summary>A cell by its name, such as "B3".</summary>
        public Cell this[string cellName]
        {
            get
            {
                CellsHelper.CellNameToIndex(cellName, out int row, out int column);
                return this[row, column];
            }
        }

        /// <summary>The last row index that holds a value, -1 when none.</summary>
        public int MaxDataRow => _cells.Values.Where(c => c.HasValue).Select(c => c.Row).DefaultIfEmpty(-1).Max();

        /// <summary>The last column index that holds a value, -1 when none.</summary>
        public int MaxDataColumn => _cells.Values.Where(c => c.HasValue).Select(c => c.Column).DefaultIfEmpty(-1).Max();

        /// <summary>The last row index that holds a cell (with a value or a style), -1 when none.</summary>
        public int MaxRow => _cells.Values.Select(c => c.Row).DefaultIfEmpty(-1).Max();

        /// <summary>The last column index that holds a cell (with a value or a style), -1 when none.</summary>
        public int MaxColumn => _cells.Values.Select(c => c.Column).DefaultIfEmpty(-1).Max();

        public int Count => _cells.Count;

        internal Cell Find(int row, int column) => _cells.TryGetValue(Key(row, column), out Cell cell) ? cell : null;

        public Style GetCellStyle(int row, int column) => (Find(row, column)?.StyleValue ?? new Style()).Clone();

        public Range CreateRange(int firstRow, int firstColumn, int totalRows, int totalColumns)
            => new Range(this, firstRow, firstColumn, totalRows, totalColumns);

        public DataTable ExportDataTableAsString(int firstRow, int firstColumn, int totalRows, int totalColumns)
            => ExportDataTableAsString(firstRow, firstColumn, totalRows, totalColumns, false);

        /// <summary>
        /// The block as a table of strings; with exportColumnName the first row gives the column names (blank ones
        /// become "Column" + number, repeated ones get a number added) and is not a data row.
        /// </summary>
        public DataTable ExportDataTableAsString(int firstRow, int firstColumn, int totalRows, int totalColumns, bool exportColumnName)
        {
            var table = new DataTable();
            for (int c = 0; c < totalColumns; c++)
            {
                string name = exportColumnName ? Find(firstRow, firstColumn + c)?.StringValue : null;
                if (string.IsNullOrEmpty(name)) name = "Column" + (c + 1);
                string unique = name;
                for (int n = 1; table.Columns.Contains(unique); n++) unique = name + n;
                table.Columns.Add(unique, typeof(string));
            }
            for (int r = exportColumnName ? 1 : 0; r < totalRows; r++)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < totalColumns; c++)
                    row[c] = Find(firstRow + r, firstColumn + c)?.StringValue ?? string.Empty;
                table.Rows.Add(row);
            }
            return table;
        }

        private static long Key(int row, int column) => ((long)row << 20) | (uint)column;
    }

    public static class CellsHelper
    {
        public static void CellNameToIndex(string cellName, out int row, out int column)
        {
            if (string.IsNullOrWhiteSpace(cellName)) throw new ArgumentException("Invalid cell name", nameof(cellName));
            string name = cellName.Trim().ToUpperInvariant();
            int i = 0;
            column = 0;
            while (i < name.Length && name[i] >= 'A' && name[i] <= 'Z')
                column = column * 26 + (name[i++] - 'A' + 1);
            if (i == 0 || i == name.Length || !int.TryParse(name.Substring(i), out row) || row < 1)
                throw new ArgumentException("Invalid cell name: " + cellName, nameof(cellName));
            column--;
            row--;
        }

        public static string CellIndexToName(int row, int column)
        {
            string letters = string.Empty;
            for (int c = column + 1; c > 0; c = (c - 1) / 26)
                letters = (char)('A' + (c - 1) % 26) + letters;
            return letters + (row + 1);
        }
    }
}
