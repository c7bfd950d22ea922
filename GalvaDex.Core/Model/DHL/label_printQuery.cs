using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalvaDex.Model.DHL
{
    /// <summary>
    /// 打印查询条件
    /// </summary>
    public class label_printQuery
    {
        /// <summary>
        /// 构造
        /// </summary>
        public label_printQuery()
        {
            // Page size defaults to 5000 rows, so a query that never sets pageSize still returns
            // at most 5000 records per page.
            pageSize = 5000;
            // Default sort uses the AddDate column on the table aliased A in the query; the value
            // is inserted into SQL text, so it must stay a plain column name.
            filedOrder = "A.AddDate";
        }
        /// <summary>
        /// 当前页记录数
        /// </summary>
        public int pageSize { get; set; }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int pageIndex { get; set; }

        /// <summary>
        /// 排序字段
        /// </summary>
        public string filedOrder { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// 单据类型
        /// 0:DHL/1：DHL全球小包/2：邮政小包/3：微特
        /// </summary>
        public int quid { get; set; }
            
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? bdate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? edate { get; set; }
        /// <summary>
        ///  dhl运单编号
        /// </summary>
        public List<string> AirWayBillNumbers { get; set; }
        /// <summary>
        /// 用户自定义客户单号
        /// </summary>
        public List<string> references { get; set; }
        /// <summary>
        /// 类型
        /// 付款方式:Sender;Recipient;ThirdParty
        /// </summary>
        public string dutyPaymentType { get; set; }
        /// <summary>
        /// 收件人账户
        /// </summary>
        public string dutyAccountNumber { get; set; }
        /// <summary>
        /// 收件人地址
        /// </summary>
        public string shippment_add1 { get; set; }

        /// <summary>
        /// 收件人城市文本
        /// </summary>
        public string shippment_City { get; set; }

        /// <summary>
        /// 收件人邮编
        /// </summary>
        public string shippment_PostalCode { get; set; }
        /// <summary>
        /// 收件人国家简码
        /// </summary>
        public string shippment_CountryCode { get; set; }
        /// <summary>
        /// 收件人名称
        /// </summary>
        public string shippment_Linkman { get; set; }
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string shippment_PhoneNumber { get; set; }

        /// <summary>
        /// 物品名称
        /// </summary>
        public string shipmentDetail_Contents { get; set; }

        /// <summary>
        /// 电子编码
        /// </summary>
        public string ElectrInfo { get; set; }
        /// <summary>
        /// 内件描述中文
        /// </summary>
        public string chinaDesc { get; set; }
        /// <summary>
        /// 发送方式
        /// </summary>
        public string Cctype { get; set; }

        /// <summary>
        /// 打印所有数据
        /// </summary>
        public int? queryAll { get; set; }

        /// <summary>
        ///是否有发票1：是0：否
        /// </summary>
        public int isInvoice { get; set; }

        /// <summary>
        /// 是否偏远 1：是0：否
        /// </summary>
        public int isRemote { get; set; }

        /// <summary>
        /// 是否核实重量
        /// </summary>
        public int IsVerification { get; set; }

        /// <summary>
        ///  批量打单识别
        /// </summary>
        public string batchInsertIden { get; set; }

        /// <summary>
        /// 来源账户
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// 查询条件
        /// </summary>
        public string selectWhere { get; set; }

        /// <summary>
        /// 异常单状态FlagUserId
        /// </summary>
        public int VoidFlag { get; set; }
    }
}
