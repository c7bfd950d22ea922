/*
 * Declares add, update, batch delete, existence check, single read and paged read for
 * ffa_third_party_account records, with the batch delete taking ids as an IList<int> rather than
 * as a string.
 */
using Common.DBUtility;
using GalvaDex.Model.Express;
using System.Collections.Generic;

namespace GalvaDex.BLL.Business
{
    public interface Iffa_third_party_accountBLL
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        int Add(ffa_third_party_account model);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(ffa_third_party_account model);

        /// <summary>
        /// 批量删除数据
        /// </summary>
        bool DeleteList(IList<int> idlist);
        /// <summary>
        /// Checks by record id and account string together.
        /// </summary>
        bool Exists(int id, string account);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        ffa_third_party_account GetModel(int id);
        /// <summary>
        /// 查询数据并分页
        /// </summary>
        PagedList<ffa_third_party_account> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder);
    }
}
