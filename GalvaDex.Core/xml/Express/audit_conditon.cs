using System;
using System.Collections.Generic;

namespace xml.Express
{
    /// <summary>
    /// 审核条件
    /// </summary>
    public class audit_conditon
    {
        /// <summary>
        /// 审核人Id
        /// </summary>
        public int audit_user_id { get; set; }

        /// <summary>
        /// 审核Id
        /// </summary>
        public int audit_id { get; set; }
        /// <summary>
        /// 主单号
        /// </summary>
        public string cnum { get; set; }
        /// <summary>
        /// 包裹号
        /// </summary>
        public string ckey { get; set; }
        /// <summary>
        /// 创建人Id
        /// </summary>
        public int create_user_id { get; set; }

        /// <summary>
        /// 收件人国家代码
        /// </summary>
        public string reciver_country_code { get; set; }
        /// <summary>
        /// 申报值下限
        /// </summary>
        public decimal declared_value_min { get; set; }
        /// <summary>
        /// 申报值上限
        /// </summary>
        public decimal declared_value_max { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string product_code { get; set; }
        /// <summary>
        /// 快件类型
        /// </summary>
        public int icid { get; set; }
        /// <summary>
        /// 创建时间下限
        /// </summary>
        public DateTime create_time_min { get; set; }
        /// <summary>
        /// 创建时间上限
        /// </summary>
        public DateTime create_time_max { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 运单标识
        /// </summary>
        public string caddrfrom { get; set; }

        /// <summary>
        /// 运单标识
        /// </summary>
        public List<string> caddrfroms { get; set; }
        /// <summary>
        /// 最后审核Id
        /// </summary>
        public int last_audit_id { get; set; }

        /// <summary>
        /// 拿单类型 0 全部 1有上个审核员 2无上个审核员
        /// </summary>
        public int acquire_type { get; set; }
        /// <summary>
        /// 作废标识
        /// </summary>
        public int void_flag { get; set; }
    }
}
