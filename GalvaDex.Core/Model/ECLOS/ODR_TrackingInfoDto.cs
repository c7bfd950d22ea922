using System;
using System.Collections.Generic;

namespace GalvaDex.Model.ECLOS
{
    /// <summary>
    /// 快件运单轨迹表
    /// </summary>
    public class ODR_TrackingInfoDto
    {
        /// <summary>
        /// Key shared with every ODR_TrackingDetail row; a detail belongs to this record when the
        /// two IDs are equal.
        /// </summary>
        public int ODR_TrackingInfoMainID { get; set; }
        /// <summary>
        /// 运单编号，如果推送监控则指WayBillCode，收派件记录指WORKORDERSEQ
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 失败的单号，如果推送监控则不存在，推送收派则指转单号
        /// </summary>
        public string TrackingNo { get; set; }

        /// <summary>
        /// Time the tracking record was stored, separate from the OccurTime text carried by each
        /// event.
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 数据保存轮询
        /// </summary>
        public string Field3 { get; set; }
        /// <summary>
        /// 轨迹列表
        /// </summary>
        public List<ODR_TrackingDetail> Details { get; set; }
    }

    /// <summary>
    /// 快件异常反馈轨迹表
    /// </summary>
    public class ODR_TrackingDetail
    {
        /// <summary>
        /// Foreign key back to ODR_TrackingInfoDto.ODR_TrackingInfoMainID, which groups events
        /// under one waybill.
        /// </summary>
        public int ODR_TrackingInfoMainID { get; set; }
        /// <summary>
        /// 城市编码
        /// 示例：城市中心编码（421137）
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// 揽件营业部code，如果非本方城市快系统会转换后下发挂号牌
        /// 例如：上海田妙路营业厅（021-310111）
        /// </summary>
        public string Station { get; set; }
        /// <summary>
        /// 
        /// 收派件状态（做了特殊处理）
        /// </summary>
        public DetailStatus DetailStatus { get; set; }
        /// <summary>
        /// 快件操作描述
        /// 示例：经由哈密分拨中心（333W）发往烟台分拨中心（546L）
        /// </summary>
        public string DetailDesc { get; set; }
        /// <summary>
        /// 发生时间，格式为yyyy-MM-dd HH:mm:ss
        ///示例：2016-11-05 16:17：50
        /// </summary>
        public string OccurTime { get; set; }
    }
}
