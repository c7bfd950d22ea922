using GalvaDex.Model.Business;
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business
{
    /// <summary>
    /// Form field configuration for each product, looked up by product_code.
    /// </summary>
    public interface Iffa_customer_product_form_configBLL
    {
        #region 产品配置表单信息
        /// <summary>
        /// 获取产品配置表单信息
        /// </summary>
        /// <param name="product_code">产品编码</param>
        /// <returns></returns>
        List<ffa_customer_product_form_config> GetList(string product_code);

        /// <summary>
        /// 批量新增产品配置表单信息
        /// </summary>
        /// <param name="list">表单信息</param>
        /// <returns></returns>
        bool AddList(List<ffa_customer_product_form_config> list);

        /// <summary>
        /// 新增产品配置表单信息
        /// </summary>
        /// <param name="model">表单信息</param>
        /// <returns></returns>
        int Add(ffa_customer_product_form_config model);

        /// <summary>
        /// 更新产品配置表单信息
        /// </summary>
        /// <param name="model">表单信息</param>
        /// <returns></returns>
        bool Update(ffa_customer_product_form_config model);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        bool Delete(ffa_customer_product_form_config model);
        #endregion
    }
}
