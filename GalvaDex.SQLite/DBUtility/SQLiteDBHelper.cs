using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Dapper;

namespace GalvaDex.SQLite.DBUtility
{
    /// <summary>
    /// Data access over one local SQLite file, named by <see cref="connectionString"/>. Every call
    /// opens its own connection; <see cref="DbConnection"/> gives one for Dapper.
    /// </summary>
    public class SQLiteDBHelper
    {
        /// <summary>
        /// "Version = 3;Data Source=…" as SQLiteDBHelperFactory sets it.
        /// </summary>
        public string connectionString { get; set; }

        /// <summary>
        /// A new, closed connection (Dapper opens and closes it around each call).
        /// </summary>
        public IDbConnection DbConnection
        {
            get { return new SQLiteConnection(GetConnectionString()); }
        }

        /// <summary>
        /// Runs a statement and returns the rows it changed.
        /// </summary>
        public int ExecuteSql(string SQLString, params SQLiteParameter[] cmdParms)
        {
            using (var connection = new SQLiteConnection(GetConnectionString()))
            using (var cmd = new SQLiteCommand(SQLString, connection))
            {
                connection.Open();
                AddParameters(cmd, cmdParms);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a query and returns its rows as the first table of a DataSet.
        /// </summary>
        public DataSet Query(string SQLString, params SQLiteParameter[] cmdParms)
        {
            using (var connection = new SQLiteConnection(GetConnectionString()))
            using (var cmd = new SQLiteCommand(SQLString, connection))
            {
                connection.Open();
                AddParameters(cmd, cmdParms);
                var ds = new DataSet();
                using (var da = new SQLiteDataAdapter(cmd))
                {
                    da.Fill(ds, "ds");
                }
                return ds;
            }
        }

        public List<T> Query<T>(string SQLString)
        {
            using (var connection = DbConnection)
            {
                return connection.Query<T>(SQLString).ToList();
            }
        }

        /// <summary>
        /// The first row mapped to T, or default (null) when there is none.
        /// </summary>
        public T QuerySingle<T>(string SQLString, SQLiteParameter[] cmdParms)
        {
            using (var connection = DbConnection)
            {
                return connection.QueryFirstOrDefault<T>(SQLString, ToDynamicParameters(cmdParms));
            }
        }

        /// <summary>
        /// True when the query's first value is there and not 0.
        /// </summary>
        public bool Exists(string strSql, params SQLiteParameter[] cmdParms)
        {
            using (var connection = new SQLiteConnection(GetConnectionString()))
            using (var cmd = new SQLiteCommand(strSql, connection))
            {
                connection.Open();
                AddParameters(cmd, cmdParms);
                object obj = cmd.ExecuteScalar();
                if (obj == null || obj == DBNull.Value)
                {
                    return false;
                }
                return Convert.ToString(obj) != "0";
            }
        }

        private static void AddParameters(SQLiteCommand cmd, SQLiteParameter[] cmdParms)
        {
            if (cmdParms == null) return;
            foreach (var parm in cmdParms)
            {
                cmd.Parameters.Add(parm);
            }
        }

        private static DynamicParameters ToDynamicParameters(SQLiteParameter[] cmdParms)
        {
            var parameters = new DynamicParameters();
            if (cmdParms != null)
            {
                foreach (var parm in cmdParms)
                {
                    parameters.Add(parm.ParameterName, parm.Value);
                }
            }
            return parameters;
        }

        /// <summary>
        /// The factory writes Windows paths ("…\UPS\ups_shiperdb"); the native library takes the
        /// path as it is, so the separators are made this platform's.
        /// </summary>
        private string GetConnectionString()
        {
            if (Path.DirectorySeparatorChar == '\\') return connectionString;
            var builder = new SQLiteConnectionStringBuilder(connectionString);
            if (builder.DataSource != null)
            {
                builder.DataSource = builder.DataSource.Replace('\\', Path.DirectorySeparatorChar);
            }
            return builder.ConnectionString;
        }
    }
}
