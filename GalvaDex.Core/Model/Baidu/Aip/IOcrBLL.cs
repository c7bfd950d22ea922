namespace GalvaDex.Model.Baidu.Aip
{
    /// <summary>
    /// Contract of the OCR service (its own port): text of an image.
    /// </summary>
    public interface IOcrBLL
    {
        /// <summary>
        /// 通用文字识别，返回识别出的文字
        /// </summary>
        string GeneralBasic(byte[] image);
    }
}
