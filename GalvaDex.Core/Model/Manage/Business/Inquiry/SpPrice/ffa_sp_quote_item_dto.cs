using GalvaDex.Model.Express;
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Inquiry.SpPrice
{
    /// <summary>
    /// 首重续重相同但各阶梯区间值不同的区间
    /// </summary>
    public class ffa_sp_quote_item_dto
    {
        /// <summary>
        /// 此对象的第一个主对象
        /// </summary>
        public ffa_sp_quote_item_dto master { get; set; }

        /// <summary>
        /// 报价ID
        /// </summary>
        public string sp_rate_id { get; set; }
        /// <summary>
        /// 运营商代号
        /// </summary>
        public string sp_name { get; set; }
        /// <summary>
        /// 运输方式代码
        /// </summary>
        public string channel_code { get; set; }
        /// <summary>
        /// 运输方式名称
        /// </summary>
        public string channel_name { get; set; }
        /// <summary>
        /// 业务代码
        /// </summary>
        public string api_product_code { get; set; }
        /// <summary>
        /// 服务代码
        /// </summary>
        public string api_service_code { get; set; }
        /// <summary>
        /// 服务名称
        /// </summary>
        public string api_service_name { get; set; }
        /// <summary>
        /// 计费重量
        /// </summary>
        public decimal? weight { get; set; }
        /// <summary>
        /// 计费重量单位
        /// </summary>
        public string weight_unit { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal? amount { get; set; }
        /// <summary>
        /// 服务币种
        /// </summary>
        public string currency { get; set; }
        /// <summary>
        /// 汇率
        /// </summary>
        public decimal? exchange { get; set; }
        /// <summary>
        /// 原币种
        /// </summary>
        public string orgin_currency { get; set; }
        /// <summary>
        /// 费用明细
        /// </summary>
        public List<sp_charges> fees { get; set; }
        /// <summary>
        /// 备注，询价失败时存取失败原因
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 询价状态
        /// </summary>
        public inquiry_status status { get; set; }
        /// <summary>
        /// 失败原因
        /// </summary>
        public string error_message { get; set; }
    }
}
