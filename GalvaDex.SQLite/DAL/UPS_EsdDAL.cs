/*
 * Returns one country's city, province and postal-range rows from the DHL_ESD table as
 * UpsCityModel objects, using Dapper on the dhldesDB connection.
 */
using Dapper;
using GalvaDex.Model.UPS;
using GalvaDex.SQLite.DBUtility;
using System;
using System.Collections.Generic;

namespace GalvaDex.SQLite.DAL
{
    public class UPS_EsdDAL
    {
        /// <summary>
        /// 返回UPS国家城市信息
        /// </summary>
        /// <param name="CountryCode"></param>
        /// <returns></returns>
        public IEnumerable<UpsCityModel> GetUPSCitys(string CountryCode)
        {
            var sql = @"SELECT [col001] CountryCode
		,[col003] StateProvinceCode
		,[col004] StateProvinceName
        ,[col005] City 
		,[col007] PostalCode_S
		,[col008] PostalCode_E
		From MAIN.[DHL_ESD] where [col001]=@CountryCode";

            DynamicParameters dy = new DynamicParameters();
            // The code is upper-cased before binding, so 'us' and 'US' find the same rows; a null
            // CountryCode throws before any query runs.
            dy.Add("@CountryCode", CountryCode.ToUpper());
            return SQLiteDBHelperFactory.dhldesDB.DbConnection.Query<UpsCityModel>(sql, dy);
        }
    }
}
