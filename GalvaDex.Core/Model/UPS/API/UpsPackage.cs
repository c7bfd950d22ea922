namespace GalvaDex.Model.UPS.API
{
    /// <summary>
    /// Package size. The three sizes share one unit, DescriptionUOM, so mixing units across Length,
    /// Width and Height cannot be expressed. Because they are decimal, 30.5 by 20 by 10 is kept
    /// exactly.
    /// </summary>
    public class UpsPackage
    {
        /// <summary>
        /// 长度
        /// </summary>
        public decimal Length { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public decimal Width { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public decimal Height { get; set; }
        /// <summary>
        /// 长度 单位
        /// </summary>
        public string DescriptionUOM { get; set; }

    }
}
