/*
 * Maps rows of the ffa_paperless_country table for SqlSugar. Each row holds a type and a country
 * code, a decimal declared value range in declared_currency, and an integer status. The dto adds
 * the country name.
 */
using SqlSugar;
using System;

namespace GalvaDex.Model.Manage.Paperless
{
    [SugarTable("ffa_paperless_country")]
    public class ffa_paperless_country
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }
        public string type { get; set; }
        public string country_code { get; set; }
        public decimal declared_value_min { get; set; }
        public decimal declared_value_max { get; set; }
        public string declared_currency { get; set; }
        public int status { get; set; }
        /// <summary>
        /// IsOnlyIgnoreUpdate makes SqlSugar write create_user and create_time on insert but leave
        /// them out of updates, so the first audit values stay in place.
        /// </summary>
        [SugarColumn(IsOnlyIgnoreUpdate = true)]
        public string create_user { get; set; }
        [SugarColumn(IsOnlyIgnoreUpdate = true)]
        public DateTime? create_time { get; set; }
    }

    public class ffa_paperless_country_dto : ffa_paperless_country
    {
        public string country_name { get; set; }
    }
}
