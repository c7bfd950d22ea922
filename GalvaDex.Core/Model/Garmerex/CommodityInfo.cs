/*
 * Describes one commodity line for JSON exchange with Newtonsoft.Json, where each property is
 * written and read under a Chinese key instead of its C# name. Order fixes the key sequence on
 * output, so a serialized object lists names, purpose, material, codes, quantity, prices,
 * currency, product ids and origin country in the numbered order 1 to 15. No persistence attribute
 * is present, so this type is not mapped to a table.
 */
using Newtonsoft.Json;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// Required.Always makes Newtonsoft reject JSON that lacks any of the fifteen keys or gives one
    /// of them null, and it refuses to serialize a null value. The strings start as empty strings
    /// and the numbers as 0, so a fresh instance serializes without error: new CommodityInfo()
    /// yields every string key as "" and quantity, unit price and total as 0. total_price is stored
    /// independently, so with quantity 3 and value 2.50 it stays 0 until set.
    /// </summary>
    public class CommodityInfo
    {
        /// <summary>
        /// 中文
        /// </summary>
        [JsonProperty(Order = 1, Required = Required.Always, PropertyName = "商品中文名称")]
        public string cn_description { get; set; } = string.Empty;

        /// <summary>
        /// 英文品名
        /// </summary>
        [JsonProperty(Order=2, Required = Required.Always, PropertyName ="商品英文名称")]
        public string description { get; set; } = string.Empty;

        /// <summary>
        /// 用途英文
        /// </summary>
        [JsonProperty(Order = 3, Required =Required.Always, PropertyName = "用途英文")]
        public string purpose { get; set; } = string.Empty;

        /// <summary>
        /// 材质英文
        /// </summary>
        [JsonProperty(Order = 4, Required = Required.Always, PropertyName = "材质英文")]
        public string material { get; set; } = string.Empty;
        /// <summary>
        /// 规格型号
        /// </summary>
        [JsonProperty(Order =5, Required =Required.Always, PropertyName = "规格型号英文")]
        public string code { get; set; } = string.Empty;

        /// <summary>
        /// hscode
        /// </summary>
        [JsonProperty(Order =6,Required =Required.Always, PropertyName = "海关编码")]
        public string import_hscode { get; set; } = string.Empty;

        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty(Order =7,Required =Required.Always, PropertyName = "数量")]
        public int quantity { get; set; }

        /// <summary>
        /// 数量单位
        /// </summary>
        [JsonProperty(Order =8,Required =Required.Always, PropertyName = "数量单位")]
        public string quantity_unit { get; set; } = string.Empty;

        /// <summary>
        /// 单价
        /// </summary>
        [JsonProperty(Order = 9, Required = Required.Always, PropertyName = "单价")]
        public decimal value { get; set; } = 0;

        /// <summary>
        /// 总价
        /// </summary>
        [JsonProperty(Order = 10, Required = Required.Always, PropertyName = "总价")]
        public decimal total_price { get; set; } = 0;

        /// <summary>
        /// 币种
        /// </summary>
        [JsonProperty(Order = 11, Required = Required.Always, PropertyName = "货币代码")]
        public string currency { get; set; } = string.Empty;

        /// <summary>
        /// Gtin
        /// </summary>
        [JsonProperty(Order = 12, Required = Required.Always, PropertyName = "商家产品ID")]
        public string merchant_product_id { get; set; } = string.Empty;

        /// <summary>
        /// Gmpn
        /// </summary>
        [JsonProperty(Order = 13, Required = Required.Always, PropertyName = "制造商产品ID")]
        public string manufacturer_product_id { get; set; } = string.Empty;

        /// <summary>
        /// Gsid
        /// </summary>
        [JsonProperty(Order = 14, Required = Required.Always, PropertyName = "标准化产品ID")]
        public string standard_product_id { get; set; } = string.Empty;

        /// <summary>
        /// 原产国
        /// </summary>
        [JsonProperty(Order = 15, Required = Required.Always, PropertyName = "原产国")]
        public string origin_countryname { get; set; } = string.Empty;
    }
}
