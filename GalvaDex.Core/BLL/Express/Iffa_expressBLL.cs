using Common.DBUtility;
using GalvaDex.Model.Business;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Express;
using HessianCSharp.server;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvaDex.BLL.Express
{
    /// <summary>
    /// Published over Hessian at this path; renaming a method or changing its signature changes the
    /// remote contract that callers depend on.
    /// </summary>
    [HessianRoute("/Api/Iffa_expressBLL.do")]
    public interface Iffa_expressBLL
    {
        /// <summary>
        /// 查询数据并分页
        /// </summary>
        PagedList<ffa_express_dto> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder, string queryFieldName = "*");

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        ffa_express_dto GetModel(int id);


        /// <summary>
        /// 作废
        /// </summary>
        /// <returns></returns>
       api_void_response VoidShipment(int express_id,string void_user);
        /// <summary>
        /// Looks up a shipment by tracking number; unlike the customer method below, it takes no
        /// company id.
        /// </summary>
        ffa_express_dto GetModelByTrackingNo(string strno);
        /// <summary>
        /// 返回内存中的下单数据
        /// </summary>
        /// <param name="strno"></param>
        /// <returns>客户专用方法</returns>
        ffa_express_dto CustomerGetModelByTrackingNoOrRefno(int company_id, string strno);

        /// <summary>
        /// 寻找服务类型
        /// </summary>
        /// <param name="condition"></param>
        /// <returns></returns>
        List<ffa_sp_channel_dto> FindChannels(ffa_channel_select_condition condition);

        /// <summary>
        /// 获取客户单寄往国际件
        /// </summary>
        /// <param name="cnum"></param>
        /// <returns></returns>
        ffa_express_dto GetClient_recByCnum(string cnum);

        /// <summary>
        /// 获取下单数据
        /// </summary>
        /// <param name="cnum"></param>
        /// <returns></returns>
        ffa_express_dto GetGarmerexClientRecByCnum(string cnum);

        //根据ID数组判断是否有取件记录
        bool HasCollection(IEnumerable<int> idlist);

        /// <summary>
        /// 内部信息处理，发布
        /// </summary>
        ffa_express_dto IntraProcessShipment(ffa_express_dto express);
        /// <summary>
        /// Async twin of IntraProcessShipment; a matching pair exists for each processing method.
        /// </summary>
        Task<ffa_express_dto> IntraProcessShipmentAsync(ffa_express_dto express);

        /// <summary>
        /// 内部信息处理，发布
        /// </summary>
        ffa_express_dto IntraProcessShipment(ffa_express_dto express, int create_type = 0);
        /// <summary>
        /// This overload and the one above both accept a single argument, because create_type
        /// defaults to 0, so a call with only express matches both.
        /// </summary>
        Task<ffa_express_dto> IntraProcessShipmentAsync(ffa_express_dto express, int create_type = 0);

        /// <summary>
        /// 预下单信息处理，发布
        /// </summary>
        ffa_express_dto PreAlertProcessShipment(ffa_express_dto express);
        /// <summary>
        /// Async twin of PreAlertProcessShipment.
        /// </summary>
        Task<ffa_express_dto> PreAlertProcessShipmentAsync(ffa_express_dto express);

        /// <summary>
        /// 预下单信息处理，发布
        /// </summary>
        /// <param name="valExistRefno">开启检验refno是否重复功能</param>
        /// <returns></returns>
        Task<ffa_express_dto> PreAlertProcessShipmentAsync(ffa_express_dto express, bool valExistRefno);
        /// <summary>
        /// Sync twin of the overload above; valExistRefno turns on the duplicate refno check.
        /// </summary>
        ffa_express_dto PreAlertProcessShipment(ffa_express_dto express, bool valExistRefno);

        /// <summary>
        /// 预下单信息处理，发布
        /// </summary>
        ffa_express_dto PreAlertAdvancedProcessShipment(ffa_express_dto express);
        /// <summary>
        /// Async twin of PreAlertAdvancedProcessShipment.
        /// </summary>
        Task<ffa_express_dto> PreAlertAdvancedProcessShipmentAsync(ffa_express_dto express);

        /// <summary>
        /// 将Excel导入数据转换成主要数据
        /// </summary>
        /// <param name="op_Bulkimport"></param>
        /// <returns></returns>
        op_bulkimport OPBulkimportGetChannelCode(op_bulkimport op_Bulkimport);
        /// <summary>
        /// 获取报价
        /// </summary>
        /// <returns></returns>
        string GetProductRate(ffa_express_dto express);

        /// <summary>
        /// Checks the sender company name for a channel and returns a string result;
        /// Iffa_express_validateBLL has the same signature.
        /// </summary>
        string ValSenderCompanyName(string channel_code, string SenderCompanyName);
        /// <summary>
        /// Same signature as Iffa_documentBLL.GetDocuments, with isWebUrl defaulting to true.
        /// </summary>
        documents_response GetDocuments(documents_request request, bool isWebUrl = true);
        /// <summary>
        /// 获取所有类别产品
        /// </summary>
        /// <returns></returns>
        List<op_sell_className> GetAllSpClass();
        /// <summary>
        /// 获取SP费用预估
        /// </summary>
        [System.Obsolete]
        sp_charges_response SpFees(ffa_express_dto express);

       /// <summary>
       /// Returns an SP quote; the obsolete SpFees above takes the same input.
       /// </summary>
       sp_charges_response SpQuote(ffa_express_dto express);

        /// <summary>
        /// 作废拆票
        /// </summary>
        /// <param name="ids">拆票ID</param>
        /// <returns></returns>
        bool VoidSplit(int[] ids, string fullName);
        /// <summary>
        /// Lists the channels of a product that are open to one company.
        /// </summary>
        List<ffa_sp_channel_dto> FindChannelsByCustomer(string product_code, int company_id);

        /// <summary>
        /// 通过refno获取下单数据
        /// </summary>
        /// <param name="refno"></param>
        /// <returns></returns>
        List<ffa_express_package> GetGarmerexPackagesByRefno(string refno);

        /// <summary>
        /// 获取减重的相关包裹信息
        /// </summary>
        /// <param name="refno">参考编号</param>
        /// <param name="totalWeight">总重KG</param>
        /// <returns></returns>
        [System.Obsolete]
        subtract_weight_result GetGarmerexSubtractWeightPackagesByRefno(string refno, decimal? totalWeight = null);

        /// <summary>
        /// 获取减重的相关包裹信息
        /// </summary>
        /// <param name="refno">参考编号</param>
        /// <param name="totalWeight">总重KG</param>
        /// <param name="source">指定减重来源的运单号</param>
        /// <returns></returns>
        subtract_weight_result GetGarmerexSubtractWeightPackagesByRefno(string refno, decimal? totalWeight = null, string source = null);

        /// <summary>
        /// Fills recipient information on the express passed in; combining product names is on by
        /// default.
        /// </summary>
        ffa_express_dto GetRecipientInfo(ffa_express_dto express, bool enableProductNameCombination = true);
    }
}
