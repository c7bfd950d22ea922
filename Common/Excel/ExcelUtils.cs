/*
 * Static helpers that move data between Excel files and DataTables through Aspose.Cells. The three
 * ReadExcel overloads load only the first worksheet and export its used range as string columns.
 * The third overload also hands back that sheet's Cells, so callers can look at cells beyond the
 * exported text. DtToExcel goes the other way: it writes a bold header row and one row per record,
 * skipping the named columns. MakeUniqueFilename picks a name not yet used in a folder by
 * appending a counter.
 */
using Aspose.Cells;
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace Common.Excel
{
    public class ExcelUtils
    {
        /// <summary>
        /// 读取excel文件
        /// </summary>
        /// <param name="filename">文件路径</param>
        /// <param name="HDR">第一行是不是标题</param>
        /// <returns>excel数据</returns>
        public static DataTable ReadExcel(string filename, bool HDR = false)
        {
            //打开excel文件
            var sheet = new Workbook(filename).Worksheets[0];
            // An empty first sheet returns a new DataTable with no columns, and the export is not
            // called.
            if (sheet.Cells.Rows.Count <= 0)
                return new DataTable();

            // With HDR true, the first row supplies the column names. A sheet with 11 used rows
            // then yields 10 data rows.
            if (HDR)
                return sheet.Cells.ExportDataTableAsString(0, 0, sheet.Cells.MaxDataRow + 1, sheet.Cells.MaxDataColumn + 1, true);
            // Without HDR, the library generates the column names and every row, including the
            // first, becomes data.
            return sheet.Cells.ExportDataTableAsString(0, 0, sheet.Cells.MaxDataRow + 1, sheet.Cells.MaxDataColumn + 1);

        }

        /// <summary>
        /// 读取excel文件
        /// </summary>
        /// <param name="stream">文件流</param>
        /// <param name="HDR">第一行是不是标题</param>
        /// <returns>excel数据</returns>
        public static DataTable ReadExcel(Stream stream, bool HDR = false)
        {
            //打开excel文件
            var sheet = new Workbook(stream).Worksheets[0];
            // Same as the path overload, but the workbook is read from the given stream.
            if (sheet.Cells.Rows.Count <= 0)
                return new DataTable();

            if (HDR)
                return sheet.Cells.ExportDataTableAsString(0, 0, sheet.Cells.MaxDataRow + 1, sheet.Cells.MaxDataColumn + 1, true);
            return sheet.Cells.ExportDataTableAsString(0, 0, sheet.Cells.MaxDataRow + 1, sheet.Cells.MaxDataColumn + 1);
        }

        /// <summary>
        /// 读取excel文件
        /// </summary>
        /// <param name="stream">文件流</param>
        /// <param name="cells">第一个工作表的单元格集合</param>
        /// <param name="HDR">第一行是不是标题</param>
        /// <returns>excel数据</returns>
        public static DataTable ReadExcel(Stream stream, out Cells cells, bool HDR = false)
        {
            //打开excel文件
            var sheet = new Workbook(stream).Worksheets[0];
            // cells is assigned before the empty check, so the out value is set even when an empty
            // table is returned.
            cells = sheet.Cells;
            if (sheet.Cells.Rows.Count <= 0)
                return new DataTable();

            if (HDR)
                return sheet.Cells.ExportDataTableAsString(0, 0, sheet.Cells.MaxDataRow + 1, sheet.Cells.MaxDataColumn + 1, true);
            return sheet.Cells.ExportDataTableAsString(0, 0, sheet.Cells.MaxDataRow + 1, sheet.Cells.MaxDataColumn + 1);
        }

        /// <summary>
        /// 将DataTable导出excel
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="ignoreColumns">不导出的列名</param>
        /// <returns></returns>
        public static Workbook DtToExcel(DataTable dt, params string[] ignoreColumns)
        {

            try
            {
                //生成过程
                Workbook workbook = new Workbook();
                Worksheet sheet = workbook.Worksheets[0];
                // The worksheet takes its name from the DataTable's TableName.
                sheet.Name = dt.TableName;

                //表头样式
                int rowIndex = 0;
                // columnIndex counts output columns separately from i, so skipped columns leave no
                // gaps. With columns A, B and C and B ignored, A goes to column 0 and C to column
                // 1.
                int columnIndex = 0;
                int columns = dt.Columns.Count;
                int rows = dt.Rows.Count;
                // Styles.Add returns the index of a new style registered in the workbook, and the
                // indexer fetches it so it can be configured.
                Style headerStyle = workbook.Styles[workbook.Styles.Add()];
                headerStyle.Font.Name = "微软雅黑";
                headerStyle.Font.Size = 10;
                headerStyle.Font.IsBold = true;

                //生成表头
                for (int i = 0; i < columns; i++)
                {
                    string columnName = dt.Columns[i].ColumnName;
                    // Column names are matched exactly against ignoreColumns. A null array means
                    // no column is skipped.
                    if (ignoreColumns == null || !ignoreColumns.Contains(columnName))
                    {
                        Cell cell = sheet.Cells[rowIndex, columnIndex];
                        cell.PutValue(columnName);
                        cell.SetStyle(headerStyle);
                        columnIndex++;
                    }
                }

                //内容样式
                Style bodyStyle = workbook.Styles[workbook.Styles.Add()];
                bodyStyle.Font.Name = "微软雅黑";
                bodyStyle.Font.Size = 10;

                // Data starts on row 1, directly below the header written on row 0.
                rowIndex++;
                //生成表体
                for (int j = 0; j < rows; j++)
                {
                    DataRow dr = dt.Rows[j];
                    // The output column is reset for each record, and the same ignore test as the
                    // header keeps the cells aligned under their headings.
                    columnIndex = 0;
                    for (int i = 0; i < columns; i++)
                    {
                        string columnName = dt.Columns[i].ColumnName;
                        if (ignoreColumns == null || !ignoreColumns.Contains(columnName))
                        {
                            // Every value is written as its ToString text, so numbers and dates
                            // become text cells and DBNull becomes an empty string.
                            string cellValue = dr[i].ToString();
                            Cell cell = sheet.Cells[rowIndex, columnIndex];
                            cell.PutValue(cellValue);
                            cell.SetStyle(bodyStyle);
                            columnIndex++;
                        }
                    }

                    rowIndex++;
                }

                // Column widths are fitted only after all header and body cells are written, so
                // they match the final contents.
                sheet.AutoFitColumns();
                return workbook;
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// 生成上传文件的时避免文件重名
        /// </summary>
        /// <returns>添加序号的文件名</returns>
        public static string MakeUniqueFilename(string dir, string filename)
        {

            // The name is tried unchanged first, and the loop runs only while a file with the
            // candidate name exists in dir.
            string result = filename;
            int counter = 0;
            while (File.Exists(Path.Combine(dir, result)))
            {
                counter++;
                // Each candidate is built from the original name, not the previous candidate. If
                // report.xls and report-1.xls exist, the result is report-2.xls. Only the file
                // name is returned, not the combined path.
                result = Path.GetFileNameWithoutExtension(filename) + "-" + counter.ToString()
                    + Path.GetExtension(filename);
            }

            return result;
        }
    }
}
