/*
 * Maps rows of the ffa_currency_exchange table through SqlSugar. id is the auto-increment primary
 * key, and each row holds a currency, its exchange value, and the user and time of creation and of
 * the last update.
 */
using SqlSugar;
using System;

namespace GalvaDex.Model.Manage.Business.Basic
{
    /// <summary>
    /// 汇率
    /// </summary>
    [SugarTable("ffa_currency_exchange")]
    public class ffa_currency_exchange
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }
        public string currency { get; set; }
        public decimal exchange { get; set; }
        public string create_user { get; set; }
        public DateTime create_time { get; set; }
        public string update_user { get; set; }
        public DateTime update_time { get; set; }
    }
}
