/*
 * Declares a single statistics query that takes a ShippingStatisticsRequest and returns a DataSet.
 */
using GalvaDex.Model.Statistics;
using System.Data;

namespace GalvaDex.BLL.Statistics
{
    /// <summary>
    /// The result is a DataSet, so it may hold several tables that callers read by name or index.
    /// </summary>
    public interface IStatisticsBLL
    {
        /// <summary>
        /// 发货数量统计
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        DataSet ShippingStatistics(ShippingStatisticsRequest request);
    }
}
