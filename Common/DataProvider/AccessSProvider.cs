/*
 * Reads an Excel workbook through the Jet OLE DB provider, treating each worksheet as a table. The
 * stored file path is wrapped into a full connection string on every read, and HDR decides whether
 * the first row supplies column names. GetTableName lists the sheets from the provider's schema
 * table. Query opens a new connection for each call, binds optional parameters through
 * PrepareCommand and fills a DataSet with an adapter. No connection is kept open between calls.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

namespace Common.DataProvider
{
    public class AccessSProvider : IProvider
    {
        /// <summary>
        /// OLE DB Connection String
        /// </summary>
        String _connectionString;
        public string connectionString
        {
            get
            {
                // The string is rebuilt on each read, so a change to HDR applies to the next call.
                // HDR true gives HDR=YES and false gives HDR=NO. The doubled quotes in the
                // verbatim string produce the inner quotes that wrap Extended Properties.
                return String.Format(@"Provider=Microsoft.JET.OLEDB.4.0;Data Source={0};Extended Properties=""Excel 8.0;HDR={1}"";", _connectionString,HDR?"YES":"NO");
            }
        }

        /// <summary>
        /// HDR is only read when connectionString is built, so it must be set before GetTableName
        /// or Query is called.
        /// </summary>
        public bool HDR { get; set; }

        public AccessSProvider(string ConnectionString)
        {
            _connectionString = ConnectionString;
        }

        /// <summary>
        /// 返回excel工作簿
        /// </summary>
        /// <returns></returns>
        public DataSet GetTableName()
        {
            using(var conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                // The four restriction slots are catalog, schema, table name and table type. Only
                // the type is set, so only rows of type TABLE come back.
                DataTable schemaTable = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                foreach (DataRow row in schemaTable.Rows)
                {
                    // Quoted sheet names arrive wrapped in apostrophes, with inner apostrophes
                    // doubled. Trimming and un-doubling restores the plain name, so 'Bob''s Sheet'
                    // becomes Bob's Sheet.
                    row["TABLE_NAME"] = row["TABLE_NAME"].ToString().Trim(new char[] { '\'' }).Replace("''", "'");
                }
                DataSet set = new DataSet();
                // The schema table is returned as it is, so callers read the cleaned names from
                // its TABLE_NAME column.
                set.Tables.Add(schemaTable);

                return set;
            }
        }

        /// <summary>
        /// 用于查询结果集(DataSet)
        /// </summary>
        /// <param name="SQLString">要执行的sql语句</param>
        /// <returns></returns>
        public DataSet Query(string SQLString)
        {
            // This overload runs plain SQL text with no parameters.
            return Query(SQLString, null, CommandType.Text);
        }

        /// <summary>
        /// 用于查询结果集(DataSet)
        /// </summary>
        /// <param name="sql">要执行的sql语句</param>
        /// <param name="parameters">SQL参数</param>
        /// <returns></returns>
        public DataSet Query(string sql, DbParameter[] parameters, CommandType commandType)
        {
            DataSet set = new DataSet();
            using (OleDbConnection conn = new OleDbConnection(connectionString))
            {
                conn.Open();
                OleDbCommand oleDbCommand = new OleDbCommand(sql, conn);
                // No transaction is passed, so each query runs on its own.
                PrepareCommand(oleDbCommand, commandType, null, parameters);
                OleDbDataAdapter adapter = new OleDbDataAdapter(oleDbCommand);
                adapter.Fill(set);
            }

            return set;
        }

        /// <summary>
        /// A null parameter array leaves the command's parameters untouched. Otherwise they are
        /// cleared and added in array order, and that order matters because OLE DB binds parameters
        /// by position.
        /// </summary>
        private static void PrepareCommand(DbCommand cmd, CommandType commandType, OleDbTransaction trans, DbParameter[] commands)
        {
            if (trans != null) cmd.Transaction = trans;
            cmd.CommandType = commandType;
            if (commands != null)
            {
                cmd.Parameters.Clear();
                foreach (DbParameter parameter in commands)
                {
                    cmd.Parameters.Add(parameter);
                }
            }
        }
    }
}
