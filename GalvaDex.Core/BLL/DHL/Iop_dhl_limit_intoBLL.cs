using GalvaDex.Model.DHL;
using System.Collections.Generic;

namespace GalvaDex.BLL.DHL
{
    /// <summary>
    /// Business contract for op_dhl_limit_into records.
    /// </summary>
    public interface Iop_dhl_limit_intoBLL
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        int Add(op_dhl_limit_into model);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(op_dhl_limit_into model);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(int id);

        /// <summary>
        /// 批量删除数据
        /// </summary>
        bool DeleteList(string idlist);


        /// <summary>
        /// Existence check by account only.
        /// </summary>
        bool Exists(string account);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        op_dhl_limit_into GetModel(int id);

        /// <summary>
        /// 获得数据列表
        /// </summary>
        IEnumerable<op_dhl_limit_into> GetList();
        /// <summary>
        /// 按条件获得数据列表
        /// </summary>
        IEnumerable<op_dhl_limit_into> GetList(string strWhere = "");

        /// <summary>
        /// 验证限发国家
        /// </summary>
        /// <param name="dts">查询开始时间</param>
        /// <param name="dte">查询结束时间</param>
        bool UpdateSum(System.DateTime dts,System.DateTime dte);
        /// <summary>
        /// Overload of UpdateSum that takes an hour count instead of a start and end time.
        /// </summary>
        bool UpdateSum(int ihour);
    }
}
