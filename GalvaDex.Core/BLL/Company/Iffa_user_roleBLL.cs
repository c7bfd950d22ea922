/*
 * Declares the user-role contract, in which company_id scopes the existence check, the paged list
 * and the unpaged list, while add, update, delete and GetModel work from the record or its id
 * alone. Function ids per role are read and saved in the same way as for company roles, and the
 * functions can also be read for a whole company.
 */
using System.Collections.Generic;
using Common.DBUtility;
using GalvaDex.Model.Company;

namespace GalvaDex.BLL.Company
{
    public interface Iffa_user_roleBLL
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        int Add(ffa_user_role model);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(ffa_user_role model);

        /// <summary>
        /// 批量删除数据
        /// </summary>
        bool DeleteList(string idlist);

        bool Exists(int company_id, int id, string name);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        ffa_user_role GetModel(int id);

        /// <summary>
        /// 查询数据并分页
        /// </summary>
        PagedList<ffa_user_role> GetList(int company_id,int pageIndex, int pageSize, string strWhere, string filedOrder);
        List<ffa_user_role> GetListByCompanyId(int company_id);

        IEnumerable<int> GetFuctionIdsByRoleID(int roleid);
        void SaveFunctionIds(int role_id, List<int> function_ids);

        IEnumerable<GalvaDex.Model.tb_Function> GetFuctionByCompanyId(int companyId);
    }
}
