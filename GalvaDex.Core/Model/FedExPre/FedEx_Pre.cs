using System;

namespace GalvaDex.Model.FedExPre
{
    /// <summary>
    /// A pre-entered FedEx shipment. The s fields are the shipper, r the recipient, and st a second
    /// address set with the same layout.
    /// </summary>
    public class FedEx_Pre
    {
        public int FedEx_Pre_id { get; set; }

        public string FedEx_Pre_Code { get; set; }

        public DateTime AddDate { get; set; }

        public DateTime deldate { get; set; }

        public int userID { get; set; }

        /// <summary>
        /// fedEx账号
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string TrackingNumber { get; set; }

        /// <summary>
        /// 总重
        /// </summary>
        public decimal tWeight { get; set; }

        /// <summary>
        /// 重量单位,KG
        /// </summary>
        public string tWeightUnits { get; set; }

        /// <summary>
        /// 折扣重量
        /// </summary>
        public decimal discountWeight { get; set; }

        /// <summary>
        /// 包裹数
        /// </summary>
        public int PackageCount { get; set; }

        /// <summary>
        /// 数据单位,PCS
        /// </summary>
        public string QuantityUnits { get; set; }

        /// <summary>
        /// 总报关价值
        /// </summary>
        public decimal tCustomsValue { get; set; }

        /// <summary>
        /// 币种,USD
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Dangerous goods content id, stored as a string.
        /// </summary>
        public string dg_content_id { get; set; }

        /// <summary>
        /// 发件人姓名
        /// </summary>
        public string sPersonName { get; set; }

        /// <summary>
        /// 发件人公司名
        /// </summary>
        public string sCompanyName { get; set; }

        /// <summary>
        /// 发件人电话
        /// </summary>
        public string sPhoneNumber { get; set; }

        /// <summary>
        /// 发件人地址1
        /// </summary>
        public string sStreetLine1 { get; set; }

        /// <summary>
        /// 发件人地址2
        /// </summary>
        public string sStreetLine2 { get; set; }

        /// <summary>
        /// 发件城市
        /// </summary>
        public string sCity { get; set; }

        /// <summary>
        /// 州或省的编码
        /// </summary>
        public string sStateOrProvinceCode { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string sPostalCode { get; set; }

        /// <summary>
        /// 国家代码
        /// </summary>
        public string sCountryCode { get; set; }

        /// <summary>
        /// 收件人姓名
        /// </summary>
        public string rPersonName { get; set; }

        /// <summary>
        /// 收件人公司名
        /// </summary>
        public string rCompanyName { get; set; }

        /// <summary>
        /// 收件人电话
        /// </summary>
        public string rPhoneNumber { get; set; }

        /// <summary>
        /// 收件人地址1
        /// </summary>
        public string rStreetLine1 { get; set; }

        /// <summary>
        /// 收件人地址2
        /// </summary>
        public string rStreetLine2 { get; set; }

        /// <summary>
        /// 收件城市
        /// </summary>
        public string rCity { get; set; }

        /// <summary>
        /// 州或省的编码
        /// </summary>
        public string rStateOrProvinceCode { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string rPostalCode { get; set; }

        /// <summary>
        /// 国家代码
        /// </summary>
        public string rCountryCode { get; set; }

        /// <summary>
        /// 是否住宅
        /// </summary>
        public bool IsResidential { get; set; }

        /// <summary>
        /// 税号
        /// </summary>
        public string TinNumber { get; set; }

        /// <summary>
        /// 发件人姓名
        /// </summary>
        public string stPersonName { get; set; }

        /// <summary>
        /// 发件人公司名
        /// </summary>
        public string stCompanyName { get; set; }

        /// <summary>
        /// 发件人电话
        /// </summary>
        public string stPhoneNumber { get; set; }

        /// <summary>
        /// 发件人地址1
        /// </summary>
        public string stStreetLine1 { get; set; }

        /// <summary>
        /// 发件人地址2
        /// </summary>
        public string stStreetLine2 { get; set; }

        /// <summary>
        /// 发件城市
        /// </summary>
        public string stCity { get; set; }

        /// <summary>
        /// 州或省的编码
        /// </summary>
        public string stStateOrProvinceCode { get; set; }

        /// <summary>
        /// 邮编
        /// </summary>
        public string stPostalCode { get; set; }

        /// <summary>
        /// 国家代码
        /// </summary>
        public string stCountryCode { get; set; }

        /// <summary>
        /// 是否住宅
        /// </summary>
        public bool stIsResidential { get; set; }

        /// <summary>
        /// 税号
        /// </summary>
        public string stTinNumber { get; set; }

        /// <summary>
        /// 付款方式
        /// </summary>
        public string PaymentType { get; set; }

        /// <summary>
        /// 付款方式账户
        /// </summary>
        public string PaymentAccountNumber { get; set; }

        /// <summary>
        /// Duties payment method and account, kept apart from the freight PaymentType fields.
        /// </summary>
        public string DutiesPayment { get; set; }

        public string DutiesPaymentAccountNumber { get; set; }

        /// <summary>
        /// 报关类型,默认GIFT
        /// </summary>
        public string Purpose { get; set; }

        /// <summary>
        /// 服务类型
        /// </summary>
        public string ServiceType { get; set; }

        /// <summary>
        /// 货物类型，默认YOUR_PACKAGING
        /// </summary>
        public string PackagingType { get; set; }

        /// <summary>
        /// 客户单号1类型
        /// </summary>
        public string ReferencesType01 { get; set; }

        /// <summary>
        /// 客户单号1
        /// </summary>
        public string References01 { get; set; }

        /// <summary>
        /// 客户单号2类型
        /// </summary>
        public string ReferencesType02 { get; set; }

        /// <summary>
        /// 客户单号2
        /// </summary>
        public string References02 { get; set; }

        /// <summary>
        /// 状态，-2 已删除，-1 获取失败，0 正在获取，1 已完成
        /// </summary>
        public int ShipmentState { get; set; }

        /// <summary>
        /// 操作人IP
        /// </summary>
        public string LocalIP { get; set; }

        /// <summary>
        /// 操作人MAC
        /// </summary>
        public string LocalMAC { get; set; }

        /// <summary>
        /// 是否测试
        /// </summary>
        public bool isTest { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        public string batchInsertIden { get; set; }

        /// <summary>
        /// 运费原价
        /// </summary>
        public decimal tFreightValue { get; set; }

        /// <summary>
        /// 特殊说明
        /// </summary>
        public string SpecialInstructions { get; set; }

        /// <summary>
        /// 报关声明
        /// </summary>
        public string DeclarationStatement { get; set; }


    }
}
