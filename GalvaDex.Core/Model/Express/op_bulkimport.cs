/*
 * One row of a bulk order import: company, refno, cargo type and provider, with create_type
 * choosing between full label data and chargeable weight only, and error_msg and rec_weight as
 * results; import_channel_code and channel_code serve the weight-only path.
 */
using SqlSugar;

namespace GalvaDex.Model.Express
{
    public class op_bulkimport
    {
        /// <summary>
        /// 0：派送面单信息，1：仅计费重量
        /// </summary>
        public int create_type { get; set; }

        public int company_id { get; set; }

        public string refno { get; set; }

        public int cargo_type { get; set; }

        public bool is_get_rec_weight { get; set; }

        public int sp_provider_id { get; set; }

        //这种情况下只获取重量
        public string import_channel_code { get; set; }

        public string error_msg { get; set; }

        //计费重量
        public decimal rec_weight { get; set; }

        //只为查计费重量查询专用的
        public string channel_code { get; set; }
    }
}
