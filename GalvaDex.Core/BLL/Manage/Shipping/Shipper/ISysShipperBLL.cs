using GalvaDex.Model.parcel;
using System.Collections.Generic;
using Common.DBUtility;

namespace GalvaDex.BLL.Manage.Shipping.Shipper
{
    //shipper无需指定数据归属，ACCOUNT字段存放的是该数据的拥有者
    public interface ISysShipperBLL
    {
        /// <summary>
        /// 添加Shipper信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        int Add(op_sweden_shippers model);

        /// <summary>
        /// 更改Shipper信息
        /// </summary>
        /// <param name="shipper"></param>
        /// <returns></returns>
        bool Update(op_sweden_shippers shipper);

        /// <summary>
        /// 删除某个账户所拥有的所有Shipper信息
        /// </summary>
        /// <param name="account">账号</param>
        /// <returns></returns>
        bool DeleteAllByAccount(string account);

        /// <summary>
        /// 删除特定Shipper信息
        /// </summary>
        /// <param name="stid"></param>
        /// <returns></returns>
        bool Delete(int stid);

        /// <summary>
        /// 获取特定Shipper信息
        /// </summary>
        /// <param name="stid"></param>
        /// <returns></returns>
        op_sweden_shippers GetModel(int stid);

        /// <summary>
        /// 获取Shipper索引信息列表
        /// </summary>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <param name="strWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        PagedList<op_sweden_shippers> GetList(int pageSize, int pageIndex, string strWhere, string filedOrder);

        /// <summary>
        /// 查询发货人白名单
        /// </summary>
        /// <returns></returns>
        bool IsInWhiteList(string SenderCompanyName);

        /// <summary>
        /// 批量删除 一组信息
        /// </summary>
        /// <param name="companyNames"></param>
        /// <returns></returns>
        int BulkDeleteByCompanyName(IEnumerable<string> companyNames);
    }
}
