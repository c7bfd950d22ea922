/*
 * Declares paged listing, add, update, delete by id list and bulk import for
 * ffa_overseas_warehouse records.
 */
using Common.DBUtility;
using GalvaDex.Model.Manage.Overseas;
using System.Collections.Generic;

namespace GalvaDex.BLL.Manage.Overseas
{
    public interface Iffa_overseas_warehouseBLL
    {
        /// <summary>
        /// Returns an int for a single add; BulkImport, by contrast, reports only a bool for a
        /// whole list.
        /// </summary>
        int Add(ffa_overseas_warehouse model);

        /// <summary>
        /// 索引列表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        PagedList<ffa_overseas_warehouse> GetList(int pageIndex, int pageSize, string where, string filedOrder);

        bool Update(ffa_overseas_warehouse model);
        
        /// <summary>
        /// Takes a List&lt;int&gt; of ids, unlike the string id lists used by some interfaces here.
        /// </summary>
        bool DeleteList(List<int> list);
        
        /// <summary>
        /// 批量导入
        /// </summary>
        /// <param name="rows">待导入的数据列表</param>
        bool BulkImport(List<ffa_overseas_warehouse> rows);
    }
}
