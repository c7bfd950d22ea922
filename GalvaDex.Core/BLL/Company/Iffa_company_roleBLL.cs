/*
 * Declares ffa_company_role maintenance: record add, update, batch delete and lookup, plus reading
 * and saving the function ids tied to one role.
 */
using Common.DBUtility;
using GalvaDex.Model.Company;
using System.Collections.Generic;

namespace GalvaDex.BLL.Company
{
    public interface Iffa_company_roleBLL
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        int Add(ffa_company_role model);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(ffa_company_role model);

        /// <summary>
        /// 批量删除数据
        /// </summary>
        bool DeleteList(string idlist);

        bool Exists(int id, string name);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        ffa_company_role GetModel(int id);
        /// <summary>
        /// Returns every role without paging, unlike the paged GetList below.
        /// </summary>
        List<ffa_company_role> GetAllRole();

        /// <summary>
        /// 查询数据并分页
        /// </summary>
        PagedList<ffa_company_role> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder);

        IEnumerable<int> GetFuctionIdsByRoleID(int roleid);
        /// <summary>
        /// Takes the role id and a List&lt;int&gt; of function ids, so a caller hands over all of a
        /// role's ids in one call.
        /// </summary>
        void SaveFunctionIds(int role_id, List<int> function_ids);
    }
}
