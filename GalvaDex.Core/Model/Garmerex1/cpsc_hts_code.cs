/*
 * SqlSugar entity for an HTS code row in garmerex1, with its description, an active flag, two
 * requirement flags and an optional validity window.
 */
using SqlSugar;
using System;

namespace GalvaDex.Model.Garmerex1
{
    [SugarTable("garmerex1.dbo.cpsc_hts_code")]
    public class cpsc_hts_code
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string hts_code { get; set; }

        public string description { get; set; }

        public bool is_active { get; set; }

        public bool required_cpc { get; set; }

        public bool required_gcc { get; set; }

        /// <summary>
        /// Either bound may be null, and the class enforces no ordering between effective_date and
        /// expiration_date.
        /// </summary>
        public DateTime? effective_date { get; set; }

        public DateTime? expiration_date { get; set; }

        public string create_user { get; set; }

        public DateTime create_time { get; set; }

    }
}
