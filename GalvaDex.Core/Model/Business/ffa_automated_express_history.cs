using System;
using SqlSugar;

namespace GalvaDex.Model.Business
{
    /// <summary>
    /// 自动化业务报关历史记录
    /// </summary>
    [SugarTable("garmerex1.dbo.ffa_automated_express_history")]
    public class ffa_automated_express_history
    {
        public ffa_automated_express_history() { }
        /// <summary>
        /// 编号
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }


        /// <summary>
        /// 报关登记表编号
        /// </summary>
        public int express_id { get; set; }


        /// <summary>
        /// 报关登记表订单号
        /// </summary>
        public string refno { get; set; }


        /// <summary>
        /// json数据快照
        /// </summary>
        public string json { get; set; }

        /// <summary>
        /// 状态： 0废弃，1成功，2失败
        /// </summary>
        public int status { get; set; }


        /// <summary>
        /// 失败原因
        /// </summary>
        public string errors { get; set; }


        /// <summary>
        /// 创建人
        /// </summary>
        public string create_user { get; set; }


        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? create_time { get; set; }


        /// <summary>
        /// 廢止人
        /// </summary>
        public string void_user { get; set; }


        /// <summary>
        /// 廢止時間
        /// </summary>
        public DateTime? void_time { get; set; }
    }
}
