/*
 * Declares create, read, update and delete for HS_CODE records, plus filtered and paged listing
 * and an existence check by code.
 */
using System.Collections.Generic;
using GalvaDex.Model;
using Common.DBUtility;

namespace GalvaDex.BLL
{
    public interface IHS_CodeBLL
    {
        int AddHSCode(HS_CODE model);
        bool DeleteHSCode(int id);
        bool DeleteListHSCode(string idlist);
        bool ExistsHSCode(string code);
        HS_CODE GetHSCode(int id);
        IEnumerable<HS_CODE> GetHSCodeList(string strWhere = "");
        /// <summary>
        /// The paged overload defaults to an empty filter and to ordering by code.
        /// </summary>
        PagedList<HS_CODE> GetHSCodeList(int pageSize, int pageIndex, string strWhere = "", string filedOrder = "code");
        bool UpdateHSCode(HS_CODE model);
    }
}
