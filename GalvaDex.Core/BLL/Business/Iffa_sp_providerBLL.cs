using Common.DBUtility;
using GalvaDex.Model.Business;

namespace GalvaDex.BLL.Business
{
    /// <summary>
    /// Business contract for service providers (ffa_sp_provider).
    /// </summary>
    public interface Iffa_sp_providerBLL
    {
        /// <summary>
        /// 获取服务商列表（分页）
        /// </summary>
        PagedList<ffa_sp_provider> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder);

        /// <summary>
        /// 批量删除服务商
        /// </summary>
        /// <param name="idlist">逗号分隔的 id，如 "3,7"</param>
        bool DeleteList(string idlist);

        /// <summary>添加服务商，返回新 id</summary>
        int Add(ffa_sp_provider model);

        /// <summary>修改服务商</summary>
        bool Update(ffa_sp_provider model);
    }
}
