/*
 * Defines invoice data exchanged as JSON under Chinese keys: optimize_invoice_info holds
 * chargeable weight, box count and a list of optimize_goods_detail lines. Newtonsoft.Json writes
 * properties in Order sequence and uses PropertyName as the key, so the C# names never appear in
 * the JSON. [Required] on the invoice is a DataAnnotations rule that acts only when a validator
 * runs, while Required.Always on each goods line makes Newtonsoft.Json throw when a key is missing
 * or null on reading, or a value is null on writing.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GalvaDex.Model.Express
{
    public class optimize_invoice_info
    {
        /// <summary>
        /// A non-nullable decimal can't be null, so [Required] passes here even for 0.
        /// </summary>
        [Required]
        [JsonProperty(Order = 1, PropertyName = "计费重")]
        public decimal weight { get; set; }

        [Required]
        [JsonProperty(Order = 2, PropertyName = "箱数")]
        public int quantity { get; set; }

        /// <summary>
        /// goods_info has no initializer and is null on a new instance, which [Required] reports;
        /// an empty list passes.
        /// </summary>
        [Required]
        [JsonProperty(Order = 3, PropertyName = "商品信息")]
        public List<optimize_goods_detail> goods_info { get; set; }
    }

    public class optimize_goods_detail
    {
        /// <summary>
        /// Each string starts as string.Empty, so writing a fresh line never trips Required.Always;
        /// only an explicit null does.
        /// </summary>
        [JsonProperty(Order = 1, Required = Required.Always, PropertyName = "商品英文名称")]
        public string description { get; set; } = string.Empty;

        [JsonProperty(Order = 2, Required = Required.Always, PropertyName = "商品中文名称")]
        public string cn_description { get; set; } = string.Empty;

        [JsonProperty(Order = 3, Required = Required.Always, PropertyName = "数量")]
        public int quantity { get; set; }

        [JsonProperty(Order = 4, Required = Required.Always, PropertyName = "数量单位")]
        public string quantity_unit { get; set; } = string.Empty;

        [JsonProperty(Order = 5, Required = Required.Always, PropertyName = "单价")]
        public decimal value { get; set; }

        /// <summary>
        /// total_price is stored as given; nothing here derives it from quantity and value.
        /// </summary>
        [JsonProperty(Order = 6, Required = Required.Always, PropertyName = "总价")]
        public decimal total_price { get; set; }

        [JsonProperty(Order = 7, Required = Required.Always, PropertyName = "货币代码")]
        public string currency { get; set; } = string.Empty;

        [JsonProperty(Order = 8, Required = Required.Always, PropertyName = "海关编码")]
        public string hscode { get; set; } = string.Empty;

        [JsonProperty(Order = 9, Required = Required.Always, PropertyName = "进口海关编码")]
        public string import_hscode { get; set; } = string.Empty;

        [JsonProperty(Order = 10, Required = Required.Always, PropertyName = "用途英文")]
        public string purpose { get; set; } = string.Empty;
    
        [JsonProperty(Order = 11, Required = Required.Always, PropertyName = "材质英文")]
        public string material { get; set; } = string.Empty;

        [JsonProperty(Order = 12, Required = Required.Always, PropertyName = "商家产品ID")]
        public string merchant_product_id { get; set; } = string.Empty;

        [JsonProperty(Order = 13, Required = Required.Always, PropertyName = "制造商产品ID")]
        public string manufacturer_product_id { get; set; } = string.Empty;

        [JsonProperty(Order = 14, Required = Required.Always, PropertyName = "标准化产品ID")]
        public string standard_product_id { get; set; } = string.Empty;

        [JsonProperty(Order = 15, Required = Required.Always, PropertyName = "原产国")]
        public string origin_countrycode { get; set; } = string.Empty;
    }
}
