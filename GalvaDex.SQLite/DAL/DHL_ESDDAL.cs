/*
 * Answers country, province, city, postcode and airport-code lookups against the DHL_ESD location
 * table and the Country table of the dhldesDB database. Each method builds one SELECT, binds its
 * inputs as SQLite parameters where it has any, and passes it to the helper's Query, Exists or
 * typed Query call, so the class keeps no state of its own. The aliases in the FedEx and UPS
 * readers of the same table show col001 as country code, col003/col004 as province code and name,
 * col005 as city, col006 as airport code and col007/col008 as the start and end of a postal range.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using GalvaDex.Model.Express;
using GalvaDex.SQLite.DBUtility;

namespace GalvaDex.SQLite.DAL
{
    public class DHL_ESDDAL
    {
        /// <summary>
        /// Returns city (col005) and postal-range start (col007) for every row of the country;
        /// Tables[0] is the only result set of the single SELECT.
        /// </summary>
        public DataTable GetCityAndPost(string ccode, string dcode)
        {
            const string sql = "select col005,col007 from dhl_esd where col001=@ccode";
            var parameters = new[] {new SQLiteParameter("@ccode", DbType.String, 50)};
            parameters[0].Value = ccode;
            return SQLiteDBHelperFactory.dhldesDB.Query(sql, parameters).Tables[0];
        }

        /// <summary>
        /// Grouping by col003,col004 collapses the many city rows of a province into one row per
        /// distinct province code and name pair.
        /// </summary>
        public DataTable GetProvince(string ccode)
        {
            const string sql = "select col003,col004 from dhl_esd where col001=@ccode group by col003,col004";
            var parameters = new[] {new SQLiteParameter("@ccode", DbType.String, 50)};
            parameters[0].Value = ccode;
            return SQLiteDBHelperFactory.dhldesDB.Query(sql, parameters).Tables[0];
        }

        /// <summary>
        /// Aliases country_cd and country_name to Col001/Col002 so callers read them under the same
        /// column names as DHL_ESD rows; the ORDER BY uses that alias.
        /// </summary>
        public DataSet GetAllCountry()
        {
            var strSql = new StringBuilder();
            strSql.Append("SELECT country_cd AS Col001,country_name AS Col002 FROM [Country] ORDER BY col001");
            return SQLiteDBHelperFactory.dhldesDB.Query(strSql.ToString());
        }

        public List<sqlite_country> GetAll()
        {
            var strSql = new StringBuilder();
            strSql.Append("SELECT * FROM main.[Country] ORDER BY country_cd");
            return SQLiteDBHelperFactory.dhldesDB.Query<sqlite_country>(strSql.ToString());
        }

        /// <summary>
        /// strWhere must not be null because Trim is called on it; empty or whitespace returns
        /// every row, anything else is appended verbatim after WHERE.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            var strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM DHL_ESD ");
            if (strWhere.Trim() != "") strSql.Append(" where " + strWhere);
            return SQLiteDBHelperFactory.dhldesDB.Query(strSql.ToString());
        }

        /// <summary>
        ///     Check country's city whether existence
        /// </summary>
        public bool ExistsPostCode(string CountryCode)
        {
            // True when at least one row of the country, matched case-insensitively, has a col007
            // that is neither NULL nor only spaces; LIMIT 1 stops at the first hit.
            var strSql = new StringBuilder();
            strSql.Append("select 1 from DHL_ESD");
            strSql.Append(" where ");
            strSql.Append(" col001=@Col001 " + "  collate nocase and (trim(col007)<>'' and col007 notnull) limit 1 ");
            //取用col007是为防出现开头指定0的城市邮编，未指定0的问题，将没有任何实质关系
            var parameters = new[] {new SQLiteParameter("@Col001", DbType.String)};
            parameters[0].Value = CountryCode;

            return SQLiteDBHelperFactory.dhldesDB.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        ///     Check country's province whether exsitence
        /// </summary>
        public bool ExistsProvince(string CountryCode)
        {
            // Same probe as ExistsPostCode but on col004, so a country whose rows carry only empty
            // or NULL province names reports false.
            var strSql = new StringBuilder();
            strSql.Append("select 1 from DHL_ESD");
            strSql.Append(" where ");
            strSql.Append("  col001=@Col001 " + "collate nocase and (trim(col004)<>'' and col004 notnull) limit 1  ");
            var parameters = new[] {new SQLiteParameter("@Col001", DbType.String)};
            parameters[0].Value = CountryCode;

            return SQLiteDBHelperFactory.dhldesDB.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        ///     Return  'PostCode' and 'Iata' By 'CityName' and 'CountryCode'
        /// </summary>
        /// <param name="CountryCode">CountryCode</param>
        /// <param name="CityName">CityName</param>
        /// <returns>col004:Province,col006:Iata,col007-008:PostCode</returns>
        public DataSet GetPostCodeAndIataBycityName(string CountryCode, string CityName)
        {
            // COLLATE NOCASE makes country code and city compare case-insensitively, so 'de' and
            // 'berlin' match a row stored as 'DE' and 'Berlin'; LIMIT 1 keeps only the first
            // matching row.
            var strSql = new StringBuilder();
            strSql.Append("select col004,col006,col007,col008 from DHL_ESD");
            strSql.Append(" where ");
            strSql.Append(" col001=@Col001 " +
                          "collate nocase and col005=@col005  " + "collate nocase  limit 1  ");
            var parameters = new[] {new SQLiteParameter("@Col001", DbType.String), new SQLiteParameter("@Col005", DbType.String)};
            parameters[0].Value = CountryCode;
            parameters[1].Value = CityName;

            return SQLiteDBHelperFactory.dhldesDB.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        ///     Return 'Iata' By 'CountryCode' and 'PostCode'
        /// </summary>
        /// <param name="CountryCode">CountryCode</param>
        /// <param name="PostCode">PostCode</param>
        /// <returns>col004:Province,col006:Iata</returns>
        public DataSet GetIataPostCode(string CountryCode, string PostCode)
        {
            // Picks the row whose col007..col008 range contains PostCode, compared as
            // case-insensitive text rather than numbers, so '15000' falls between '10000' and
            // '19999'; the first matching range wins.
            var strSql = new StringBuilder();
            strSql.Append("select col004,col006 from DHL_ESD");
            strSql.Append(" where ");
            strSql.Append(" col001=@Col001 " + "collate nocase and @PostCode  collate nocase    between col007 collate nocase and col008 collate nocase limit 1  ");
            var parameters = new[]
            {
                new SQLiteParameter("@Col001", DbType.String),
                new SQLiteParameter("@PostCode", DbType.String)
            };
            parameters[0].Value = CountryCode;
            parameters[1].Value = PostCode;

            return SQLiteDBHelperFactory.dhldesDB.Query(strSql.ToString(), parameters);
        }

        public DataTable GetCountryDetail(string ccode, string dcode)
        {
            const string sql =
                "select col001,col002,col003,col004,col005,col006,col007,col008 from dhl_esd where col001=@ccode and (@dcode='' or col006=@dcode)";
            var parameters = new[]
            {
                new SQLiteParameter("@ccode", DbType.String, 50), new SQLiteParameter("@dcode", DbType.String, 50)
            };
            parameters[0].Value = ccode;
            parameters[1].Value = dcode;
            return SQLiteDBHelperFactory.dhldesDB.Query(sql, parameters).Tables[0];
        }

        /// <summary>
        /// True only if one row agrees on all five values at once: country code compared exactly,
        /// country name, province and city case-insensitively, and the postcode inside that row's
        /// col007..col008 text range.
        /// </summary>
        public bool CheckCuntryCityProvincePost(string countryCode, string countryName, string Province, string City, string PostCode)
        {
            const string sql = @"Select 1 From MAIN.[DHL_ESD]  where col001=@col001 and col002=@col002 COLLATE NOCASE and  col004=@col004 COLLATE NOCASE and col005=@col005 COLLATE NOCASE  and @col007 between col007 and col008 COLLATE NOCASE  limit 1";
            var parameters = new[]
            {
                new SQLiteParameter("@col001", DbType.String, 100), new SQLiteParameter("@col002", DbType.String, 100), new SQLiteParameter("@col004", DbType.String, 100)
                , new SQLiteParameter("@col005", DbType.String, 100), new SQLiteParameter("@col007", DbType.String, 100)
            };
            parameters[0].Value = countryCode;
            parameters[1].Value = countryName;
            parameters[2].Value = Province;
            parameters[3].Value = City;
            parameters[4].Value = PostCode;
            return SQLiteDBHelperFactory.dhldesDB.Exists(sql, parameters);
        }

        /// <summary>
        /// The appended % makes this a prefix match, so 'Chin' matches 'China'; among several
        /// matches the highest country_id wins, and a null name becomes '%' and matches every row.
        /// </summary>
        public sqlite_country GetCountryByCountryName(string country_name)
        {
            const string sql = @"SELECT * FROM main.[Country]
                            WHERE country_name LIKE @country_name
                            ORDER BY country_id DESC
                            LIMIT 1";
            var parameters = new[] {new SQLiteParameter("@country_name", DbType.String, 50)};
            parameters[0].Value = country_name + "%";
            return SQLiteDBHelperFactory.dhldesDB.QuerySingle<sqlite_country>(sql, parameters);
        }
    }
}
