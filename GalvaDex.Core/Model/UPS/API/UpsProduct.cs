namespace GalvaDex.Model.UPS.API
{
    /// <summary>
    /// Product line with the same limits as UpsIncoiceDetail for Description and PartNumber. The
    /// quantity unit is named UnitUOM here but UnitOfMeasurement there, so copying between the two
    /// types must map that member by hand.
    /// </summary>
    public class UpsProduct
    {
        /// <summary>
        /// 产品描述，不超过25个字符，范围表[A-Z+a-z+0-9+',/+.+空格+_+-]
        /// </summary>
        public string Description { get; set; }


        /// <summary>
        /// 数量
        /// </summary>
        public int Number { get; set; }


        /// <summary>
        /// 产品数量计算单位
        /// </summary>
        public string UnitUOM { get; set; }


        /// <summary>
        /// 产品价值
        /// </summary>
        public decimal Value { get; set; }


        /// <summary>
        /// 产品编号，如无此编号，可不填（但字段要保留）
        /// </summary>
        public string CommodityCode { get; set; }

        /// <summary>
        /// 产品型号，不超过50个字符，范围表[A-Z+a-z+0-9+',/+.+空格+_+-]
        /// </summary>
        public string PartNumber { get; set; }

        /// <summary>
        /// 产品在哪个国家制造的（通常是发件国），符合ISO 3166的双字符国家码格式
        /// </summary>
        public string OriginCountryCode { get; set; }


    }
}
