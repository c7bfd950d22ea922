namespace GalvaDex.Model.UPS.API
{
    /// <summary>
    /// One label per tracking number. The image strings are passed through unchanged, and ImageCode
    /// names their format, so a reader must look at ImageCode before decoding GraphicImage or
    /// HTMLImage.
    /// </summary>
    public class UPS_Label
    {
        /// <summary>
        /// 运单号
        /// </summary>
        public string TrackingNumber { get; set; }
        /// <summary>
        /// 标签格式
        /// </summary>
        public string ImageCode { get; set; }
        /// <summary>
        /// 标签图像
        /// </summary>
        public string GraphicImage { get; set; }
        /// <summary>
        /// 超文本标签
        /// </summary>
        public string HTMLImage { get; set; }
    }
}
