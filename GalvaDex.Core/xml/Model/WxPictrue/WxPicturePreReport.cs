using SqlSugar;
using System;

namespace xml.Model.WxPictrue
{
    /// <summary>
    /// 微信图片预报
    /// </summary>
    [SugarTable("ECLOS_New.dbo.WxPicturePreReport")]
    public class WxPicturePreReport
    {
        /// <summary>
        /// Declares an explicit parameterless constructor, which keeps one available to SqlSugar
        /// when it builds rows.
        /// </summary>
        public WxPicturePreReport() { }
        /// <summary>
        /// 预报单ID
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string BarCode { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 操作者名称
        /// </summary>
        public string OperationName { get; set; }
        /// <summary>
        /// 预报时间
        /// </summary>
        public DateTime OperationTime { get; set; }
        /// <summary>
        /// 排队时间
        /// </summary>
        public DateTime? QueueTime { get; set; }
        /// <summary>
        /// 排队者
        /// </summary>
        public string QueueUser { get; set; }
        /// <summary>
        /// 作废标志
        /// </summary>
        public bool VoidFlag { get; set; }
        /// <summary>
        /// 生单状态
        /// </summary>
        public bool MakeBillStatus { get; set; }
        /// <summary>
        /// 异常状态
        /// </summary>
        public bool TroublePerReport { get; set; }
        /// <summary>
        /// EDS渠道
        /// </summary>
        public string ChannelType { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string Batch { get; set; }
        /// <summary>
        /// 制单状态
        /// </summary>
        public bool? MakeBilling { get; set; }
        /// <summary>
        /// 制单员
        /// </summary>
        public string MakeBillingUser { get; set; }
        /// <summary>
        /// 制单时间,
        /// </summary>
        public DateTime? MakeBillingTime { get; set; }
        /// <summary>
        /// 收货状态
        /// </summary>
        public bool? ReceivedGoods { get; set; }
        /// <summary>
        /// ClientUploadStatus
        /// </summary>
        public bool? IsDaMa { get; set; }
        /// <summary>
        /// 没有填写客户单号，没有打码
        /// </summary>
        public bool? NoDaMa { get; set; }
        /// <summary>
        /// 没有打单
        /// </summary>
        public bool? NoDaDan { get; set; }

        /// <summary>
        /// icid
        /// </summary>
        public int? icid { get; set; }

        /// <summary>
        /// cemskind
        /// </summary>
        public string cemskind { get; set; }

        /// <summary>
        /// 运单标示
        /// </summary>
        public string caddrfrom { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string cmname { get; set; }
        /// <summary>
        /// 客户单号
        /// </summary>
        public string cmark { get; set; }

        /// <summary>
        /// 出仓费用
        /// </summary>
        public decimal? esscharge { get; set; }

        /// <summary>
        /// Has no description; the code gives no meaning beyond the name.
        /// </summary>
        public int? irid { get; set; }
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool? FromMaking { get; set; }
        /// <summary>
        /// FromStatus
        /// </summary>
        public bool? FromStatus { get; set; }
        /// <summary>
        /// NoFromMake
        /// </summary>
        public bool? NoFromMake { get; set; }

        /// <summary>
        /// sender_account
        /// </summary>
        public string sender_account { get; set; }

    }

}
