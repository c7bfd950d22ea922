/*
 * Maps rows of the ffa_sp_channel table, named with its database and schema. Each row is a channel
 * tied to an integer spid. It carries default API product and service codes, a label size, a cargo
 * type and flags that switch off invoice printing or declared value checks. The dto adds the
 * provider's name and rate id, plus an is_format flag, for listings.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Business
{
    [SugarTable("garmerex1.dbo.ffa_sp_channel")]
    public class ffa_sp_channel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }
        public int spid { get; set; }
        public string channel_code { get; set; }
        public string channel_name { get; set; }
        public string channel_type { get; set; }
        public string channel_type_second { get; set; }
        public string api_product_code { get; set; }
        public string default_api_service_code { get; set; }
        public string default_api_service_name { get; set; }
        /// <summary>
        /// price_zone_type is a plain integer code, and this class does not define its values.
        /// </summary>
        public int price_zone_type { get; set; }
        public string label_size { get; set; }
        public string cargo_type { get; set; }
        public bool required_volume { get; set; }
        public bool not_print_invoice { get; set; }
        public bool not_verify_declared_value { get; set; }
        /// <summary>
        /// The separator is stored as a string, so it can hold more than one character.
        /// </summary>
        public string refno_separator_char { get; set; }
        public DateTime create_time { get; set; }
        public string create_user { get; set; }
    }

    public class ffa_sp_channel_dto : ffa_sp_channel
    {
        /// <summary>
        /// sp_rate_id, sp_name and is_format exist only on the dto, not on the mapped row class.
        /// </summary>
        public string sp_rate_id { get; set; }
        public string sp_name { get; set; }
        public bool is_format { get; set; }
    }
}
