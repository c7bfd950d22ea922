/*
 * Describes DHL paperless rules as a rule header plus account and customer rows that each carry a
 * rule_id, with a dto that gathers both row kinds into lists and joins them into display strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalvaDex.Model.Business
{

    public class ffa_dhl_paperless_account
    {
        public int id { get; set; }
        public int rule_id { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string account { get; set; }

    }
    /// <summary>
    /// DHL无纸化客户关联表
    /// </summary>
    public class ffa_dhl_paperless_customer
    {
        public int id { get; set; }
        public int rule_id { get; set; }
        /// <summary>
        /// DHL账号对应 ffa_company.caccount
        /// </summary>
        public string caccount { get; set; }

    }

    public class ffa_dhl_paperless_customer_dto : ffa_dhl_paperless_customer
    {
        public string cunitname { get; set; }
    }

    /// <summary>
    /// DHL无纸化规则表
    /// </summary>
    public class ffa_dhl_paperless_rule
    {
        public int id { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime create_time { get; set; }
        public string create_user { get; set; }
    }

    public class ffa_dhl_paperless_rule_dto : ffa_dhl_paperless_rule
    {
        public List<ffa_dhl_paperless_account> accounts { get; set; }

        public List<ffa_dhl_paperless_customer_dto> customers { get; set; }

        public string str_accounts
        {
            get
            {
                if (accounts != null && accounts.Count > 0)
                {
                    // Accounts are joined with commas in list order, so two rows A and B give
                    // "A,B".
                    return string.Join(",", accounts.Select(p => p.account));
                }
                // Null and empty lists both show 无 rather than an empty string.
                return "无";
            }
        }

        public string str_customers
        {
            get
            {
                if (customers != null && customers.Count > 0)
                {
                    // Joins caccount only; the cunitname on each customer dto is not part of this
                    // string.
                    return string.Join(",", customers.Select(p => p.caccount));
                }
                return "无";
            }
        }
    }
}
