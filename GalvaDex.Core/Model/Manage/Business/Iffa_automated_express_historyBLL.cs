using Common.DBUtility;
using GalvaDex.Model.Base;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvaDex.Model.Manage.Business
{
    /// <summary>
    /// History of automated express jobs; the entity type lives in GalvaDex.Model.Business.
    /// </summary>
    public interface Iffa_automated_express_historyBLL
    {
        #region  BasicMethod
        /// <summary>
        /// strWhere is raw filter text, so callers must build it themselves.
        /// </summary>
        PagedList<GalvaDex.Model.Business.ffa_automated_express_history> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder);
        /// <summary>
        /// Async check of a reference number, which can be made before Add.
        /// </summary>
        Task<bool> RefNoExists(string refno);
        Task<GalvaDex.Model.Business.ffa_automated_express_history> Add(GalvaDex.Model.Business.ffa_automated_express_history model);
        bool Delete(List<int> ids);
        /// <summary>
        /// columns limits which fields are written; history supplies the values.
        /// </summary>
        Task<bool> Update(GalvaDex.Model.Business.ffa_automated_express_history history, params string[] columns);
        /// <summary>
        /// Voiding records void_user; the string result carries a message back.
        /// </summary>
        result<string> VoidHistory(List<int> ids,string void_user);
        /// <summary>
        /// 根据时间段删除历史记录
        /// </summary>
        /// <param name="startDateTime"></param>
        /// <param name="endDateTime"></param>
        /// <returns></returns>
        bool ClearHistoryByTime(DateTime? startDateTime = null, DateTime? endDateTime = null);
        /// <summary>
        /// 根据状态删除历史记录，传0清除全部
        /// </summary>
        /// <param name="status"></param>
        /// <returns></returns>
        bool ClearHistoryByStatus(int status);
        /// <summary>
        /// 清除全部历史记录
        /// </summary>
        /// <returns></returns>
        bool ClearAllHistory();
        #endregion
    }
}
