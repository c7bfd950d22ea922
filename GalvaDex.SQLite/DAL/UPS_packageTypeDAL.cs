/*
 * Returns the active package types (isStop=0) from the packageType table as a DataSet, either all
 * of them or narrowed by a condition the caller supplies. Exceptions are rethrown unchanged.
 */
using GalvaDex.SQLite.DBUtility;
using System.Data;
using System.Linq;
using System.Text;

namespace GalvaDex.SQLite.DAL
{
	public class UPS_packageTypeDAL
	{
		#region  easyui method
		/// <summary>
		/// 获取可用报关包装类型
		/// </summary>
		/// <returns></returns>
		public DataSet getpackageTypeQuery()
        {
			try
			{
				StringBuilder strSql = new StringBuilder();
				strSql.Append("Select [id],[code],[name] From MAIN.[packageType] where isStop=0");
				return SQLiteDBHelperFactory.ups_shiperdb.Query(strSql.ToString());
			}
			catch { throw; }
		}

	    /// <summary>
	    /// 获取可用报关包装类型
	    /// </summary>
	    /// <returns></returns>
	    public DataSet getpackageTypeQuery(string strWhere)
	    {
	        try
	        {
	            StringBuilder strSql = new StringBuilder();
	            // The trailing space lets strWhere follow directly, so it must begin with AND;
	            // there is no ORDER BY or row limit, so every matching row comes back in the order
	            // SQLite yields.
	            strSql.Append("Select [id],[code],[name] From MAIN.[packageType] where isStop=0 ");
	            strSql.Append(strWhere);
	            return SQLiteDBHelperFactory.ups_shiperdb.Query(strSql.ToString());
	        }
	        catch { throw; }
	    }
		#endregion  easyui method
	}
}
