/*
 * Maps rows of ffa_undeliverable_area through SqlSugar: each pairs sp_type and country_code with a
 * postcode range from zip_start to zip_end, held as strings, and a city.
 */
using SqlSugar;
using System.Web;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 错误区域
    /// </summary>
    [SugarTable("ffa_undeliverable_area")]
    public class ffa_undeliverable_area
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public string sp_type { get; set; }

        /// <summary>
        /// 国家代码
        /// </summary>
        public string country_code { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string zip_start { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string zip_end { get; set; }

        public string city { get; set; }
    }
}
