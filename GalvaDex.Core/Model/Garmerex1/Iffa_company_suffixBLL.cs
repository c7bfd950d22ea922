/*
 * Declares operations for ffa_company_suffix records: single add, update and fetch by id,
 * full-list fetches in List and Task forms, and bulk deletion from an id list.
 */
using Common.DBUtility;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvaDex.Model.Garmerex1
{
    public interface Iffa_company_suffixBLL
    {

        #region  BasicMethod

        int Add(ffa_company_suffix model);
        bool Update(ffa_company_suffix model);
        ffa_company_suffix GetModel(int id);
        List<ffa_company_suffix> GetList();
        /// <summary>
        /// Overloads the parameterless GetList, taking a suffix string plus page index and size,
        /// and returning a PagedList.
        /// </summary>
        PagedList<ffa_company_suffix> GetList(string suffix, int pageIndex, int pageSize, string filedOrder);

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
        Task<List<ffa_company_suffix>> GetListAsync();
        #endregion  BasicMethod
    }
}
