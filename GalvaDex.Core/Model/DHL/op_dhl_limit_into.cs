/*
 * Holds figures for one account and class: daily weight, count and item values with matching
 * running totals, where ddate dates the daily values and sumdate the totals.
 */
using System;

namespace GalvaDex.Model.DHL
{
    /// <summary>
    /// 客户每天限制下单，和总额度
    /// </summary>
    public class op_dhl_limit_into
    {
        public int id { get; set; }
        public string account { get; set; }
        public decimal weight { get; set; }
        public decimal countid { get; set; }
        public decimal iitem { get; set; }
        public DateTime ddate { get; set; }
        public string cinput { get; set; }
        public int classid { get; set; }
        public string classname { get; set; }
        public decimal weight_sum { get; set; }
        public decimal countid_sum { get; set; }
        public decimal iitem_sum { get; set; }
        public DateTime sumdate { get; set; }// 累计总额 时间
    }
}
