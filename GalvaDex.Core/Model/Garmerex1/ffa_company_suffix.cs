/*
 * Maps company-suffix rows per country in garmerex1, with Chinese and English country names, the
 * suffix and its full name.
 */
using SqlSugar;
using System;

namespace GalvaDex.Model.Garmerex1
{
    [SugarTable("garmerex1.dbo.ffa_company_suffix")]
    public class ffa_company_suffix
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string country_name_cn { get; set; }

        public string country_name_en { get; set; }

        public string country_code { get; set; }

        public string suffix { get; set; }

        public string suffix_full_name { get; set; }

        public string description { get; set; }

        public string create_user { get; set; }

        public DateTime create_time { get; set; }
    }

    /// <summary>
    /// Holds a single string with no key or table attribute; nothing here ties it to
    /// ffa_company_suffix rows.
    /// </summary>
    public class ffa_company_suffix_item
    {
        public string value { get; set; }
    }
}
