using System.Drawing;

namespace xml.Model.WxPictrue
{
    /// <summary>
    /// Image holds an in-memory System.Drawing object that implements IDisposable. Whoever fills it
    /// owns its disposal.
    /// </summary>
    public class WxPicturePerReportImage
    {
        public int Id { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 文件相对路径
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件相对路径+文件名
        /// </summary>
        public string FilePathName { get; set; }
        /// <summary>
        /// 文件相对路径+文件名(缩略图路径)
        /// </summary>
        public string ThumbFilePathName { get; set; }
        /// <summary>
        /// 作废标识
        /// </summary>
        public bool VoidFlag { get; set; }
        /// <summary>
        /// 文件对象
        /// </summary>
        public Image Image { get; set; }
    }
}
