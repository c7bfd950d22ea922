using GalvaDex.Model;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.API;
using GalvaDex.Model.UPS.UPS_Authority;
using System.Collections.Generic;

namespace wcf.gardevia.com.Areas.GalvaDex.Controllers
{
    /// <summary>
    /// UPS有关api接口
    /// </summary>
    public interface IUPSController
    {
        #region UPS费率服务
        /// <summary>
        /// 获取UPS费率
        /// </summary>
        /// <param name="upsRequest"></param>
        /// <returns></returns>
        UPSRateResponse GetUpsRate2(UpsRequest upsRequest);


        /// <summary>
        /// 判断是否为住宅地址2
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        ResidentialResponse IsResidential2(ShipToAddress address);



        /// <summary>
        /// 获取UPS费率
        /// </summary>
        /// <param name="upsRequest"></param>
        /// <returns></returns>
        UPSRateResponse GetUpsRate(UpsRequest upsRequest);


        /// <summary>
        /// 判断是否为住宅地址
        /// </summary>
        /// <param name="address"></param>
        /// <returns></returns>
        ResidentialResponse IsResidential(ShipToAddress address);
        #endregion

        /// <summary>
        /// 获取UPS面单
        /// </summary>
        /// <param name="upsRequest"></param>
        /// <returns></returns>
        System.Threading.Tasks.Task<UpsResponse> GetUpsResult(UpsRequest upsRequest);

        /// <summary>
        /// 获取UPS申报声明信息
        /// </summary>
        /// <returns></returns>
        IEnumerable<Ups_Declaration_Statement> GetUps_Declaration_Statement();


        /// <summary>
        /// 获取UPS贸易类型和运输方式
        /// </summary>
        /// <returns></returns>
        IEnumerable<Ups_Terms_Shipment> GetUps_Terms_Shipment();

        /// <summary>
        /// 根据用户id获取流程权限
        /// </summary>
        /// <param name="Usre_Id">用户id</param>
        /// <returns></returns>
        UPS_User_Authority GetUPS_User_Authority(int Usre_Id);


        /// <summary>
        /// 根据用户信息获取ups账户信息
        /// </summary>
        /// <param name="userId">用户编号</param>
        /// <returns></returns>
        List<CusUPSService> GetCusShipperAccountsByUserId(int userId);



        /// <summary>
        /// 获取UPS 面单作废接口
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        System.Threading.Tasks.Task<UPS_Void_Response> GetUPS_Void_Result(UPS_Void_Request request);

        /// <summary>
        /// 引用值校验接口
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        string xp_ups_ref_val(xp_ups_ref_val model);

        /// <summary>
        /// UPS服务费参考值校验
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        ValidationResult Validate(xp_ups_ref_val model);
    }
}
