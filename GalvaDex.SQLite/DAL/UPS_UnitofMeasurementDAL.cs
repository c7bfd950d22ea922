/*
 * Reads units of measurement (ucode, uName) from UnitMeasurement, up to 1000 rows. Any failure
 * returns an empty DataSet with no tables instead of throwing.
 */
using System.Data;
using GalvaDex.SQLite.DBUtility;

namespace GalvaDex.SQLite.DAL
{
	public class UPS_UnitofMeasurementDAL
	{
		#region  easyui method
		/// <summary>
		/// 获取可用计量单位
		/// </summary>
		/// <returns></returns>
		public DataSet GetUnitQuery()
        {
			try
			{
				string strSql = "Select [ucode],[uName] From MAIN.[UnitMeasurement] Limit 1000";
				return SQLiteDBHelperFactory.ups_shiperdb.Query(strSql);
			}
			catch {return new DataSet(); }
		}

		/// <summary>
		/// 获取可用计量单位
		/// </summary>
		/// <returns></returns>
		public DataSet GetUnitQuery(string str_where)
        {
			try
			{
				// str_where is placed between "where 1=1 " and the limit, so it must be empty or
				// start with AND, e.g. " and ucode='x'".
				string strSql = "Select [ucode],[uName] From MAIN.[UnitMeasurement] where 1=1 "+str_where+" Limit 1000";
				return SQLiteDBHelperFactory.ups_shiperdb.Query(strSql);
			}
			catch { return new DataSet(); }
		}
		#endregion  easyui method
	}
}
