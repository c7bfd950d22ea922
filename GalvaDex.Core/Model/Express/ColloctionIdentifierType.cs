/*
 * Lists the kinds of product identifier a customs item line can carry, each as a static
 * IdentifierType on a class built on EnumBase. Every item holds a four-digit key, a short name, a
 * description with <color=Red> markup and \r\n breaks for rich-text display, and a remark listing
 * carriers.
 */
namespace GalvaDex.Model.Express
{
    /// <summary>
    /// Keys run from "0100" to "0800" in steps of 100. ToString and Display both expose the key, so
    /// a new kind needs a key no other item uses to stay distinguishable.
    /// </summary>
    public class enum_identifier_type : EnumBase<enum_identifier_type, IdentifierType>
    {
        /// <summary>
        /// 每种商品的商家产品标识符(发货方 SKU/商品 ID),
        /// 商家用于识别商品的唯一代码，通常为 SKU、商品代码或产品代码。
        /// </summary>
        public static IdentifierType _0100 = new IdentifierType("0100", "商家产品标识符", "<color=Red>每种商品的商家产品标识符(发货方 SKU/商品 ID)</color>\r\n商家用于识别商品的唯一代码，通常为 SKU、商品代码或产品代码。", "UPS/DHL/FedEx");
        /// <summary>
        /// 每种商品的制造商非标准产品标识符(由制造商或产品供应商提供的唯一产品代码；卖家在进行海关申报时必须提供该代码)
        /// </summary>
        public static IdentifierType _0200 = new IdentifierType("0200", "非标准化制造商产品标识符", "<color=Red>每种商品的制造商非标准产品标识符</color>\r\n由制造商或产品供应商提供的唯一产品代码；卖家在进行海关申报时必须提供该代码。", "UPS/DHL");
        /// <summary>
        /// 每种商品的制造商标准产品标识符(当制造商的产品符合监管机构制定的全球标准时，由全球行业标准机构分配该识别码及对应的条形码。销售同一产品的所有零售商所使用的条形码均相同)
        /// </summary>
        public static IdentifierType _0300 = new IdentifierType("0300", "标准化产品标识符", "<color=Red>每种商品的制造商标准产品标识符</color>\r\n当制造商的产品符合监管机构制定的全球标准时，由全球行业标准机构分配该识别码及对应的条形码。\r\n销售同一产品的所有零售商所使用的条形码均相同。", "UPS/DHL");
        /// <summary>
        /// 制造商指定的产品型号
        /// </summary>
        public static IdentifierType _0400 = new IdentifierType("0400", "型号", "<color=Red>制造商指定的产品型号</color>", "FedEx");
        /// <summary>
        /// 单件具体商品的唯一序列号(一机一码)
        /// </summary>
        public static IdentifierType _0500 = new IdentifierType("0500", "序列号", "<color=Red>单件具体商品的唯一序列号(一机一码)</color>", "FedEx");
        /// <summary>
        /// 当商品没有标准的条形码(如 UPC/GTIN)，或者没有明确的 SKU/型号，但需要提供一个次要的、临时的或自定义的编号用于识别或清关时使用。
        /// </summary>
        public static IdentifierType _0600 = new IdentifierType("0600", "备用标识符", "<color=Red>当商品没有标准的条形码(如 UPC/GTIN)，或者没有明确的 SKU/型号，\r\n但需要提供一个次要的、临时的或自定义的编号用于识别或清关时使用。</color>", "FedEx");

        /// <summary>
        /// 全球贸易项目代码，全球通用的国际标准商品条码(由 GS1 组织制定)
        /// </summary>
        public static IdentifierType _0700 = new IdentifierType("0700", "GTIN", "<color=Red>全球贸易项目代码，全球通用的国际标准商品条码(由 GS1 组织制定)</color>", "FedEx");
        /// <summary>
        /// 通用产品代码，北美通用条形码(通常为 12 位数字)
        /// </summary>
        public static IdentifierType _0800 = new IdentifierType("0800", "UPC", "<color=Red>通用产品代码，北美通用条形码(通常为 12 位数字)</color>", "FedEx");
    }
    public class IdentifierType : EnumItem
    {
        public IdentifierType(string key, string name, string description, string remark) : base(key)
        {
            this.Name = name; this.Description = description; this.Remark = remark;
        }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Joins the key and the description, so _0400 shows as
        /// "0400(&lt;color=Red&gt;制造商指定的产品型号&lt;/color&gt;)" with the markup kept. A consumer that
        /// cannot render the markup shows the tags as plain text.
        /// </summary>
        public string Display { get { return string.Format("{0}({1})", this.Key, this.Description); } }

        /// <summary>
        /// Returns only the key, so converting _0100 to a string yields "0100", not its name.
        /// </summary>
        public override string ToString()
        {
            return this.Key;
        }
    }
}
