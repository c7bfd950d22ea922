/*
 * Declares read-only access to VW_Country: one lookup by country code, a filtered list and a paged
 * list.
 */
using GalvaDex.Model;
using Common.DBUtility;
using System.Collections.Generic;

namespace GalvaDex.BLL
{
    public interface IVW_CountryBLL
    {
        VW_Country GetVW_Country(string CountryCode);
        IEnumerable<VW_Country> GetVW_CountryList(string strWhere = "");
        PagedList<VW_Country> GetVW_CountryList(int pageSize, int pageIndex, string strWhere, string filedOrder);
    }
}
