using System.Data;
using System.Data.Common;

namespace Common.DataProvider
{
    /// <summary>
    /// A file read as a set of tables (the sheets of a workbook).
    /// </summary>
    public interface IProvider
    {
        /// <summary>The file (path) the provider reads.</summary>
        string connectionString { get; }

        /// <summary>Whether the first row holds the column names.</summary>
        bool HDR { get; set; }

        /// <summary>The table names, in a TABLE_NAME column.</summary>
        DataSet GetTableName();

        DataSet Query(string tableName);

        DataSet Query(string sql, DbParameter[] parameters, CommandType commandType);
    }

    public enum ProviderType
    {
        /// <summary>The workbook read by <see cref="AsposeXLSProvider"/>.</summary>
        Excel,
        /// <summary>The file read through OLE DB (Jet 4.0) by <see cref="AccessSProvider"/>.</summary>
        OLEDB,
    }

    public static class ProviderFactory
    {
        public static IProvider Instance(string file, ProviderType providerType)
        {
            switch (providerType)
            {
                case ProviderType.OLEDB:
                    return new AccessSProvider(file);
                default:
                    return new AsposeXLSProvider(file);
            }
        }
    }
}
