/*
 * Exercises Common.Excel reading, Excel export and the Excel data provider against files written
 * to a per-test temp folder that Dispose removes. MakeWorkbook builds the same two-sheet workbook
 * through NPOI for either .xlsx or .xls. The reading tests then check that ReadExcel returns every
 * cell as text, with or without a header row. The provider test lists sheets and queries them by
 * name. The export test writes a DataTable with DtToExcel and reads it back with NPOI and with
 * ReadExcel.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Common.DataProvider;
using Common.Excel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Common.Tests
{
    public class ExcelTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "common-excel-" + Guid.NewGuid().ToString("N"));

        public ExcelTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        /// <summary>A workbook as a user fills it in: a header row, numbers as numeric cells, and a second sheet.</summary>
        private string MakeWorkbook(string name, IWorkbook book)
        {
            ISheet orders = book.CreateSheet("运单");
            string[][] rows =
            {
                new[] { "单号", "件数", "重量" },
            };
            IRow header = orders.CreateRow(0);
            for (int i = 0; i < rows[0].Length; i++) header.CreateCell(i).SetCellValue(rows[0][i]);
            IRow r1 = orders.CreateRow(1);
            r1.CreateCell(0).SetCellValue("A001");
            // Numbers are stored as numeric cells so the readers' conversion of numbers to text is
            // tested.
            r1.CreateCell(1).SetCellValue(2);
            r1.CreateCell(2).SetCellValue(1.5);
            IRow r2 = orders.CreateRow(2);
            r2.CreateCell(0).SetCellValue("A002");
            // Column 1 of this row is never created, leaving a blank cell for the readers to
            // handle.
            r2.CreateCell(2).SetCellValue(0.25);

            // The second sheet has no header row; it only holds values.
            ISheet countries = book.CreateSheet("国家");
            countries.CreateRow(0).CreateCell(0).SetCellValue("US");
            countries.CreateRow(1).CreateCell(0).SetCellValue("DE");

            string path = Path.Combine(_dir, name);
            using (var stream = File.Create(path))
                book.Write(stream);
            return path;
        }

        [Fact]
        public void ReadExcel_reads_the_first_sheet_as_text_with_or_without_a_header_row()
        {
            string path = MakeWorkbook("orders.xlsx", new XSSFWorkbook());

            // With true the first row becomes the column names; the numeric cells come back as "2"
            // and "1.5" and the missing cell as "".
            DataTable withHeader = ExcelUtils.ReadExcel(path, true);
            Assert.Equal(new[] { "单号", "件数", "重量" }, withHeader.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(2, withHeader.Rows.Count);
            Assert.Equal(new object[] { "A001", "2", "1.5" }, withHeader.Rows[0].ItemArray);
            Assert.Equal(new object[] { "A002", "", "0.25" }, withHeader.Rows[1].ItemArray);

            DataTable plain;
            using (var stream = File.OpenRead(path))
                plain = ExcelUtils.ReadExcel(stream);
            Assert.Equal(3, plain.Rows.Count);
            Assert.Equal("单号", plain.Rows[0][0]);
        }

        [Fact]
        public void Excel_provider_lists_the_sheets_and_queries_one_by_name()
        {
            string path = MakeWorkbook("barcodes.xls", new HSSFWorkbook());

            // Asking the factory for ProviderType.Excel with a file path must yield the provider
            // type asserted below, with the path kept as its connection string.
            IProvider provider = ProviderFactory.Instance(path, ProviderType.Excel);
            Assert.IsType<AsposeXLSProvider>(provider);
            Assert.Equal(path, provider.connectionString);

            // Sheet names come back in workbook order in a TABLE_NAME column.
            DataTable tables = provider.GetTableName().Tables[0];
            Assert.Equal(new[] { "运单", "国家" }, tables.Rows.Cast<DataRow>().Select(r => (string)r["TABLE_NAME"]));

            DataTable countries = provider.Query("国家").Tables[0];
            Assert.Equal(new[] { "US", "DE" }, countries.Rows.Cast<DataRow>().Select(r => (string)r[0]));

            // Before HDR is set the first row is read as data; after it, "重量" can be used as a
            // column name.
            provider.HDR = true;
            DataTable orders = provider.Query("运单").Tables[0];
            Assert.Equal("1.5", orders.Rows[0]["重量"]);
        }

        [Fact]
        public void DtToExcel_writes_the_table_with_a_bold_header_and_leaves_out_ignored_columns()
        {
            var table = new DataTable("Orders");
            table.Columns.Add("单号");
            table.Columns.Add("重量", typeof(decimal));
            table.Columns.Add("备注");
            table.Rows.Add("A001", 1.5m, "secret");
            table.Rows.Add("A002", DBNull.Value, "x");

            string path = Path.Combine(_dir, "export.xlsx");
            // The second argument names a column to leave out of the export.
            ExcelUtils.DtToExcel(table, "备注").Save(path);

            using (var stream = File.OpenRead(path))
            {
                IWorkbook book = new XSSFWorkbook(stream);
                ISheet sheet = book.GetSheetAt(0);
                Assert.Equal("Orders", sheet.SheetName);
                // LastCellNum is one past the last cell index, so 2 means only the two kept
                // columns were written.
                Assert.Equal(2, sheet.GetRow(0).LastCellNum);
                Assert.Equal("单号", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("重量", sheet.GetRow(0).GetCell(1).StringCellValue);
                IFont headerFont = sheet.GetRow(0).GetCell(0).CellStyle.GetFont(book);
                Assert.True(headerFont.IsBold);
                Assert.Equal("微软雅黑", headerFont.FontName);
                Assert.False(sheet.GetRow(1).GetCell(0).CellStyle.GetFont(book).IsBold);
                Assert.Equal("A001", sheet.GetRow(1).GetCell(0).StringCellValue);
                // The decimal 1.5 is written as the text "1.5".
                Assert.Equal("1.5", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal("A002", sheet.GetRow(2).GetCell(0).StringCellValue);
            }

            // Reading the export back shows the DBNull weight as an empty string and the ignored
            // column gone.
            DataTable back = ExcelUtils.ReadExcel(path, true);
            Assert.Equal(new object[] { "A002", "" }, back.Rows[1].ItemArray);
        }
    }
}
