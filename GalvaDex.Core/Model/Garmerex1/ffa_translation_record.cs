using SqlSugar;
using System;

namespace GalvaDex.Model.Garmerex1
{
    /// <summary>
    /// Maps to the garmerex1 database, not garmerex.
    /// </summary>
    [SugarTable("garmerex1.dbo.ffa_translation_record")]
    public class ffa_translation_record
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        /// <summary>
        /// 业务参考号，常为运单号
        /// </summary>
        public string refno { get; set; }

        /// <summary>
        /// 待翻译文本
        /// </summary>
        public string source_text { get; set; }

        /// <summary>
        /// 翻译来源语言
        /// </summary>
        public string from { get; set; }

        /// <summary>
        /// 翻译目标语言
        /// </summary>
        public string to { get; set; }

        /// <summary>
        /// 翻译结果
        /// </summary>
        public string result_text { get; set; }

        /// <summary>
        /// 备注，用于记录用户自定义业务参考
        /// </summary>
        public string remark { get; set; }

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
