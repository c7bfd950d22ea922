using Common.DBUtility;
using GalvaDex.Model.Business;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    /// <summary>
    /// The same contract shape as IExpressPromptBLL, here for automated express rules.
    /// </summary>
    public interface IRestrictedAutomatedExpressBLL
    {
        #region  BasicMethod
        /// <summary>
        /// 新增一条记录
        /// </summary>
        int Add(ffa_automated_express_rules model);

        /// <summary>
        /// 更新一条记录
        /// </summary>
        bool Update(ffa_automated_express_rules model);

        /// <summary>
        /// 删除记录 用户id集合
        /// </summary>
        bool DeleteList(List<int> idlist);

        /// <summary>
        /// 分页查询数据
        /// </summary>
        PagedList<ffa_automated_express_rules> GetList(string name, int pageIndex, int pageSize, string filedOrder);

        /// <summary>
        /// 根据id  返回数据实例
        /// </summary>
        ffa_automated_express_rules GetModel(int id);

        /// <summary>
        /// 直接返回所有数据 可做缓存数据
        /// </summary>
        Task<List<ffa_automated_express_rules>> GetAllList();
        #endregion
    }
}
