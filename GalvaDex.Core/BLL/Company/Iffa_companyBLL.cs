using Common.DBUtility;
using GalvaDex.Model.Company;
using GalvaDex.Model.Manage.Company;
using System.Collections.Generic;

namespace GalvaDex.BLL.Company
{
    /// <summary>
    /// Business contract for customer companies: the company record, API key, lookups, top-ups and
    /// credit settings.
    /// </summary>
    public interface Iffa_companyBLL
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        int Add(ffa_company_dto model);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(ffa_company_dto model);

        /// <summary>
        /// 批量删除数据
        /// </summary>
        bool DeleteList(string idlist);
        /// <summary>
        /// Duplicate check on caccount; the id is passed as well, so the company being edited can
        /// be told apart.
        /// </summary>
        bool Exists(int id, string caccount);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        ffa_company_dto GetModel(int id);

        /// <summary>
        /// 返回所有的Emmis客户代码(ICID-CACCOUNT-CNAME)集合
        /// </summary>
        /// <returns></returns>
        List<ffa_company> GetALLCustomer();

        /// <summary>
        /// 返回所有的Emmis客户的管理员(system_web_user)和客户信息(client_arc)
        /// </summary>
        System.Data.DataTable GetALLCustomerAndAdminUser(bool showDisable = false);
        /// <summary>
        /// Checks whether the caccount exists in the Garmerex customer data rather than in the
        /// company table.
        /// </summary>
        bool ExistsCaccountInGarmerex(string caccount);

        /// <summary>
        /// 查询数据并分页
        /// </summary>
        PagedList<GalvaDex.Model.Company.ffa_company_dto> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder);

        /// <summary>
        /// Replaces the company's API key and returns it as a string.
        /// </summary>
        string UpdateApiKey(int id);


        /// <summary>
        /// Resolves the caccount of the company a user belongs to.
        /// </summary>
        string GetCaccountByUserId(int userId);

        /// <summary>
        /// Resolves the caccount from a company id.
        /// </summary>
        string GetCaccountByCompanyId(int company_id);

        /// <summary>
        /// Finds the company that owns the given API key.
        /// </summary>
        ffa_company GetCompanyByApiKey(string apikey);
        /// <summary>
        /// Finds the company of the given user.
        /// </summary>
        ffa_company GetCompanyByUserId(int userId);
        /// <summary>
        /// Loads the companies for a list of company ids.
        /// </summary>
        List<ffa_company> GetCustomerByCompanyIds(List<int> companyIds);
        #region 充值记录及相关操作

        /// <summary>
        /// 客户充值
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        bool Recharge(ffa_company_recharge model);
        /// <summary>
        /// Sets the company credit amount and records who made the change.
        /// </summary>
        bool UpdateCreditAmount(int company_id, decimal credit_amount, string update_user);
        /// <summary>
        /// Turns on or off shipping when the balance is insufficient, and records who made the
        /// change.
        /// </summary>
        bool UpdateDisableInsufBalanceShipping(int company_id, bool disable_insuf_balance_shipping, string update_user);
        /// <summary>
        /// Lists top-up records, paged, using a condition string and a sort field.
        /// </summary>
        PagedList<ffa_company_recharge_dto> GetRechargeList(int pageIndex, int pageSize, string condition, string filedOrder);

        #endregion
    }
}
