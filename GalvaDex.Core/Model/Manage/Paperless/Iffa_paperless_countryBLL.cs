using Common.DBUtility;
using HessianCSharp.server;
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Paperless
{
    /// <summary>
    /// Exposed over Hessian at this route; renaming the interface or its methods breaks remote
    /// callers.
    /// </summary>
    [HessianRoute("/Api/Iffa_paperless_countryBLL.do")]
    public interface Iffa_paperless_countryBLL
    {
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        int Add(ffa_paperless_country model);

        /// <summary>
        /// 批量新增
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        int BatchAdd(List<ffa_paperless_country> list);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="idlist"></param>
        /// <returns></returns>
        bool DeleteList(IList<int> idlist);

        /// <summary>
        /// 检测是否存在该国家和类型
        /// </summary>
        /// <param name="type"></param>
        /// <param name="country_code"></param>
        /// <returns></returns>
        bool Exists(string type, string country_code);

        /// <summary>
        /// 支持国家列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="strWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        PagedList<ffa_paperless_country_dto> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder);

        /// <summary>
        /// 支持国家信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ffa_paperless_country_dto GetRow(int id);

        /// <summary>
        /// 支持国家列表
        /// </summary>
        /// <returns></returns>
        List<ffa_paperless_country> GetAllList();

        /// <summary>
        /// 支持国家信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        ffa_paperless_country GetModel(int id);

        /// <summary>
        /// 更新支持国家信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        bool Update(ffa_paperless_country model);

        /// <summary>
        /// 批量更新某些字段列
        /// </summary>
        /// <param name="list"></param>
        /// <param name="columns"></param>
        /// <returns></returns>
        bool UpdateColumns(List<ffa_paperless_country> list, params string[] columns);
    }
}
