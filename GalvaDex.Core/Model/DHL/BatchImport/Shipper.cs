/*
 * Defines two data shapes for DHL batch work. DHLShipper holds a shipper's account, contact,
 * address, tax and e-commerce fields, plus the shipment-side man, company, country code and postal
 * code. DHLShipperCondition holds the criteria for voiding shipments. Both classes expose
 * ElectrType as a second name over the same Electrtype value, so writing either one changes both.
 */
namespace GalvaDex.Model.DHL.BatchImport
{
    public class DHLShipper
    {
        /// <summary>
        /// ShipperID and AccountNumber default to null, unlike the address fields below, which
        /// start as empty strings.
        /// </summary>
        public string ShipperID { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// 公司
        /// </summary>
        public string CompanyName { get; set; } = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public string PersonName { get; set; } = "";
        /// <summary>
        /// 地址1
        /// </summary>
        public string Address1 { get; set; } = "";
        /// <summary>
        /// 地址2
        /// </summary>
        public string Address2 { get; set; } = "";
        /// <summary>
        /// 地址3
        /// </summary>
        public string Address3 { get; set; } = "";
        /// <summary>
        /// 地区代码，区别于Division
        /// </summary>
        public string DivisionCode { get; set; }

        /// <summary>
        /// City, Division and PostalCode start as empty strings, so they can be compared or
        /// concatenated without null checks.
        /// </summary>
        public string City { get; set; } = "";
        public string Division { get; set; } = "";
        public string PostalCode { get; set; } = "";
        /// <summary>
        /// 国家代码
        /// </summary>
        public string CountryCode { get; set; } = "";
        /// <summary>
        /// 国家中文名
        /// </summary>
        public string CountryName { get; set; }
        /// <summary>
        /// StateName starts empty, while StateTaxId below is left null.
        /// </summary>
        public string StateName { get; set; } = "";
        /// <summary>
        /// 州代码
        /// </summary>
        public string StateTaxId { get; set; }
        public string FederalTaxId { get; set; } = "";
        public string PhoneNumber { get; set; } = "";
        /// <summary>
        /// FaxNumber appears on the shipper but has no counterpart in the void condition.
        /// </summary>
        public string FaxNumber { get; set; } = "";
        public string Email { get; set; } = "";
        /// <summary>
        /// 是否电商
        /// </summary>
        public bool IsElectr { get; set; } = false;
        /// <summary>
        /// Backing value for ElectrType; both names read and write this same string.
        /// </summary>
        public string Electrtype { get; set; } = "";
        /// <summary>
        /// 电商类型，N:一般  E：电商
        /// </summary>
        public string ElectrType { get { return Electrtype; } set { Electrtype = value; } }
        /// <summary>
        /// 发货人（账号）
        /// </summary>
        public string Shippment_Man { get; set; }
        /// <summary>
        /// 发货人企业名称
        /// </summary>
        public string Shippment_Company { get; set; }
        /// <summary>
        /// 发件人国家代码
        /// </summary>
        public string Shippment_CountryCode { get; set; }
        /// <summary>
        /// 发件国邮编
        /// </summary>
        public string Shippment_PostalCode { get; set; }
    }
    /// <summary>
    /// DHL作废单条件
    /// </summary>
    public class DHLShipperCondition
    {
        /// <summary>
        /// user_id is 0 when not set, and refno, refno1 and AccountNumber are null.
        /// </summary>
        public int user_id { get; set; }
        public string refno { get; set; }
        public string refno1 { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// 是否电商
        /// </summary>
        public string Electrtype { get; set; }
        /// <summary>
        /// 电商类型：PLI 直邮业务、CEC 民航
        /// </summary>
        public string ElectrType { get { return Electrtype; } set { Electrtype = value; } }
        /// <summary>
        /// These four Shippment_ fields mirror the ones on DHLShipper, but here they start null.
        /// </summary>
        public string Shippment_Man { get; set; }
        public string Shippment_Company { get; set; }
        public string Shippment_CountryCode { get; set; }
        public string Shippment_PostalCode { get; set; }
    }
}
