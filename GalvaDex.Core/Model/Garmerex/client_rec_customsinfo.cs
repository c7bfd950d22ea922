using System;
using System.Collections.Generic;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// Customs declaration header for one shipment, linked to it through irid. The goods lines hang
    /// off this header through client_rec_customsitem.customsinfo_id.
    /// </summary>
    public class client_rec_customsinfo
    {
        /// <summary>
        /// Key that client_rec_customsitem.customsinfo_id refers to.
        /// </summary>
        public int id { get; set; }
        public int irid { get; set; }
        /// <summary>
        /// 发票编号
        /// </summary>
        public string invoice_number { get; set; }
        /// <summary>
        /// 贸易条款
        /// </summary>
        public string terms_of_shipment { get; set; }

        /// <summary>
        /// 出口原因
        /// </summary>
        public string reason_for_export { get; set; }

        /// <summary>
        /// 特殊说明
        /// </summary>
        public string special_instructions { get; set; }

        /// <summary>
        /// 声明
        /// </summary>
        public string declaration_statement { get; set; }

        /// <summary>
        /// 其他清关费用说明，例如：ADDITIONAL CHARGES ARE...
        /// </summary>
        public string other_fee_instructions { get; set; }
        /// <summary>
        /// 买方是否收件人
        /// </summary>
        public Boolean sold_to_is_receiver { get; set; }
        /// <summary>
        /// 买方联系人
        /// </summary>
        public string sold_to_contact { get; set; }
        /// <summary>
        /// 买方公司
        /// </summary>
        public string sold_to_company { get; set; }
        /// <summary>
        /// 买方地址
        /// </summary>
        public string sold_to_address { get; set; }
        /// <summary>
        /// 买方国家代码
        /// </summary>
        public string sold_to_countrycode { get; set; }
        /// <summary>
        /// 买方邮编
        /// </summary>
        public string sold_to_zipcode { get; set; }
        /// <summary>
        /// 买方城市
        /// </summary>
        public string sold_to_city { get; set; }
        /// <summary>
        /// 买方省州状态代码
        /// </summary>
        public string sold_to_provincecode { get; set; }
        /// <summary>
        /// 买方电话
        /// </summary>
        public string sold_to_phone { get; set; }
        /// <summary>
        /// 买方税号
        /// </summary>
        public string sold_to_taxno { get; set; }
        /// <summary>
        /// EORI
        /// </summary>
        public string sold_to_eori { get; set; }
        /// <summary>
        /// IOSS
        /// </summary>
        public string sold_to_ioss { get; set; }
        /// <summary>
        /// 启用无纸化
        /// </summary>
        public Boolean enable_paperless { get; set; }
        /// <summary>
        /// 表单类型
        /// </summary>
        public string form_type { get; set; }
        /// <summary>
        /// 折扣
        /// </summary>
        public decimal discount { get; set; }
        /// <summary>
        /// 保险费
        /// </summary>
        public decimal insurance_charges { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public decimal freight_charges { get; set; }
        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal other_charges { get; set; }
       
        /// <summary>
        /// Set by the creator. Nothing in this class fills it in.
        /// </summary>
        public DateTime create_time { get; set; }
        public string create_user { get; set; }
    }
    /// <summary>
    /// 快件报关其他信息
    /// </summary>
    public class client_rec_customsinfo_dto : client_rec_customsinfo
    {
        
        /// <summary>
        /// 报关物品
        /// </summary>
        public List<client_rec_customsitem> items { get; set; }
    }
}
