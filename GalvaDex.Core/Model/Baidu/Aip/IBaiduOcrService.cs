namespace GalvaDex.Model.Baidu.Aip
{
    /// <summary>
    /// Contract of the OCR service: words of an image with their positions.
    /// </summary>
    public interface IBaiduOcrService
    {
        /// <summary>
        /// 通用文字识别（高精度含位置版）
        /// </summary>
        OcrResult Accurate(byte[] image);
    }
}
