using GalvaDex.Model.Manage;
using System.Collections.Generic;

namespace GalvaDex.BLL.Express
{
    /// <summary>
    /// 下单规则BLL
    /// </summary>
    public interface Iorder_ruleBLL
    {
        #region 海关单证国家设置
        /// <summary>
        /// 批量保存海关需要的单证国家名单
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns>1：成功，-1：异常，-2：异常，0：失败</returns>
        int AddCountry_InvoiceFormList(List<Country_InvoiceForm> modelList);

        /// <summary>
        /// 批量更新海关需要的单证国家名单
        /// </summary>
        /// <param name="modelList"></param>
        bool Update(List<Country_InvoiceForm> modelList);

        /// <summary>
        /// 查询所有海关需要的单证国家名单
        /// </summary>
        /// <returns></returns>
        IEnumerable<Country_InvoiceForm> GetCountry_InvoiceFormList(string strWhere = "");

        /// <summary>
        /// 清空海关需要的单证的国家
        /// </summary>
        /// <returns></returns>
        void DeleteCountry_InvoiceFormList();

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="country_code"></param>
        bool Exists(string country_code);

        /// <summary>
        /// 地址验证
        /// </summary>
        /// <param name="countryCode">国家代码</param>
        /// <returns></returns>
        string GetCountryState(string countryCode);
        #endregion
    }
}
