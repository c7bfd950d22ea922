/*
 * Declares operations for ffa_prompt records. Add, Update, UpdateStatus and DeleteList return
 * their outcome wrapped in result<T>, while GetModel, GetLatest and the paged GetList return
 * models or a PagedList directly.
 */
using Common.DBUtility;
using GalvaDex.Model.Base;
using System.Collections.Generic;

namespace GalvaDex.Model.Garmerex1
{
    public interface Iffa_promptBLL
    {

        #region  BasicMethod

        result<int> Add(ffa_prompt model);
        result<bool> Update(ffa_prompt model);
        result<bool> UpdateStatus(int id, bool status);
        ffa_prompt GetModel(int id);
        ffa_prompt GetLatest();
        PagedList<ffa_prompt> GetList(string htsCode, int pageIndex, int pageSize, string filedOrder);

        /// <summary>
        /// 根据ID集合批量删除
        /// </summary>
        /// <param name="idlist">id集合</param>
        /// <returns></returns>
        result<bool> DeleteList(List<int> idlist);
        #endregion  BasicMethod
    }
}
