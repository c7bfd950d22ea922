/*
 * Declares reads of limit rows and sender accounts, including a lookup by a list of account
 * strings and an sptype lookup for one account.
 */
using GalvaDex.Model.Garmerex;
using System.Collections.Generic;

namespace GalvaDex.BLL.Garmerex
{
    /// <summary>
    /// 接口层sys_oa_ups_limit_other
    /// </summary>
    public interface Isys_oa_ups_limit_otherBLL
    {
        List<xml.Express.Account.Models.sys_oa_ups_limit_other> GetList();
        List<sender_account> GetAllSenderAccount();

        /// <summary>
        /// Takes many account strings in one call.
        /// </summary>
        List<sender_account> GetSenderAccountByAccount(List<string> accounts);

        /// <summary>
        /// 获取发件账户对应的物流服务商
        /// </summary>
        /// <param name="account"></param>
        /// <returns>返回sptype，如果未匹配返回空</returns>
        string GetSpTypeBySenderAccount(string account);
    }
}
