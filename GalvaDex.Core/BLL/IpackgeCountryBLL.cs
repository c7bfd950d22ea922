/*
 * Declares add, update, bulk delete and existence checks, along with several country lookups. It
 * takes CountryManagerModel as input and returns UpsCountryModel, DataTable or dictionary results.
 */
using System.Data;
using GalvaDex.Model.UPS;
using System.Collections.Generic;
using GalvaDex.Model;

namespace GalvaDex.BLL
{
    public interface IpackgeCountryBLL
    {
        int Add(CountryManagerModel model);
        /// <summary>
        /// Bulk delete here takes a list of ints rather than a joined string.
        /// </summary>
        bool DeleteList(IList<int> idlist);
        bool Exists(int id, string where);
        string GetCountryName(string country_cd);
        List<UpsCountryModel> GetCountryQuery();
        DataTable GetList();
        Dictionary<string, string> loadCountryInfo();
        bool Update(CountryManagerModel model);
    }
}
