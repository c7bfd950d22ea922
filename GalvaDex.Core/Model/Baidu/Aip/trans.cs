/*
 * Holds translation data. Trans pairs a src string with a dst string. TransResult puts the error
 * fields and the result fields in one class. TransResultDto derives Success from ErrorMessage, so
 * a null, empty or whitespace-only message such as " " yields Success true, and any other text
 * yields false.
 */
using System.Linq;

namespace GalvaDex.Model.Baidu.Aip
{
    public class Trans
    {
        /// <summary>
        /// 原始语言
        /// </summary>
        public string src { get; set; }
        /// <summary>
        /// 译文语言
        /// </summary>
        public string dst { get; set; }
    }

    /// <summary>
    /// Error fields and result fields share this one class, so a single type reads both kinds of
    /// reply.
    /// </summary>
    public class TransResult
    {
        public int error_code { get; set; }
        public string error_msg { get; set; }
        public string from { get; set; }
        public string to { get; set; }
        public Trans[] trans_result { get; set; }
    }

    /// <summary>
    /// 百度翻译结果
    /// </summary>
    public class TransResultDto
    {
        /// <summary>
        ///  是否成功
        /// </summary>
        public bool Success { get { return string.IsNullOrWhiteSpace(ErrorMessage); } }

        /// <summary>
        /// 异常信息
        /// </summary>
        public string ErrorMessage { get; set; }
        /// <summary>
        ///  结果
        /// </summary>
        public string Result { get; set; }
    }
}
