using Common.DBUtility;
using GalvaDex.Model.Business;
using GalvaDex.Model.Manage.Business;
using System.Collections.Generic;

namespace GalvaDex.BLL.Business
{
    /// <summary>
    /// Business contract for products: product rules, per-customer channel rules, and copying
    /// settings between products.
    /// </summary>
    public interface Iffa_procuctBLL
    {
        /// <summary>
        /// 根据产品获取产品规则
        /// </summary>
        /// <param name="product_code"></param>
        /// <returns></returns>
        ffa_product_dto GetModel(string product_code);

        /// <summary>
        /// 更新规则
        /// </summary>
        /// <param name="rule"></param>
        /// <returns></returns>
        bool UpdateProductRule(ffa_product_rule rule);

        /// <summary>
        /// 清除规则
        /// </summary>
        /// <param name="rule_ids"></param>
        /// <returns></returns>
        bool ClearProductRule(List<int> rule_ids);

        /// <summary>
        /// 发布上门揽收
        /// </summary>
        void PublishParcelOnECLOS(string CreateUser);

        /// <summary>
        /// 获取客户服务类型规则列表
        /// </summary>
        /// <param name="product_code"></param>
        /// <param name="channel_code"></param>
        /// <param name="caccount"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="strWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        PagedList<ffa_product_customer_channel_rule_dto> GetCustomerChannelRuleList(string product_code, string channel_code, string caccount, int pageIndex, int pageSize, string strWhere, string filedOrder);

        /// <summary>
        /// 禁用客户服务类型规则
        /// </summary>
        /// <param name="idlist"></param>
        /// <returns></returns>
        bool DeleteCustomerChannelRuleList(IList<int> idlist);

        /// <summary>
        /// Loads one customer channel rule by its rule id.
        /// </summary>
        ffa_product_customer_channel_rule_dto GetCustomerChannelRule(int rule_id);

        /// <summary>
        /// Saves an edited customer channel rule and reports whether the update succeeded.
        /// </summary>
        bool UpdateCustomerChannelRule(ffa_product_customer_channel_rule_dto model);

        /// <summary>
        /// Adds a customer channel rule and returns an int result for the new rule.
        /// </summary>
        int AddCustomerChannelRule(ffa_product_customer_channel_rule_dto model);

        /// <summary>
        /// Lists channel rule status for one company and product, paged, with an extra where clause
        /// and sort field.
        /// </summary>
        PagedList<ffa_product_customer_channel_rule_status_dto> GetCustomerChannelRuleStatusList(int compnay_id, string product_code, int pageIndex, int pageSize, string strWhere, string filedOrder);
        /// <summary>
        /// Sets status for many rules of one company; each key is a rule id and each value is its
        /// new on/off state.
        /// </summary>
        int BulkUpdateCustomerChannelRule(int company_id, Dictionary<int, bool> dictStatus);

        /// <summary>
        /// 根据产品获取产品服务类型
        /// </summary>
        /// <param name="product_code">产品代码</param>
        /// <returns></returns>
        List<ffa_sp_channel> GetProductALLChannels(string product_code);

        /// <summary>
        /// 将设置应用于指定的其他产品
        /// </summary>
        /// <param name="sourceProductCode"></param>
        /// <param name="settingKeys"></param>
        /// <param name="targetProductCodes"></param>
        /// <param name="create_user"></param>
        /// <returns></returns>
        bool SyncToOtherProduct(string sourceProductCode, List<string> settingKeys, List<string> targetProductCodes, string create_user);

        /// <summary>
        /// 获取所有产品列表
        /// </summary>
        /// <returns></returns>
        List<ffa_product_dto> GetList();

        /// <summary>
        /// 获取所有产品列表（分页）
        /// </summary>
        PagedList<ffa_product_dto> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder);
    }
}
