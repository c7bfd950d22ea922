using Common.DBUtility;
using GalvaDex.Model.Business;
using System.Collections.Generic;
using System.Data;

namespace GalvaDex.BLL
{
    public interface IPLT_Limit_ValueBLL
    {
        /// <summary>
        /// 添加规则
        /// </summary>
        bool BulkInsert(DataTable dt);

        /// <summary>
        /// 添加无纸化规则
        /// </summary>
        int AddPaperlessRule(ffa_dhl_paperless_rule_dto model);

        /// <summary>
        /// 删除所有规则
        /// </summary>
        bool DeleteAll();

        /// <summary>
        /// 删除规则
        /// </summary>
        bool DeletePaperlessRuleList(IList<int> idlist);

        /// <summary>
        /// 获取币种
        /// </summary>
        string GetCurrencyCode(string countrycode);

        /// <summary>
        /// 查询申报价值规则（列表）
        /// </summary>
        PagedSource<DataTable> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder);

        /// <summary>
        /// 查询无纸化规则
        /// </summary>
        ffa_dhl_paperless_rule_dto GetPaperlessRule(int rule_id);

        /// <summary>
        /// 查询无纸化规则（列表）
        /// </summary>
        PagedList<ffa_dhl_paperless_rule_dto> GetPaperlessRuleList(string account, string caccount, int pageIndex, int pageSize, string strWhere, string filedOrder);

        /// <summary>
        /// 是否无纸化账号/客户
        /// </summary>
        bool IsPaperlessAccountAndCustomer(string account, int uid);

        /// <summary>
        /// 判断国家是否在无纸化规则里
        /// </summary>
        bool IsPaperlessCountry(string countrycode, decimal value);

        /// <summary>
        /// 更新无纸化规则
        /// </summary>
        bool UpdatePaperlessRule(ffa_dhl_paperless_rule_dto model);
    }
}
