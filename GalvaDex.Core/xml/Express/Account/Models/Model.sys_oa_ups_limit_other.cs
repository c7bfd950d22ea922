using System;

namespace xml.Express.Account.Models
{
    /// <summary>
    /// 账号和快件类型关联
    /// </summary>
    public class sys_oa_ups_limit_other
    {
        /// <summary>
        /// id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// account
        /// </summary>
        public string account { get; set; }

        /// <summary>
        /// faccount
        /// </summary>
        public string faccount { get; set; }

        /// <summary>
        /// 附加费
        /// </summary>
        public decimal expressserver { get; set; }

        /// <summary>
        /// memo
        /// </summary>
        public string cdes { get; set; }

        /// <summary>
        /// ckey
        /// </summary>
        public LimitType ckey { get; set; }

        /// <summary>
        /// 跳档
        /// </summary>
        public int fweight { get; set; }

        /// <summary>
        /// 默认包重
        /// </summary>
        public decimal kg1 { get; set; }

        /// <summary>
        /// 0.5以内免费
        /// </summary>
        public decimal kg2 { get; set; }

        /// <summary>
        /// 服务类型
        /// </summary>
        public string service { get; set; }

        /// <summary>
        /// Has no description; the code gives no meaning beyond the name.
        /// </summary>
        public string addname { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        public string nclass { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime addtime { get; set; }

        /// <summary>
        /// arc
        /// </summary>
        public string arc { get; set; }

        /// <summary>
        /// fex1
        /// </summary>
        public string fex1 { get; set; }

        /// <summary>
        /// fex2
        /// </summary>
        public string fex2 { get; set; }

        /// <summary>
        /// fex3
        /// </summary>
        public string fex3 { get; set; }

        /// <summary>
        /// fex4
        /// </summary>
        public string fex4 { get; set; }

        /// <summary>
        /// fex5
        /// </summary>
        public string fex5 { get; set; }

        /// <summary>
        /// fex6
        /// </summary>
        public string fex6 { get; set; }

        /// <summary>
        /// fex7
        /// </summary>
        public string fex7 { get; set; }

        /// <summary>
        /// fex8
        /// </summary>
        public string fex8 { get; set; }

        /// <summary>
        /// fex9
        /// </summary>
        public string fex9 { get; set; }

        /// <summary>
        /// fex10
        /// </summary>
        public string fex10 { get; set; }

        /// <summary>
        /// fex11
        /// </summary>
        public string fex11 { get; set; }

        /// <summary>
        /// fex12
        /// </summary>
        public string fex12 { get; set; }

        /// <summary>
        /// fex13
        /// </summary>
        public string fex13 { get; set; }
        /// <summary>
        /// 类型别
        /// </summary>
        public string cemkind { get; set; }
    }
}
