using System;
using SqlSugar;

namespace GalvaDex.Model.Business
{
    /// <summary>
    /// 报关登记的订单号
    /// </summary>
    [SugarTable("garmerex1.dbo.ffa_automated_express_refnos")]
    public class ffa_automated_express_refnos
    {
        public ffa_automated_express_refnos() { }
        /// <summary>
        /// 编号
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        /// <summary>
        /// ffa_automated_pre_report.id
        /// </summary>
        public int pre_report_id { get; set; }

        /// <summary>
        /// 订单号 相当于订单的主键
        /// </summary>
        [SugarColumn(ColumnDataType = "varchar(50)")]
        public string refno { get; set; }


        /// <summary>
        /// 命中的规则id
        /// </summary>
        public int? rule_id { get; set; }


        /// <summary>
        /// 规则名称，如果规则id没找到，视为其他渠道
        /// </summary>
        public string rule_name { get; set; }


        /// <summary>
        /// 状态： 0已导入（继续批量创建），1创建成功，2创建失败
        /// </summary>
        public int status { get; set; }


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
