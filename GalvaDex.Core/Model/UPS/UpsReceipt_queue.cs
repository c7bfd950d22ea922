using System;

namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// UpsReceipt_queue:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public class UpsReceipt_queue
    {        

        /// <summary>
        /// id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// job_type
        /// </summary>
        public string job_type { get; set; }
        /// <summary>
        /// upsreceipt_id
        /// </summary>
        public int upsreceipt_id { get; set; }
        /// <summary>
        /// retry_count
        /// </summary>
        public int retry_count { get; set; }
        /// <summary>
        /// status
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// message
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// create_time
        /// </summary>
        public DateTime create_time { get; set; }
        /// <summary>
        /// update_time
        /// </summary>
        public DateTime update_time { get; set; }
    }
}
