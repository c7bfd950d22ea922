using GalvaDex.Model.Base;
using System.Collections.Generic;
using System.Linq;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 扫描条码打印对象
    /// </summary>
    public class ffa_print_barcode_response
    {
        /// <summary>
        /// True when errors is null or empty. The property is initialized to an empty list, so a
        /// new response reports success.
        /// </summary>
        public bool ack => !(errors?.Any() ?? false);

        /// <summary>
        /// 输出条码
        /// </summary>
        public string barcode { get; set; }

        /// <summary>
        /// 条码尺寸
        /// </summary>
        public string page_size { get; set; }

        /// <summary>
        /// 生成完毕的纸必文件URL
        /// </summary>
        public string file_url { get; set; }

        /// <summary>
        /// 错误消息
        /// </summary>
        public List<error> errors { get; set; } = new List<error>();
    }
}
