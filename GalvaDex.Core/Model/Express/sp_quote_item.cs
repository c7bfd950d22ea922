using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 服务商报价结果
    /// </summary>
    public class sp_quote_item
    {
        /// <summary>
        /// 搜索关键字
        /// </summary>
        public string sp_rate_id { get; set; }

        /// <summary>
        /// 渠道代码
        /// </summary>
        public string channel_code { get; set; }

        /// <summary>
        /// 渠道名称
        /// </summary>
        public string channel_name { get; set; }

        /// <summary>
        /// Carrier-side product and service codes, as distinct from the internal channel_code.
        /// </summary>
        public string api_product_code { get; set; }

        public string api_service_code { get; set; }

        //服务名称
        public string api_service_name { get; set; }

        /// <summary>
        /// 计费重
        /// </summary>
        public decimal weight { get; set; }

        /// <summary>
        /// 重量单位
        /// </summary>
        public string weight_unit { get; set; }

        /// <summary>
        /// 总费用
        /// </summary>
        public decimal amount { get; set; }

        /// <summary>
        /// 币种
        /// </summary>
        public string currency { get; set; }

        /// <summary>
        /// When set, amount was converted from orgin_currency at this rate.
        /// </summary>
        public decimal? exchange { get; set; }
        public string orgin_currency { get; set; }

        /// <summary>
        /// 费用明细
        /// </summary>
        public List<sp_charges> fees { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string remark { get; set; }
    }
}
