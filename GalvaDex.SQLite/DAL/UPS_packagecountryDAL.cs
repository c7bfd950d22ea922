/*
 * Supplies the country list from packagecountry and cascading location lists from the DHLAddres
 * table: countries, then province codes, cities and postal codes narrowed by caller conditions,
 * plus full address rows. Each method builds its SQL in a StringBuilder and appends the caller's
 * str_where fragment after a fixed condition. It returns the first table of the DataSet from
 * ups_shiperdb, and any exception is rethrown.
 */
using GalvaDex.SQLite.DBUtility;
using System.Data;
using System.Linq;
using System.Text;

namespace GalvaDex.SQLite.DAL
{
	public class UPS_packagecountryDAL
	{
		#region  easyui method
		/// <summary>
		/// 查询国家列表
		/// </summary>
		/// <returns></returns>
		public DataSet GetCountryList()
        {
			try
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("SELECT * FROM MAIN.[packagecountry]  ORDER BY  country_name ");
				return SQLiteDBHelperFactory.ups_shiperdb.Query(sb.ToString());
			}
			catch {throw; }
		}

		/// <summary>
		/// 查询DHL支持国家列表
		/// </summary>
		/// <returns></returns>
		public DataTable GetCountryDHL()
        {
			try
			{
				StringBuilder sb = new StringBuilder();
				// distinct over both columns gives one row per code and name pair, sorted by name.
				sb.Append("Select distinct countryCode,countryname From MAIN.[DHLAddres] order by countryname  ");
				return SQLiteDBHelperFactory.ups_shiperdb.Query(sb.ToString()).Tables[0];
			}
			catch { throw; }
		}

		/// <summary>
		/// 查询DHL支持州省列表
		/// </summary>
		/// <param name="str_where"></param>
		/// <returns></returns>
		public DataTable GetProvinceCodeDHL(string str_where)
        {
			try
			{
				StringBuilder sb = new StringBuilder();
				// Blank province codes are skipped. str_where comes before ORDER BY, so it must be
				// a condition that starts with AND, such as " and countryCode='x'".
				sb.Append("Select distinct provincecode From MAIN.[DHLAddres] where provincecode<>'' ");
				sb.Append(str_where);
				sb.Append(" order by provincecode");
				return SQLiteDBHelperFactory.ups_shiperdb.Query(sb.ToString()).Tables[0];
			}
			catch { throw; }
		}

		/// <summary>
		/// 查询DHL支持城市列表
		/// </summary>
		/// <param name="str_where"></param>
		/// <returns></returns>
		public DataTable GetCityDHL(string str_where)
        {
			try
			{
				StringBuilder sb = new StringBuilder();
				// Unlike the province and postal-code queries there is no DISTINCT, so a city
				// appears once for every matching address row.
				sb.Append("Select city From MAIN.[DHLAddres]  where city<>'' ");
				sb.Append(str_where);
				sb.Append(" order by city");
				return SQLiteDBHelperFactory.ups_shiperdb.Query(sb.ToString()).Tables[0];
			}
			catch { throw; }
		}

		/// <summary>
		/// 查询DHL支持邮编列表
		/// </summary>
		/// <param name="str_where"></param>
		/// <returns></returns>
		public DataTable GetPostalCodeDHL(string str_where)
        {
			try
			{
				StringBuilder sb = new StringBuilder();
				// Empty postal codes are excluded and duplicates are removed before sorting.
				sb.Append("Select DISTINCT PostalCodeS From MAIN.[DHLAddres] where  PostalCodeS <> ''  ");
				sb.Append(str_where);
				sb.Append(" order by PostalCodeS");
				return SQLiteDBHelperFactory.ups_shiperdb.Query(sb.ToString()).Tables[0];
			}
			catch { throw; }
		}

		/// <summary>
		/// 查询DHL地址列表
		/// </summary>
		/// <param name="str_where"></param>
		/// <returns></returns>
		public DataTable GetAddress(string str_where)
        {
			try
			{
				StringBuilder sb = new StringBuilder();
				// There is no limit and no ordering, so every matching address row is returned.
				sb.Append("Select * From MAIN.[DHLAddres] where 1=1 ");
				sb.Append(str_where);
				return SQLiteDBHelperFactory.ups_shiperdb.Query(sb.ToString()).Tables[0];
			}
			catch {throw; }
		}

		/// <summary>
		/// 查询DHL地址信息
		/// </summary>
		/// <param name="str_where"></param>
		/// <returns></returns>
		public DataTable GetAddressb(string str_where)
        {
			try
			{
				StringBuilder sb = new StringBuilder();
				sb.Append("Select * From MAIN.[DHLAddres] where 1=1 ");
				sb.Append(str_where);
				// Limit 1 returns at most the first matching row, and an empty table when nothing
				// matches.
				sb.Append(" Limit 1 ");
				return SQLiteDBHelperFactory.ups_shiperdb.Query(sb.ToString()).Tables[0];
			}
			catch { throw; }
		}
		#endregion  easyui method
	}
}
