using System;
using SqlSugar;

namespace GalvaDex.Model.Business
{
    /// <summary>
    /// 自动化报关渠道选择规则
    /// </summary>
    [SugarTable("garmerex1.dbo.ffa_automated_express_rules")]
    public class ffa_automated_express_rules
    {
        public ffa_automated_express_rules() { }
        /// <summary>
        /// 唯一标识
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }


        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; }


        /// <summary>
        /// 优先级「规则范围：1-99，越小越优先」
        /// </summary>
        public int? priority { get; set; }


        /// <summary>
        /// 类型：keyword关键字，sui苏宁企业ECID，pdd拼多多用户昵称
        /// </summary>
        public string type { get; set; }


        /// <summary>
        /// json数组存储，其中是一个json对象，存储每个类型规则的值以形成符合自己的规则
        /// </summary>
        public string json { get; set; }


        /// <summary>
        /// 书写个性化消息用
        /// </summary>
        public string custom_message { get; set; }


        /// <summary>
        /// 创建人
        /// </summary>
        public string create_user { get; set; }


        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? create_time { get; set; }
    }
}
