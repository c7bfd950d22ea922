/*
 * Lists, adds, edits and deletes shipment services (id, code, name rows in the ShipmentService
 * table) through the ups_shiperdb helper. Reads return DataSets and let exceptions propagate;
 * writes catch every exception and return -1 in place of ExecuteSql's result. Add and edit gather
 * named parameters through setParas, while delete writes its id list straight into the SQL text.
 */
using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Linq;
using GalvaDex.SQLite.DBUtility;
using System.Text;

namespace GalvaDex.SQLite.DAL
{
	/// <summary>
	/// 数据访问类:UPS_ShipmentServiceDAL
	/// </summary>
	public class UPS_ShipmentServiceDAL
	{
		#region  EasyUI Method

		/// <summary>
		/// 获取可用运输服务
		/// </summary>
		/// <returns></returns>
		public DataSet GetShipmentService()
        {
			try
			{
				string strSql = "Select [id],[code],[name] From MAIN.[ShipmentService] Limit 1000";
				return SQLiteDBHelperFactory.ups_shiperdb.Query(strSql);
			}
			catch { throw; }
		}

		/// <summary>
		/// 获取可用运输服务
		/// </summary>
		/// <returns></returns>
		public DataSet GetShipmentService(string strWhere)
        {
			try
			{
				StringBuilder strSql = new StringBuilder();
				// where 1=1 lets strWhere be appended unchanged, so callers pass a fragment that
				// starts with AND, e.g. " and code='x'"; an empty or null strWhere gives the same
				// result as the parameterless overload.
				strSql.Append("Select [id],[code],[name] From MAIN.[ShipmentService] where 1=1 ");
				strSql.Append(strWhere);
				strSql.Append(" Limit 1000 ");
				return SQLiteDBHelperFactory.ups_shiperdb.Query(strSql.ToString());
			}
			catch { throw; }
		}

		/// <summary>
		/// 新增运输服务
		/// </summary>
		/// <param name="value"></param>
		/// <param name="Description"></param>
		/// <returns></returns>
		public int AddShipmentService(string value,string Description)
        {
			// Any exception, whether from building parameters or from running the insert, is
			// turned into a return value of -1.
			try
			{
				IList<SQLiteParameter> paras = new List<SQLiteParameter>();
				setParas(ref paras, "@value", value);
				setParas(ref paras, "@Description", Description);
				string strSql = "insert into MAIN.[ShipmentService]([code],[name]) values (@value,@Description)";
				return SQLiteDBHelperFactory.ups_shiperdb.ExecuteSql(strSql, paras.ToArray());
			}
			catch {return -1; }
		}

		/// <summary>
		/// 更新运输服务
		/// </summary>
		/// <param name="id"></param>
		/// <param name="value"></param>
		/// <param name="Description"></param>
		/// <returns></returns>
		public int EditShipmentService(int id, string value, string Description)
        {
			try
			{
				IList<SQLiteParameter> paras = new List<SQLiteParameter>();
				setParas(ref paras, "@id", id);
				setParas(ref paras, "@value", value);
				setParas(ref paras, "@Description", Description);
				// @value is written to [code] and @Description to [name]; a row whose id does not
				// match @id is left unchanged.
				string strSql = "update MAIN.[ShipmentService] set [code]=@value, [name]=@Description where id=@id";
				return SQLiteDBHelperFactory.ups_shiperdb.ExecuteSql(strSql, paras.ToArray());
			}
			catch { return -1; }
		}

		/// <summary>
		/// 删除运输服务
		/// </summary>
		/// <param name="ids"></param>
		/// <returns></returns>
		public int DelShipmentService(IList<int> ids)
        {
			try
			{
				// The leading 0 keeps the IN list valid when ids is empty; ids {3, 7} produce
				// "where id in (0 ,3,7)".
				StringBuilder strSql = new StringBuilder(" delete from MAIN.[ShipmentService] where id in (0 ");
				foreach (int a in ids)
				{
					strSql.Append(",");
					// The values are ints formatted with ToString, so only digits and a minus sign
					// reach the SQL text.
					strSql.Append(a.ToString());
				}
				strSql.Append(")");
				return SQLiteDBHelperFactory.ups_shiperdb.ExecuteSql(strSql.ToString());
			}
			catch {return -1; }
		}

		/// <summary>
		/// 参数处理
		/// </summary>
		/// <param name="paras"></param>
		/// <param name="ParameterName"></param>
		/// <param name="Value"></param>
		private void setParas(ref IList<SQLiteParameter> paras, string ParameterName, object Value)
        {
			// No DbType is set, so the provider infers the type from Value.
			SQLiteParameter para=new SQLiteParameter();
			para.ParameterName = ParameterName;
			para.Value = Value;
			paras.Add(para);
		}
		#endregion  EasyUI Method
	}
}
