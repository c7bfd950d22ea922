/*
 * Maps a company account to ffa_company through SqlSugar, keeping contact details, amount totals,
 * shipping switches and audit fields. ffa_company_dto adds role, admin and available-amount fields
 * alongside the stored columns.
 */
using System;
using System.Collections.Generic;
using SqlSugar;

namespace GalvaDex.Model.Company
{
    [SugarTable("ffa_company")]
    public class ffa_company
    {
        /// <summary>
        /// Identity key assigned by the database on insert, so a new instance carries 0 until it is
        /// inserted.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }
        public int role_id { get; set; }
        public string caccount { get; set; }
        public string name { get; set; }
        public string contact { get; set; }
        public string address { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        /// <summary>
        /// Plain bool, so it is false when not set.
        /// </summary>
        public bool disable_shipping { get; set; }
        /// <summary>
        /// The four amount fields are nullable, so null stays distinct from 0. A sum such as
        /// total_amount + credit_amount gives null whenever either side is null.
        /// </summary>
        public decimal? total_amount { get; set; }
        public decimal? total_bill_amount { get; set; }
        public decimal? credit_amount { get; set; }
        public decimal? balance_amount { get; set; }
        public bool disable_insuf_balance_shipping { get; set; }
        public string apikey { get; set; }
        public string update_user { get; set; }
        public DateTime? update_time { get; set; }
        public string create_user { get; set; }
        public DateTime? create_time { get; set; }
    }

    public class ffa_company_dto : ffa_company
    {
        public string company { get; set; }
        public string role_name { get; set; }
        public int admin_id { get; set; }

        public string admin { get; set; }

        /// <summary>
        /// 管理员密码
        /// </summary>
        public string admin_password { get; set; }

        /// <summary>
        /// 用户角色
        /// </summary>
        public List<ffa_company_role> roles { get; set; }

        /// <summary>
        /// 报关额度可用余额
        /// </summary>
        public decimal? available_bill_amount { get; set; }
    }
}
