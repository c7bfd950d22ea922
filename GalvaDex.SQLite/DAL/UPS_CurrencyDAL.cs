/*
 * Reads the Currency table of the UPS shipping database through the ups_shiperdb helper, either as
 * a DataSet of code and name or as a list of codes.
 */
using Dapper;
using GalvaDex.SQLite.DBUtility;
using System.Collections.Generic;
using System.Data;

namespace GalvaDex.SQLite.DAL
{
    #region UPS_CurrencyDAL

    public class UPS_CurrencyDAL
    {
        public DataSet getCurrencyQuery()
        {
            try
            {
                string strSql = "Select [CurrencyCode],[CurrencyName] From MAIN.[Currency]";
                return SQLiteDBHelperFactory.ups_shiperdb.Query(strSql);
            }
            catch
            {
                throw;
            }
        }

        public IEnumerable<string> GetCurrencyCode()
        {
            const string sql = "Select [CurrencyCode] From MAIN.[Currency]";
            // Dapper's Query<string> maps the single selected column straight to strings.
            return SQLiteDBHelperFactory.ups_shiperdb.DbConnection.Query<string>(sql);
        }
    }

    #endregion
}
