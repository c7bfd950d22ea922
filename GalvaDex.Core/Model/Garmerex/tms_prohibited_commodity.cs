using SqlSugar;
using System;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 目的国违禁品
    /// </summary>
    [SugarTable("tms_prohibited_commodity")]
    public class tms_prohibited_commodity
    {
        /// <summary>
        /// Unlike the other entities, the table name has no database prefix, so it resolves against
        /// the connection's current database.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }

        /// <summary>
        /// 品名
        /// </summary>
        public string sp_name { get; set; }

        /// <summary>
        /// 收件人国家
        /// </summary>
        public string country { get; set; }

        /// <summary>
        /// 品名描述
        /// </summary>
        public string decription { get; set; }


        /// <summary>
        /// HS 编码
        /// </summary>
        public string hscode { get; set; }

        /// <summary>
        /// 违禁分类
        /// </summary>
        public string list_type { get; set; }

        /// <summary>
        /// 匹配方式
        /// </summary>
        public string match_type { get; set; }

        /// <summary>
        /// 重量是否包含关税
        /// </summary>
        public bool tax_included_cemskind { get; set; }


        /// <summary>
        /// 创建人
        /// </summary>
        public string create_user { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime create_time { get; set; }
    }
}
