/*
 * Forwards a country code to FedEx_ESDDAL and returns its FedEx city models unchanged, with no
 * caching or exception handling.
 */
using GalvaDex.Model.FedEx;
using GalvaDex.SQLite.DAL;
using System;
using System.Collections.Generic;

namespace GalvaDex.SQLite.BLL
{
    public class FedEx_ESDBLL
    {
        readonly FedEx_ESDDAL dal = new FedEx_ESDDAL();

        /// <summary>
        /// 获取subCityCode信息
        /// </summary>
        public IEnumerable<FedExCityModel> GetFedExAddress(String str_CountryCode)
        {
            return dal.GetFedExCity(str_CountryCode);
        }
    }
}
