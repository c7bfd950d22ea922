using Common.DBUtility;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedEx.API;
using System.Collections.Generic;

namespace GalvaDex.BLL.Fedex
{
    /// <summary>
    /// FedEx label history contract: delete, print, labels, packages, commodities and search.
    /// </summary>
    public interface IFedExHistoryBLL
    {
        /// <summary>
        /// 删除下单历史记录(2014-08-19): 删除下单历史记录并删除拆票运单(20150107)
        /// </summary>
        /// <param name="id"></param>
        /// <returns>成功：1，admin用户: -1，方法只能删除主票,不让删除子票, 成功：-2，admin用户: -2，方法只能删除主票,不让删除子票</returns>
        int DelFedExReceipt(int id);
        /// <summary>
        /// 删除下单历史记录(2014-08-19)
        /// </summary>
        /// <param name="ids"></param>
        /// <returns>成功：1，admin用户: -1，拆票</returns>
        int DelFedExReceipt(List<int> ids);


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
        /// 打印
        /// </summary>
        FedexPrintResponse Print(FedexPrintRequest printRequest);

        /// <summary>
        /// 删除下单
        /// </summary>
        /// <param name="TrackingNumber">运单号</param>
        FedExDeleteRequestModel GetDeleteRequest(string TrackingNumber, int LoginUserId = 0);


        /// <summary>
        /// 获取分批打印的6开标签
        /// </summary>
        /// <param name="TrackingNumber">运单号</param>
        IEnumerable<FedExLabelModel> GetFedExLabels(string TrackingNumber);

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="model">Query参数</param>
        /// <returns></returns>
        IEnumerable<FedExHistoryModel> GetReceiptQuery(FedExReceiptCheckModel model, bool isAdv);

        /// <summary>
        /// 返回FedEx.fedExReceiptPackage列表
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        List<GalvaDex.Model.FedEx.fedExReceiptPackage> GetPackages(IEnumerable<int> rids);

        /// <summary>
        /// 返回应税品列表
        /// </summary>
        /// <param name="rids"></param>
        /// <returns></returns>
        IEnumerable<GalvaDex.Model.FedEx.FedExCommoditiesModel> GetCommodities(IEnumerable<int> rids);


        /// <summary>
        /// Paged search over label history, built from the check model.
        /// </summary>
        PagedList<FedExHistoryModel> Query(FedExReceiptCheckModel model);

        /// <summary>
        /// 获取分程轨迹
        /// </summary>
        /// <param name="TrackingNumber"></param>
        /// <returns></returns>
        IEnumerable<string> GetChildTrackingNumber(string TrackingNumber);

        /// <summary>
        /// 是否是该登录用户能进行删除打印查询等操作
        /// </summary>
        /// <param name="LoginId"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        bool IsLoginUserAuthority(int LoginId, int userId);

        /// <summary>
        /// 返回最大E邮宝运单查询
        /// </summary>
        /// <param name="References01"></param>
        /// <param name="itype"></param>
        /// <returns></returns>
        string GetTrackingNumber(string References01, int itype);
    }
}
