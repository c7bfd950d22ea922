/*
 * Holds everything for one shipment request in a single flat object. This covers the account and
 * service codes, ship-from and ship-to addresses, two third-party parties (T and D), packages,
 * references, identifiers, flags and charge amounts. Almost every address string defaults to "",
 * but a few fields default to null: the two third-party account numbers, ShipToEmail, ShipmentID,
 * LocalIP, LocalMAC, FreightClass, LTLServiceCode, CurrencyCode, DeliveryConfirm and FilePath.
 * Nothing is computed: the charges, weights and declared value are stored exactly as assigned,
 * with no cross-checks.
 */
namespace GalvaDex.Model.UPS
{
    public class UpsShipmentModel
    {
        /// <summary>
        /// This is an auto-property with no initializer, so a new shipment has Id 0 until it is
        /// assigned.
        /// </summary>
        public int Id
        {
            get;set;
        }
        /// <summary>
        /// An unset UserId is 0. Nothing here checks that it refers to a real user.
        /// </summary>
        private int _userId;
        /// <summary>
        /// 系统用户id
        /// </summary>
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }
         /// <summary>
         /// Service and package codes are free strings that default to "". Any text is accepted,
         /// and there is no lookup or validation in this class.
         /// </summary>
         private string _serviceCode = "";
        /// <summary>
        /// 服务类型代码
        /// </summary>
        public string ServiceCode
        {
            get { return _serviceCode; }
            set { _serviceCode = value; }
        }
        private string _packageCode = "";
        /// <summary>
        /// 包装类型代码
        /// </summary>
        public string PackageCode
        {
            get { return _packageCode; }
            set { _packageCode = value; }
        }
        /// <summary>
        /// The shipper's account number defaults to "", while ThirdpartTAccountNumber and
        /// ThirdpartDAccountNumber default to null. Code testing for an absent account must handle
        /// both forms.
        /// </summary>
        private string _accountNumber = "";
        /// <summary>
        /// 账户号码
        /// </summary>
        public string AccountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }
        /// <summary>
        /// This is a plain int with no enum and no range check, so any value is accepted. An unset
        /// shipment reads 0, and the meaning of each number is decided by the code that reads it.
        /// </summary>
        private int _transportationType;
        /// <summary>
        /// TransportationType 运输方式 
        /// </summary>
        public int TransportationType
        {
            get { return _transportationType; }
            set { _transportationType = value; }
        }

        /// <summary>
        /// This works like TransportationType: an int defaulting to 0 with no validation. The
        /// third-party D fields below are stored whatever value this holds, and nothing here links
        /// the two.
        /// </summary>
        private int _dutiesType;
        /// <summary>
        /// DutiesType 关税支付方式 
        /// </summary>
        public int DutiesType
        {
            get { return _dutiesType; }
            set { _dutiesType = value; }
        }
        /// <summary>
        /// Each ship-from field has a "" initializer, so reading one on a new instance never
        /// returns null. Trimming or checking its length is safe before the caller fills it in.
        /// </summary>
        private string shipFromName = "";
        /// <summary>
        /// 寄件人名称
        /// </summary>
        public string ShipFromName
        {
            get { return shipFromName; }
            set { shipFromName = value; }
        }
        private string shipFromAttentionName = "";
        /// <summary>
        /// 寄件人ATTENTION名称
        /// </summary>
        public string ShipFromAttentionName
        {
            get { return shipFromAttentionName; }
            set { shipFromAttentionName = value; }
        }
        /// <summary>
        /// There are three address-line slots. Lines that are not used stay "", so code joining
        /// them may need to skip empty parts to avoid blank lines.
        /// </summary>
        private string shipFromAddressLine1 = "";
        /// <summary>
        /// 寄件人地址1
        /// </summary>
        public string ShipFromAddressLine1
        {
            get { return shipFromAddressLine1; }
            set { shipFromAddressLine1 = value; }
        }
        private string shipFromAddressLine2 = "";
        /// <summary>
        /// 寄件人地址2
        /// </summary>
        public string ShipFromAddressLine2
        {
            get { return shipFromAddressLine2; }
            set { shipFromAddressLine2 = value; }
        }
        private string shipFromAddressLine3 = "";
        /// <summary>
        /// 寄件人地址3
        /// </summary>
        public string ShipFromAddressLine3
        {
            get { return shipFromAddressLine3; }
            set { shipFromAddressLine3 = value; }
        }
        private string shipFromPhone = "";
        /// <summary>
        /// 寄件人电话
        /// </summary>
        public string ShipFromPhone
        {
            get { return shipFromPhone; }
            set { shipFromPhone = value; }
        }
        /// <summary>
        /// The country code is a free string with no length or format check. For example, both "CN"
        /// and "China" are accepted as they are.
        /// </summary>
        private string shipFromCountryCode = "";
        /// <summary>
        /// 寄件人国家代码
        /// </summary>
        public string ShipFromCountryCode
        {
            get { return shipFromCountryCode; }
            set { shipFromCountryCode = value; }
        }
        private string shipFromStateProvinceCode = "";
        /// <summary>
        /// 寄件人省代码
        /// </summary>
        public string ShipFromStateProvinceCode
        {
            get { return shipFromStateProvinceCode; }
            set { shipFromStateProvinceCode = value; }
        }
        private string shipFromCity = "";
        /// <summary>
        /// 寄件人城市
        /// </summary>
        public string ShipFromCity
        {
            get { return shipFromCity; }
            set { shipFromCity = value; }
        }
        private string shipFromPostalCode = "";
        /// <summary>
        /// 寄件人郵編
        /// </summary>
        public string ShipFromPostalCode
        {
            get { return shipFromPostalCode; }
            set { shipFromPostalCode = value; }
        }
        /// <summary>
        /// The ship-to fields mirror the ship-from block one for one and also default to "". The
        /// two blocks are independent, and nothing copies values from one to the other.
        /// </summary>
        private string shipToName = "";
        /// <summary>
        /// 收件人名称
        /// </summary>
        public string ShipToName
        {
            get { return shipToName; }
            set { shipToName = value; }
        }
        private string shipToAttentionName = "";
        /// <summary>
        /// 收件人ATTENTION名称
        /// </summary>
        public string ShipToAttentionName
        {
            get { return shipToAttentionName; }
            set { shipToAttentionName = value; }
        }
        private string shipToAddressLine1 = "";
        /// <summary>
        /// 收件人地址1
        /// </summary>
        public string ShipToAddressLine1
        {
            get { return shipToAddressLine1; }
            set { shipToAddressLine1 = value; }
        }
        private string shipToAddressLine2 = "";
        /// <summary>
        /// 收件人地址2
        /// </summary>
        public string ShipToAddressLine2
        {
            get { return shipToAddressLine2; }
            set { shipToAddressLine2 = value; }
        }
        private string shipToAddressLine3 = "";
        /// <summary>
        /// 收件人地址3
        /// </summary>
        public string ShipToAddressLine3
        {
            get { return shipToAddressLine3; }
            set { shipToAddressLine3 = value; }
        }
        private string shipToPhone = "";
        /// <summary>
        /// 收件人电话
        /// </summary>
        public string ShipToPhone
        {
            get { return shipToPhone; }
            set { shipToPhone = value; }
        }
        private string shipToCountryCode = "";
        /// <summary>
        /// 收件人国家代码
        /// </summary>
        public string ShipToCountryCode
        {
            get { return shipToCountryCode; }
            set { shipToCountryCode = value; }
        }
        private string shipToStateProvinceCode = "";
        /// <summary>
        /// 收件人省代码
        /// </summary>
        public string ShipToStateProvinceCode
        {
            get { return shipToStateProvinceCode; }
            set { shipToStateProvinceCode = value; }
        }
        private string shipToCity = "";
        /// <summary>
        /// 收件人城市
        /// </summary>
        public string ShipToCity
        {
            get { return shipToCity; }
            set { shipToCity = value; }
        }
        private string shipToPostalCode = "";
        /// <summary>
        /// 收件人郵編
        /// </summary>
        public string ShipToPostalCode
        {
            get { return shipToPostalCode; }
            set { shipToPostalCode = value; }
        }
        /// <summary>
        /// This is the only ship-to member written as an auto-property without an initializer.
        /// Unlike the fields around it, it is null rather than "" on a new instance.
        /// </summary>
        public string ShipToEmail { get; set; }
        /// <summary>
        /// The tax ID defaults to "". It is stored as entered, with no format check.
        /// </summary>
        private string shipToTaxId = "";
        /// <summary>
        /// 收件人税号
        /// </summary>
        public string ShipToTaxId
        {
            get { return shipToTaxId; }
            set { shipToTaxId = value; }
        }

        /// <summary>
        /// This has no initializer, so it is null, while every other third-party T field starts as
        /// "". A null check and an empty check give different answers here.
        /// </summary>
        private string _thirdpartTAccountNumber;
        /// <summary>
        /// thirdpartT方账户号码
        /// </summary>
        public string ThirdpartTAccountNumber
        {
            get { return _thirdpartTAccountNumber; }
            set { _thirdpartTAccountNumber = value; }
        }

        /// <summary>
        /// The third-party T fields follow the same pattern as the ship-from fields: name,
        /// attention name, three address lines, phone, country, state, city and postal code. Each
        /// defaults to "".
        /// </summary>
        private string _thirdpartTName = "";
        /// <summary>
        /// thirdpartT方 Name
        /// </summary>
        public string ThirdpartTName
        {
            get { return _thirdpartTName; }
            set { _thirdpartTName = value; }
        }
        private string _thirdpartTAttentionName = "";
        /// <summary>
        /// thirdpartT方 AttentionName
        /// </summary>
        public string ThirdpartTAttentionName
        {
            get { return _thirdpartTAttentionName; }
            set { _thirdpartTAttentionName = value; }
        }
        private string _thirdpartTAddressLine1 = "";
        /// <summary>
        /// thirdpartT方 AddressLine1
        /// </summary>
        public string ThirdpartTAddressLine1
        {
            get { return _thirdpartTAddressLine1; }
            set { _thirdpartTAddressLine1 = value; }
        }
        private string _thirdpartTAddressLine2 = "";
        /// <summary>
        /// thirdpartT方 AddressLine2
        /// </summary>
        public string ThirdpartTAddressLine2
        {
            get { return _thirdpartTAddressLine2; }
            set { _thirdpartTAddressLine2 = value; }
        }
        private string _thirdpartTAddressLine3 = "";
        /// <summary>
        /// thirdpartT方 AddressLine3
        /// </summary>
        public string ThirdpartTAddressLine3
        {
            get { return _thirdpartTAddressLine3; }
            set { _thirdpartTAddressLine3 = value; }
        }
        private string _thirdpartTPhone = "";
        /// <summary>
        /// thirdpartT方 Phone
        /// </summary>
        public string ThirdpartTPhone
        {
            get { return _thirdpartTPhone; }
            set { _thirdpartTPhone = value; }
        }
        private string _thirdpartTCountryCode = "";
        /// <summary>
        /// thirdpartT方 CountryCode
        /// </summary>
        public string ThirdpartTCountryCode
        {
            get { return _thirdpartTCountryCode; }
            set { _thirdpartTCountryCode = value; }
        }
        private string _thirdpartTStateProvinceCode = "";
        /// <summary>
        /// thirdpartT方 StateProvinceCode
        /// </summary>
        public string ThirdpartTStateProvinceCode
        {
            get { return _thirdpartTStateProvinceCode; }
            set { _thirdpartTStateProvinceCode = value; }
        }
        private string _thirdpartTCity = "";
        /// <summary>
        /// thirdpartT方 City
        /// </summary>
        public string ThirdpartTCity
        {
            get { return _thirdpartTCity; }
            set { _thirdpartTCity = value; }
        }
        private string _thirdpartTPostalCode = "";
        /// <summary>
        /// thirdpartT方 PostalCode
        /// </summary>
        public string ThirdpartTPostalCode
        {
            get { return _thirdpartTPostalCode; }
            set { _thirdpartTPostalCode = value; }
        }
        /// <summary>
        /// Like the T account number, this one starts as null while the rest of the D block starts
        /// as "".
        /// </summary>
        private string _thirdpartDAccountNumber;
        /// <summary>
        /// thirdpartD方账户号码
        /// </summary>
        public string ThirdpartDAccountNumber
        {
            get { return _thirdpartDAccountNumber; }
            set { _thirdpartDAccountNumber = value; }
        }

        /// <summary>
        /// The D block repeats the T layout field for field. The two parties are stored separately,
        /// and setting a T field never changes its D counterpart.
        /// </summary>
        private string _ThirdpartDName = "";
        /// <summary>
        /// thirdpartD方 Name
        /// </summary>
        public string ThirdpartDName
        {
            get { return _ThirdpartDName; }
            set { _ThirdpartDName = value; }
        }
        private string _ThirdpartDAttentionName = "";
        /// <summary>
        /// thirdpartD方 AttentionName
        /// </summary>
        public string ThirdpartDAttentionName
        {
            get { return _ThirdpartDAttentionName; }
            set { _ThirdpartDAttentionName = value; }
        }
        private string _ThirdpartDAddressLine1 = "";
        /// <summary>
        /// thirdpartD方 AddressLine1
        /// </summary>
        public string ThirdpartDAddressLine1
        {
            get { return _ThirdpartDAddressLine1; }
            set { _ThirdpartDAddressLine1 = value; }
        }
        private string _ThirdpartDAddressLine2 = "";
        /// <summary>
        /// thirdpartD方 AddressLine2
        /// </summary>
        public string ThirdpartDAddressLine2
        {
            get { return _ThirdpartDAddressLine2; }
            set { _ThirdpartDAddressLine2 = value; }
        }
        private string _ThirdpartDAddressLine3 = "";
        /// <summary>
        /// thirdpartD方 AddressLine3
        /// </summary>
        public string ThirdpartDAddressLine3
        {
            get { return _ThirdpartDAddressLine3; }
            set { _ThirdpartDAddressLine3 = value; }
        }
        private string _ThirdpartDPhone = "";
        /// <summary>
        /// thirdpartD方 Phone
        /// </summary>
        public string ThirdpartDPhone
        {
            get { return _ThirdpartDPhone; }
            set { _ThirdpartDPhone = value; }
        }
        private string _ThirdpartDCountryCode = "";
        /// <summary>
        /// thirdpartD方 CountryCode
        /// </summary>
        public string ThirdpartDCountryCode
        {
            get { return _ThirdpartDCountryCode; }
            set { _ThirdpartDCountryCode = value; }
        }
        private string _ThirdpartDStateProvinceCode = "";
        /// <summary>
        /// thirdpartD方 StateProvinceCode
        /// </summary>
        public string ThirdpartDStateProvinceCode
        {
            get { return _ThirdpartDStateProvinceCode; }
            set { _ThirdpartDStateProvinceCode = value; }
        }
        private string _ThirdpartDCity = "";
        /// <summary>
        /// thirdpartD方 City
        /// </summary>
        public string ThirdpartDCity
        {
            get { return _ThirdpartDCity; }
            set { _ThirdpartDCity = value; }
        }
        private string _ThirdpartDPostalCode = "";
        /// <summary>
        /// thirdpartD方 PostalCode
        /// </summary>
        public string ThirdpartDPostalCode
        {
            get { return _ThirdpartDPostalCode; }
            set { _ThirdpartDPostalCode = value; }
        }
        /// <summary>
        /// This is a string that defaults to "EPL". UpsLabelPrintModel also has a LabelType, but
        /// that one is an int, so the two cannot be assigned to each other directly.
        /// </summary>
        public string LabelType { get; set; } = "EPL";
        /// <summary>
        /// The goods description defaults to "" and is separate from the Description on each
        /// invoice line.
        /// </summary>
        private string shipmentDescription = "";
        /// <summary>
        /// 货物描述
        /// </summary>
        public string ShipmentDescription
        {
            get { return shipmentDescription; }
            set { shipmentDescription = value; }
        }
        /// <summary>
        /// The box count defaults to 0. No other field here is derived from it: PackageWeigh is not
        /// divided or multiplied by it.
        /// </summary>
        private int packageNum = 0;
        /// <summary>
        /// 箱子数
        /// </summary>
        public int PackageNum
        {
            get { return packageNum; }
            set { packageNum = value; }
        }
        /// <summary>
        /// The weight is stored as entered and defaults to 0. Changing UnitOfMeasurement does not
        /// convert it: switching "KGS" to "LBS" leaves a stored 10 as 10.
        /// </summary>
        private decimal packageWeigh = 0;
        /// <summary>
        /// 包装重量
        /// </summary>
        public decimal PackageWeigh
        {
            get { return packageWeigh; }
            set { packageWeigh = value; }
        }

        /// <summary>
        /// This defaults to "KGS". It is independent of UpsInvoiceDetailModel.UnitOfMeasurement,
        /// which starts as null.
        /// </summary>
        private string _UnitOfMeasurement = "KGS";
        /// <summary>
        /// 计量单位
        /// </summary>
        public string UnitOfMeasurement
        {
            get { return _UnitOfMeasurement; }
            set { _UnitOfMeasurement = value; }
        }
        /// <summary>
        /// References come as two fixed type-and-number pairs (01 and 02), all defaulting to "". A
        /// third reference has no slot in this model.
        /// </summary>
        private string referenceType01 = "";
        /// <summary>
        /// 参考类型1
        /// </summary>
        public string ReferenceType01
        {
            get { return referenceType01; }
            set { referenceType01 = value; }
        }
        /// <summary>
        /// This reference number is also carried by UpsPaperlessRequest.ReferenceNumber01. The two
        /// are separate properties, so any copying between them happens outside this class.
        /// </summary>
        private string referenceNumber01 = "";
        /// <summary>
        /// 参考号码1
        /// </summary>
        public string ReferenceNumber01
        {
            get { return referenceNumber01; }
            set { referenceNumber01 = value; }
        }
        private string referenceType02 = "";
        /// <summary>
        /// 参考类型2
        /// </summary>
        public string ReferenceType02
        {
            get { return referenceType02; }
            set { referenceType02 = value; }
        }
        private string referenceNumber02 = "";
        /// <summary>
        /// 参考号码2
        /// </summary>
        public string ReferenceNumber02
        {
            get { return referenceNumber02; }
            set { referenceNumber02 = value; }
        }
        /// <summary>
        /// This defaults to false. It is a standalone flag: nothing here ties it to whether an
        /// UpsInvoiceModel exists for the shipment.
        /// </summary>
        private bool isInvoice = false;
        /// <summary>
        /// 包含发票
        /// </summary>
        public bool IsInvoice
        {
            get { return isInvoice; }
            set { isInvoice = value; }
        }
        /// <summary>
        /// This identifier defaults to "". Invoices, invoice lines, labels, paperless requests and
        /// submit logs also have an IdentificationNumber, but none of these classes enforces that
        /// the values match.
        /// </summary>
        private string _IdentificationNumber = "";
        /// <summary>
        /// 识别号码
        /// </summary>
        public string IdentificationNumber
        {
            get { return _IdentificationNumber; }
            set { _IdentificationNumber = value; }
        }
        /// <summary>
        /// 批量识别号
        /// </summary>
        private string _batchInsertIden = "";
        /// <summary>
        /// The batch identifier defaults to "". It is kept apart from IdentificationNumber, and
        /// neither value is derived from the other.
        /// </summary>
        public string BatchInsertIden
        {
            get { return _batchInsertIden; }
            set { _batchInsertIden = value; }
        }
        /// <summary>
        /// This is a single string that defaults to "", even though the name is plural. Any
        /// splitting into separate numbers happens outside this class.
        /// </summary>
        private string _TrackingNumbers = "";
        /// <summary>
        /// UPS返回运单号
        /// </summary>
        public string TrackingNumbers
        {
            get { return _TrackingNumbers; }
            set { _TrackingNumbers = value; }
        }
        /// <summary>
        /// ShipmentID is an auto-property with no initializer, so it is null until assigned.
        /// </summary>
        public string ShipmentID { get; set; }
        /// <summary>
        /// The IP and MAC fields have no initializers and are null by default. They hold whatever
        /// text the caller sets.
        /// </summary>
        private string _LocalIP;
        /// <summary>
        /// IP
        /// </summary>
        public string LocalIP
        {
            get { return _LocalIP; }
            set { _LocalIP = value; }
        }
        private string _LocalMAC;
        /// <summary>
        /// MAC
        /// </summary>
        public string LocalMAC
        {
            get { return _LocalMAC; }
            set { _LocalMAC = value; }
        }
        /// <summary>
        /// This defaults to "". It is a single string, and nothing here checks it against
        /// UpsGoodsTypeModel entries.
        /// </summary>
        private string _GoodsTypes = "";
        /// <summary>
        /// Goods类型1
        /// </summary>
        public string GoodsTypes
        {
            get { return _GoodsTypes; }
            set { _GoodsTypes = value; }
        }
        /// <summary>
        /// The declared value is set directly, not summed from invoice lines. Two lines valued 50
        /// each leave this at 0 until a caller sets it to 100.
        /// </summary>
        private decimal _declarevalue;
        /// <summary>
        /// 申报价值
        /// </summary>
        public decimal Declarevalue
        {
            get { return _declarevalue; }
            set { _declarevalue = value; }
        }
        /// <summary>
        /// These boolean flags all default to false and are independent. For example, setting
        /// IsTest changes nothing else on the object.
        /// </summary>
        public bool IsEDI { get; set; }
        public bool IsTest { get; set; }
        public bool IsVerification { get; set; }
        public bool IsResidential { get; set; }
        /// <summary>
        /// The dimensional weight defaults to 0 and is not computed from PackageWeigh or
        /// PackageNum.
        /// </summary>
        public decimal DimWeight { get; set; }
        public string FreightClass { get; set; }
        public bool IsFreight { get; set; }
        /// <summary>
        /// IsLTL and LTLServiceCode are not linked. The code is null by default, so a shipment with
        /// IsLTL true can still have no service code.
        /// </summary>
        public bool IsLTL { get; set; }
        public string LTLServiceCode { get; set; }
        /// <summary>
        /// 运输公开运费
        /// </summary>
        public decimal TransportationCharges { get; set; }
        /// <summary>
        /// 服务选项公开运费
        /// </summary>
        public decimal ServiceOptionsCharges { get; set; }
        /// <summary>
        /// 合计运费
        /// </summary>
        public decimal TotalCharges { get; set; }
        /// <summary>
        /// 协商费率费用
        /// </summary>
        public decimal NegotiatedRateCharges { get; set; }
        /// <summary>
        /// 毛费用
        /// </summary>
        public decimal GrossCharge { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 折扣百分比
        /// </summary>
        public decimal DiscountPercentage { get; set; }
        /// <summary>
        /// 净费用
        /// </summary>
        public decimal NetCharge { get; set; }
        /// <summary>
        /// 运费单位
        /// </summary>
        public string CurrencyCode { get; set; }
        /// <summary>
        /// 特殊情况字段
        /// </summary>
        public bool SpecialException { get; set; }
        /// <summary>
        /// DeliveryConfirm
        /// </summary>
        public string DeliveryConfirm { get; set; }
        /// <summary>
        /// FilePath, like CurrencyCode and DeliveryConfirm above it, is null by default. The charge
        /// amounts above default to 0 and are never derived from one another. With
        /// TransportationCharges 30 and ServiceOptionsCharges 5, TotalCharges stays at its own
        /// value, not 35. Likewise, NetCharge is not recalculated as GrossCharge minus
        /// DiscountAmount.
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// This defaults to false and is set separately from IsResidential.
        /// </summary>
        public bool is_remote_area { get; set; }
    }
}
