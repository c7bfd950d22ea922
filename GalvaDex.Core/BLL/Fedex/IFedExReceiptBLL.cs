using GalvaDex.Model.FedEx;
using System.Collections.Generic;

namespace GalvaDex.BLL.Fedex
{
    /// <summary>
    /// Read-only contract for FedEx receipts, loaded by id, by tracking number, or by a where
    /// clause.
    /// </summary>
    public interface IFedExReceiptBLL
    {
        /// <summary>
        /// 生成FedExReceipt实体
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>生成FedExReceipt实体</returns>
        fedExReceipt GetFedExReceipt(int id);

        /// <summary>
        /// 生成FedExReceipt实体
        /// </summary>
        /// <param name="TrackingNumber">唯一识别号:比如运单号</param>
        /// <returns>生成FedExReceipt实体</returns>
        fedExReceipt GetFedExReceipt(string TrackingNumber);

        /// <summary>
        /// 生成FedExReceipt实体集合
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns>生成FedExReceipt实体集合</returns>
        IEnumerable<fedExReceipt> GetFedExReceiptList(string strWhere);
    }
}
