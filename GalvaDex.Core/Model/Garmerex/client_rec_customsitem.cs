namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 快件报关物品信息
    /// </summary>
    public class client_rec_customsitem
    {
        /// <summary>
        /// A single declared goods line. Quantity and value are per line, and currency is held per
        /// line, so lines on one declaration are not forced to share a currency.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Foreign key to client_rec_customsinfo.id.
        /// </summary>
        public int customsinfo_id { get; set; }
        /// <summary>
        /// 物品中文名称
        /// </summary>
        public string cn_description { get; set; }
        /// <summary>
        /// 物品英文名称
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 物品数量
        /// </summary>
        public int quantity { get; set; }
        /// <summary>
        /// 数量单位，PCE、SET等
        /// </summary>
        public string quantity_unit { get; set; }
        /// <summary>
        /// 报关价值
        /// </summary>
        public decimal value { get; set; }
        /// <summary>
        /// 币种
        /// </summary>
        public string currency { get; set; }
        /// <summary>
        /// 物品重量
        /// </summary>
        public decimal weight { get; set; }
        /// <summary>
        /// Harmonization Code(HSCode)为大部分国家清关必要参数
        /// </summary>
        public string hscode { get; set; }
        /// <summary>
        /// 物品编码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 物品产地国家代码
        /// </summary>
        public string origin_countrycode { get; set; }
    }
}
