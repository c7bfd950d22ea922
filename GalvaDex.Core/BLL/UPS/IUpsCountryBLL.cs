/*
 * Declares reads of UPS country and city data.
 */
using GalvaDex.Model.UPS;
using System.Collections.Generic;
using System.Data;
 
namespace GalvaDex.BLL.UPS
{
    public interface IUpsCountryBLL
    {
        List<UpsCityModel> GetCityQuery(string CountryCode);
        List<UpsCountryModel> getCountry();
        /// <summary>
        /// Overloads getCountry with a country code and returns an untyped DataTable instead of a
        /// model list.
        /// </summary>
        DataTable getCountry(string countryCode);

    }
}
