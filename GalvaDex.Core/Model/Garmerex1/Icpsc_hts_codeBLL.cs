/*
 * Declares operations for cpsc_hts_code records: single add, update and fetch by id, full-list
 * fetches in List and Task forms, and bulk deletion from an id list.
 */
using Common.DBUtility;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvaDex.Model.Garmerex1
{
    public interface Icpsc_hts_codeBLL
    {

        #region  BasicMethod

        int Add(cpsc_hts_code model);
        bool Update(cpsc_hts_code model);
        cpsc_hts_code GetModel(int id);
        List<cpsc_hts_code> GetList();
        /// <summary>
        /// Checks whether an HTS code string exists; the id argument defaults to 0.
        /// </summary>
        bool ExistHtsCode(string hsCode, int id = 0);

        /// <summary>
        /// Overloads the parameterless GetList, taking an HTS code string and page index and size,
        /// and returning a PagedList.
        /// </summary>
        PagedList<cpsc_hts_code> GetList(string htsCode, int pageIndex, int pageSize, string filedOrder);

        /// <summary>
        /// 根据ID集合批量删除
        /// </summary>
        /// <param name="idlist">id集合</param>
        /// <returns></returns>
        bool DeleteList(List<int> idlist);

        /// <summary>
        /// 直接从DB返回数据 用于报表数据
        /// </summary>
        /// <returns></returns>
        Task<List<cpsc_hts_code>> GetListAsync();

        #endregion  BasicMethod
    }
}
