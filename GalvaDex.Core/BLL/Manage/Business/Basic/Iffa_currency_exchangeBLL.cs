using Common.DBUtility;
using GalvaDex.Model.Manage.Business;
using System.Collections.Generic;

namespace GalvaDex.BLL.Manage.Business.Basic
{
    /// <summary>
    /// Business contract for currency exchange rows.
    /// </summary>
    public interface Iffa_currency_exchangeBLL
    {
        /// <summary>
        /// One call for a whole list that, going by its name, both imports and updates rows,
        /// returning a single bool.
        /// </summary>
        bool ImportOrUpdate(List<ffa_currency_exchange> list);

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="queryCondition"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        PagedList<ffa_currency_exchange> Query(int pageIndex, int pageSize, string queryCondition, string filedOrder);

        /// <summary>
        /// 批量删除 一组索引串接代表的数据
        /// </summary>
        /// <param name="enumerable"></param>
        /// <returns></returns>
        bool DeleteList(IEnumerable<int> enumerable);
    }
}
