/*
 * Declares add, bulk add, delete, existence check, single lookup, filtered listing, paged listing
 * and update for CountryManagerModel records addressed by an integer id.
 */
using System.Collections.Generic;
using GalvaDex.Model;
using Common.DBUtility;

namespace GalvaDex.BLL
{
    public interface ICountryManagerBLL
    {
        int AddDHLCountry(CountryManagerModel model);
        int AddDHLCountryList(List<CountryManagerModel> modelList);
        bool DeleteDHLCountryDHLCountry(int id);
        /// <summary>
        /// The ids for a bulk delete are passed as one string rather than a list.
        /// </summary>
        bool DeleteDHLCountryList(string idlist);
        /// <summary>
        /// Existence is checked with five code and name values passed together.
        /// </summary>
        bool Exists(string CountryCode, string CountryCode3, string CountryNo, string CountryName, string CountryCnName);
        CountryManagerModel GetDHLCountry(int id);
        IEnumerable<CountryManagerModel> GetDHLCountryList(string strWhere = "");
        PagedList<CountryManagerModel> GetDHLCountryPageList(int pageSize, int pageIndex, string strWhere, string filedOrder);
        IEnumerable<string> UpdateCounrty();
        bool UpdateDHLCountry(CountryManagerModel model);
    }
}
