using Common.DBUtility;
using GalvaDex.Model.Business;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    /// <summary>
    /// CRUD contract for express prompt rules; GetAllList feeds a cache.
    /// </summary>
    public interface IExpressPromptBLL
    {
        #region  BasicMethod
        /// <summary>
        /// 新增一条记录
        /// </summary>
        int Add(ffa_express_prompt_rules model);

        /// <summary>
        /// 更新一条记录
        /// </summary>
        bool Update(ffa_express_prompt_rules model);

        /// <summary>
        /// 删除记录 用户id集合
        /// </summary>
        bool DeleteList(List<int> idlist);

        /// <summary>
        /// 分页查询数据
        /// </summary>
        PagedList<ffa_express_prompt_rules> GetList(string name, int pageIndex, int pageSize, string filedOrder);

        /// <summary>
        /// 根据id  返回数据实例
        /// </summary>
        ffa_express_prompt_rules GetModel(int id);

        /// <summary>
        /// 直接返回所有数据 可做缓存数据
        /// </summary>
        Task<List<ffa_express_prompt_rules>> GetAllList();
        #endregion
    }
}
