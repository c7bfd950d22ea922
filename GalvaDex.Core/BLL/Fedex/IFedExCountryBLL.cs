/*
 * Declares read-only FedEx lookups: two country lists and two city lists keyed by a country code
 * string.
 */
using System.Collections.Generic;
using GalvaDex.Model.FedEx;

namespace GalvaDex.BLL.Fedex
{
    /// <summary>
    /// FedEx账户规则
    /// </summary>
    public interface IFedExCountryBLL
    {


        IEnumerable<FedExCountryModel> GetFedExCountry();
        IEnumerable<FedExCityModel> GetCityQuery(string CountryCode);
        IEnumerable<FedExCountryModel> GetFedExCountryNull();
        IEnumerable<FedExCityModel> GetFedExAddress(string str_CountryCode);
    }
}
