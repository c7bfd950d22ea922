using System.Security.Cryptography;
using System.ServiceModel;

namespace wcf.gardevia.com.UPS
{
    /// <summary>
    /// Converts the file at FileName into FileType and returns its bytes.
    /// </summary>
    public interface IInvoiceService
    {
        /// <summary>
        /// 文件转成指定格式
        /// </summary>
        /// <param name="FileName">文件路径</param>
        /// <param name="FileType">文件转换格式</param>
        /// <returns>字节数组</returns>
        byte[] GetTypeLabel(string FileName,string FileType);
    }
}
