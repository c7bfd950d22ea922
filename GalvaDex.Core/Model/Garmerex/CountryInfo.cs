using Newtonsoft.Json;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// The JSON keys are Chinese labels and ISO codes, not the property names. No key is required,
    /// so an absent one leaves the property null.
    /// </summary>
    public class CountryInfo
    {
        /// <summary>
        /// 中文简称
        /// </summary>
        [JsonProperty("中文简称")]
        public string cn_name { get; set; }

        /// <summary>
        /// 英文简称
        /// </summary>
        [JsonProperty("英文简称")]
        public string en_name { get; set; }

        /// <summary>
        /// iso2 编码
        /// </summary>
        [JsonProperty("ISO2")]
        public string iso2 { get; set; }

        /// <summary>
        /// iso3
        /// </summary>
        [JsonProperty("ISO3")]
        public string iso3 { get; set; }

        /// <summary>
        /// 数字代码
        /// </summary>
        [JsonProperty("数字代码")]
        public string numeric_code { get; set; }

        /// <summary>
        /// 电话区代码
        /// </summary>
        [JsonProperty("电话区号")]
        public string phone_code { get; set; }
    }
}
