/*
 * Supplies the shipment-terms choices from the TermsOfShipment table, either as a DataSet or
 * mapped by Dapper to Ups_Terms_Shipment. UNION adds an extra row with an empty code and the name
 * 'unknown'.
 */
using Dapper;
using GalvaDex.Model.UPS;
using GalvaDex.SQLite.DBUtility;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GalvaDex.SQLite.DAL
{
	public class UPS_TermsOfShipmentDAL
	{
		#region  easyui method
		/// <summary>
		/// 获取可用贸易条款
		/// </summary>
		/// <returns></returns>
		public DataSet GetTermsOfShipmentQuery()
        {
			try
			{
				string strSql = @"Select '' code,'unknown' name  union select code,name from TermsOfShipment ";
				return SQLiteDBHelperFactory.ups_shiperdb.Query(strSql);
			}
			catch {throw; }
		}

		/// <summary>
		/// 获取可用贸易条款
		/// </summary>
		/// <returns></returns>
		public IEnumerable<Ups_Terms_Shipment> GetTermsOfShipments()
        {
			// A UNION takes its column names from its first SELECT, so the TermsCode and TermsName
			// aliases also name the code and name columns, which lets Dapper map both by name.
			string strSql = @"Select '' TermsCode,'unknown' TermsName  union select code,name from TermsOfShipment ";
			return SQLiteDBHelperFactory.ups_shiperdb.DbConnection.Query<Ups_Terms_Shipment>(strSql);
		}
		#endregion  easyui method
	}
}
