using Common.DBUtility;
using GalvaDex.Model.FedEx;
using System;
using System.Collections.Generic;

namespace GalvaDex.BLL.Fedex
{
    /// <summary>
    /// 下单数据接口
    /// </summary>
    public interface IFedExScanLogBLL
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        int Add(FedExScanLogModel model);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(FedExScanLogModel model);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(int id);

        /// <summary>
        /// 批量删除数据
        /// </summary>
        bool DeleteList(string idlist);

        /// <summary>
        /// Duplicate check on scan log rows; it compares every listed field, so rows that differ in
        /// any one of them are treated as different.
        /// </summary>
        bool Exists(DateTime ScanDate, int UserId, string Username, string RealName, string TrackingNumber, string LabelType, DateTime SysDate, DateTime BatchDate);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        FedExScanLogModel GetModel(int id);

        /// <summary>
        /// 获得数据列表
        /// </summary>
        IEnumerable<FedExScanLogModel> GetList(string strWhere = "");
        /// <summary>
        /// 查询数据并分页
        /// </summary>
        PagedList<FedExScanLogModel> GetList(int pageSize, int pageIndex, string strWhere, string filedOrder);

    }
}
