using System;

namespace wcf.gardevia.com
{
    /// <summary>
    /// torravio EDS接口 错误对象
    /// </summary>
    public class error
    {
        /// <summary>
        /// index
        /// </summary>
        public int Index { get; set; }//错误编号
        /// <summary>
        /// 请求字段
        /// </summary>
        public string Column { get; set; }//torravio 需要求的字段

        /// <summary>
        /// 错误消息
        /// </summary>
        public string Message { get; set; }//错误消息
    }
}
