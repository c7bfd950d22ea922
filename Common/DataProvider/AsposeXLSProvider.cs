/*
 * Reads workbooks with Aspose.Cells instead of OLE DB, so the connection string here is only the
 * file path. GetTableName builds a one-column TABLE_NAME table shaped like the OLE DB schema
 * result, so callers can read sheet names the same way. Query(string) takes a worksheet name
 * rather than SQL and exports that sheet's used range as string columns. Each call loads the
 * workbook again from disk. HtmlToExcel converts an HTML string into an Excel 97-2003 file.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Aspose.Cells;
using System.Linq;

namespace Common.DataProvider
{
    public class AsposeXLSProvider : IProvider
    {
        /// <summary>
        /// ExcelFilePath
        /// </summary>
        String _connectionString;
        public string connectionString
        {
            get
            {
                return _connectionString;
            }
        }

        public bool HDR { get; set; }

        public AsposeXLSProvider(string ConnectionString)
        {
            _connectionString = ConnectionString;
        }

        /// <summary>
        /// 返回excel工作簿名称
        /// </summary>
        /// <returns></returns>
        public DataSet GetTableName()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TABLE_NAME");

            // The whole workbook is loaded only to read the worksheet names, in workbook order.
            var tables = (from Worksheet item in new Workbook(connectionString).Worksheets select item.Name).ToList();
            foreach (var item in tables)
            {
                var row = dt.NewRow();
                row["TABLE_NAME"] = item;
                dt.Rows.Add(row);
            }

            DataSet set = new DataSet();
            set.Tables.Add(dt);

            return set;
        }

        /// <summary>
        /// 返回指定excel工作簿的数据集
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public DataSet Query(string tableName)
        {
            Workbook book;
            DataTable dt;

            book = new Workbook(connectionString);
            Worksheet sheet = book.Worksheets[tableName];
            dt = new DataTable();
            // MaxDataRow and MaxDataColumn are zero-based indexes of the last used cell, so adding
            // 1 turns them into counts. Data in A1:C10 gives 9 and 2, which exports 10 rows by 3
            // columns. A sheet without data keeps the empty DataTable, which has no columns.
            if (sheet.Cells.MaxDataRow >= 0)
            {
                // With HDR true, the first row becomes the column names and is not exported as
                // data.
                if (HDR) dt = book.Worksheets[tableName].Cells.ExportDataTableAsString(0, 0, sheet.Cells.MaxDataRow + 1, sheet.Cells.MaxDataColumn + 1, HDR);
                else dt = book.Worksheets[tableName].Cells.ExportDataTableAsString(0, 0, sheet.Cells.MaxDataRow + 1, sheet.Cells.MaxDataColumn + 1);
            }

            DataSet set = new DataSet();
            set.Tables.Add(dt);

            return set;
        }

        public DataSet Query(string sql, DbParameter[] parameters, CommandType commandType)
        {
            return null;
        }


        public static void HtmlToExcel(string HtmlTable, string FileName)
        {
            // The HTML goes through a StreamWriter into memory. It is flushed and rewound to
            // position 0 so that Workbook reads it from the start and not from the end of what was
            // written.
            Stream MemStream = new MemoryStream();
            StreamWriter writer = new StreamWriter(MemStream);
            writer.Write(HtmlTable);
            writer.Flush();
            MemStream.Position = 0;

            //Create a LoadOptions object specifying html format.
            LoadOptions loadOptions = new LoadOptions(LoadFormat.Html);

            //Create a Workbook object and open the html stream using the LoadOptions as well.
            Workbook workbook = new Workbook(MemStream, loadOptions);

            // The output is always written in Excel 97-2003 format, whatever extension FileName
            // has.
            workbook.Save(FileName, new XlsSaveOptions(SaveFormat.Excel97To2003));
        }
    }
}
