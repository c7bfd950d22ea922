using Newtonsoft.Json;
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{

    /// <summary>
    /// 快件订单详细
    /// </summary>
    public class order_detail
    {
        /// <summary>
        /// ffa_express id
        /// </summary>
        [JsonIgnore]
        public int irid { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string refno { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string trackingno { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        public string product_code { get; set; }

        /// <summary>
        /// 发件城市--只用英文
        /// </summary>
        public string from { get; set; }

        /// <summary>
        /// 目的城市--只用英文
        /// </summary>
        public string to { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public int quantity { get; set; }

        /// <summary>
        /// 计费重量
        /// </summary>
        public decimal chargeable_weight { get; set; }

        /// <summary>
        /// 子总单计费重量
        /// </summary>
        public decimal chargeable_amount { get; set; }

        /// <summary>
        /// 中文品名
        /// </summary>
        public string contents_cn { get; set; }

        /// <summary>
        /// 英文品名
        /// </summary>
        public string contents { get; set; }

        /// <summary>
        /// 申报价值
        /// </summary>
        public decimal declared_value { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string receiver { get; set; }

        /// <summary>
        /// 收件人公司
        /// </summary>
        public string receiver_company { get; set; }

        /// <summary>
        /// 国家简码
        /// </summary>
        public string receiver_countrycode { get; set; }

        /// <summary>
        /// 收件人联系电话
        /// </summary>
        public string receiver_phone { get; set; }

        /// <summary>
        /// 收件人邮政编码
        /// </summary>
        public string receiver_zipcode { get; set; }

        /// <summary>
        /// 收件人省份州郡代码
        /// </summary>
        public string receiver_provincecode { get; set; }

        /// <summary>
        /// 城镇(城市)
        /// </summary>
        public string receiver_city { get; set; }

        /// <summary>
        /// 0-已分配运单号,1-订单审核中,2-未派,3-已装车,4-已退货,5-中途被屏蔽,6-申请包裹拦截，7-派件中，8-已签收/邮件已妥投，99-已作废
        /// </summary>
        public int status { get; set; }

        /// <summary>
        /// 子总单包裹列表
        /// </summary>
        public List<order_package> packages { get; set; }
    }

    /// <summary>
    /// One package within an order, numbered by pice_no. The dimensions and weights are chargeable
    /// values.
    /// </summary>
    public class order_package
    {
        /// <summary>
        /// 包裹件数序号
        /// </summary>
        public int pice_no { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        public int chargeable_length { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public int chargeable_width { get; set; }

        /// <summary>
        ///  高
        /// </summary>
        public int chargeable_height { get; set; }

        /// <summary>
        /// 实重
        /// </summary>
        public decimal chargeable_actual_weight { get; set; }

        /// <summary>
        /// 计费重
        /// </summary>
        public decimal chargeable_weight { get; set; }
    }
}
