/*
 * Maps rows of the ffa_currency_exchange table, named without a database prefix, for SqlSugar.
 * Each row holds one decimal exchange value per currency, with create and update audit fields.
 * These fields are non-nullable, so unset ones read as DateTime.MinValue.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Manage.Business
{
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
