using System;

namespace xml.Express
{
    /// <summary>
    /// Per-shipment print record; the five Printed flags are independent and default to false until
    /// set.
    /// </summary>
    public class LabelPrintDto
    {
        /// <summary>
        /// 客户单号
        /// </summary>
        public string refno { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string trackingno { get; set; }
        /// <summary>
        /// 收件国 英文名称
        /// </summary>
        public string receiver_countryname { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int quantity { get; set; }
        /// <summary>
        /// 标签打印状态
        /// </summary>
        public bool addressPrinted { get; set; }
        /// <summary>
        /// 面单（Barcode）打印状态
        /// </summary>
        public bool archivePrinted { get; set; }
        /// <summary>
        /// 报关单打印状态
        /// </summary>
        public bool customPrinted { get; set; }
        /// <summary>
        /// 报告单打印状态
        /// </summary>
        public bool reportPrinted { get; set; }
        /// <summary>
        /// 装箱单打印状态
        /// </summary>
        public bool invoicePrinted { get; set; }
        /// <summary>
        /// 下单时间
        /// </summary>
        public DateTime create_time { get; set; }
        /// <summary>
        /// 打印结果
        /// </summary>
        public string print_message
        {
            get
            {
                // Whitespace-only text counts as no error, so a blank or spaces-only error_message
                // still reports success; any other non-empty value replaces the success text
                // verbatim.
                if (!string.IsNullOrWhiteSpace(error_message))
                {
                    return error_message;
                }
                return "成功！";
            }
        }
        /// <summary>
        /// Setting this to null or empty switches print_message back to the fixed success text;
        /// print_message has no setter.
        /// </summary>
        public string error_message { get; set; }
    }
}
