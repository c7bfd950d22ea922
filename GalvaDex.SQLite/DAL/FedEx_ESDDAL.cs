/*
 * Returns one country's city rows from the shared DHL_ESD table as FedExCityModel objects, by
 * running a Dapper query on the dhldesDB helper's connection.
 */
using Dapper;
using GalvaDex.Model.FedEx;
using GalvaDex.SQLite.DBUtility;
using System.Collections.Generic;

namespace GalvaDex.SQLite.DAL
{
    public class FedEx_ESDDAL
    {
        /// <summary>
        /// 根据国家Code返回FedEx国家城市信息
        /// </summary>
        /// <param name="str_CountryCode"></param>
        /// <returns></returns>
        public IEnumerable<FedExCityModel> GetFedExCity(string str_CountryCode)
        {
            // The column aliases must match FedExCityModel property names because Dapper maps by
            // name; the anonymous object's countryCode member binds @countryCode.
            const string sql = @"SELECT  [col001] CountryCode
                            ,[col002]  CountryName
                            ,[col003] StateProvinceCode
                            ,[col004] StateProvinceName
                            ,[col005] City
                            ,[col006] AirportCode 
                            ,[col007] PostalCode_S
                            ,[col008] PostalCode_E
                            FROM MAIN.[DHL_ESD] WHERE [col001]=@countryCode ";
            return SQLiteDBHelperFactory.dhldesDB.DbConnection.Query<FedExCityModel>(sql, new { countryCode = str_CountryCode });
        }
    }
}
