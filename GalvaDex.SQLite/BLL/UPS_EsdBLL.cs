/*
 * Forwards a country code to UPS_EsdDAL and returns its UPS city models as they are; exceptions
 * propagate, unlike the try/catch wrappers used for the other UPS tables.
 */
using GalvaDex.Model.UPS;
using GalvaDex.SQLite.DAL;
using System.Collections.Generic;

namespace GalvaDex.SQLite.BLL
{
    public class UPS_EsdBLL
    {
        UPS_EsdDAL dal = new UPS_EsdDAL();
        /// <summary>
        ///根据国家代码查询城市名称
        /// </summary>
        /// <param name="CountryCode">国家代码</param>
        /// <returns>对象</returns>
        public IEnumerable<UpsCityModel> GetUPSCitys(string CountryCode)
        {
            return dal.GetUPSCitys(CountryCode);
        }

    }
}
