/*
 * Records one change to a company's available amount, tied to the company by company_id, with the
 * amount, the balances before and after it, and who made it and when.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Company
{
    [SugarTable("ffa_company_recharge")]
    public class ffa_company_recharge
    {
        /// <summary>
        /// Identity key assigned by the database on insert.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }
        public int company_id { get; set; }
        /// <summary>
        /// 充值金额（正数表示加钱，负数表示扣钱）
        /// </summary>
        public decimal? amount { get; set; }
        /// <summary>
        /// 充值前的可用余额
        /// </summary>
        public decimal? pre_balance { get; set; }
        /// <summary>
        /// 充值后的可用余额
        /// </summary>
        public decimal? balance { get; set; }

        public string memo { get; set; }
        public string create_user { get; set; }
        public DateTime create_time { get; set; }
    }
}
