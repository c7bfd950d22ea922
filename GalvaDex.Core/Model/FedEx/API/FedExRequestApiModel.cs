/*
 * Holds one FedEx shipment request as plain get/set properties over private fields: credentials,
 * sender and receiver addresses, service and packaging type, package totals, payment and duties
 * parties, reference pairs, commodities and label options. There is no validation or logic; each
 * property stores what it is given, and unset values keep their initializer defaults. Many strings
 * start as empty text, but AccountNumber, sCompanyName, sStreetLine1, sCountryCode, sCity,
 * rCompanyName, rPersonName, rCountryCode, ServiceType, PackagingType, Commoditys, LocalMac and
 * LocalIP start null, so readers must handle both.
 */
using GalvaDex.Model.Garmerex;

namespace GalvaDex.Model.FedEx.API
{
    /// <summary>
    /// 请求返回实体
    /// </summary>
    public class FedExRequestApiModel
    {
        #region 认证相关 {UserName，PassWord，UserKey，AccountNumber transactionId}
        /// <summary>
        /// The credential strings start as empty text, but AccountNumber below has no initializer
        /// and starts null.
        /// </summary>
        private string userName = "";
        public string UserName { get { return userName; } set { userName = value; } }
        private string _PassWord = "";
        public string PassWord { get { return _PassWord; } set { _PassWord = value; } }
        private string _UserKey = "";
        public string UserKey { get { return _UserKey; } set { _UserKey = value; } }
        private string _AccountNumber;
        public string AccountNumber { get { return _AccountNumber; } set { _AccountNumber = value; } }

        #endregion 认证相关 {UserName，PassWord，UserKey，AccountNumber transactionId}

        #region 寄件公司 {sCompanyName，sPersonName，sPhoneNumber，sstreetline1，sStreetLine2 ,sStateOrProvinceCode，sCity，sCountryCode，sPostalCode}

        private string _scompanyname;
        public string sCompanyName { get { return _scompanyname; } set { _scompanyname = value; } }

        private string _spersonname = "";
        public string sPersonName { get { return _spersonname; } set { _spersonname = value; } }
        private string _sphonenumber = "";
        public string sPhoneNumber { get { return _sphonenumber; } set { _sphonenumber = value; } }

        private string _sstreetline1;
        public string sStreetLine1 { get { return _sstreetline1; } set { _sstreetline1 = value; } }

        private string _sstreetline2 = "";
        public string sStreetLine2 { get { return _sstreetline2; } set { _sstreetline2 = value; } }

        private string _scountrycode;
        public string sCountryCode { get { return _scountrycode; } set { _scountrycode = value; } }

        private string _sstateorprovincecode = "";
        public string sStateOrProvinceCode { get { return _sstateorprovincecode; } set { _sstateorprovincecode = value; } }

        private string _scity;
        public string sCity { get { return _scity; } set { _scity = value; } }

        private string _spostalcode = "";
        public string sPostalCode { get { return _spostalcode; } set { _spostalcode = value; } }

        #endregion 寄件公司

        #region 收件公司 {rCompanyName，rPersonName，rPhoneNumber，rstreetline1，rStreetLine2 ,rStateOrProvinceCode，rCity，rCountryCode，rPostalCode，bIsResidential}

        /// <summary>
        /// In the receiver block, company name, person name and country code start null; the other
        /// receiver strings start empty.
        /// </summary>
        private string _rcompanyname;
        public string rCompanyName { get { return _rcompanyname; } set { _rcompanyname = value; } }

        private string _rpersonname;
        public string rPersonName { get { return _rpersonname; } set { _rpersonname = value; } }
        private string _rphonenumber = "";
        public string rPhoneNumber { get { return _rphonenumber; } set { _rphonenumber = value; } }

        private string _rstreetline1 = "";
        public string rStreetLine1 { get { return _rstreetline1; } set { _rstreetline1 = value; } }

        private string _rstreetline2 = "";
        public string rStreetLine2 { get { return _rstreetline2; } set { _rstreetline2 = value; } }

        private string _rcountrycode;
        public string rCountryCode { get { return _rcountrycode; } set { _rcountrycode = value; } }

        private string _rstateorprovincecode = "";
        public string rStateOrProvinceCode { get { return _rstateorprovincecode; } set { _rstateorprovincecode = value; } }

        private string _rcity = "";
        public string rCity { get { return _rcity; } set { _rcity = value; } }

        private string _rpostalcode = "";
        public string rPostalCode { get { return _rpostalcode; } set { _rpostalcode = value; } }

        /// <summary>
        /// Reads false unless a caller sets it.
        /// </summary>
        private bool _isResidential = false;
        /// <summary>
        /// 是否是住宅区 true是 false 不是
        /// </summary>
        public bool IsResidential { get { return _isResidential; } set { _isResidential = value; } }
        /// <summary>
        /// Empty text unless assigned.
        /// </summary>
        private string _TinNumber = "";
        public string TinNumber { get { return _TinNumber; } set { _TinNumber = value; } }

        #endregion 收件公司 {rCompanyName，rPersonName，rPhoneNumber，rstreetline1，rStreetLine2 ,rStateOrProvinceCode，rCity，rCountryCode，rPostalCode，bIsResidential}

        #region 根据服务类型查询的包裹类型

        /// <summary>
        /// 平邮服务类型
        /// </summary>
        private string _servicetype;
        /// <summary>
        /// These have no default, so ServiceType and PackagingType are null until a caller sets
        /// them.
        /// </summary>
        public string ServiceType { get { return _servicetype; } set { _servicetype = value; } }

        /// <summary>
        /// 包裹类型
        /// </summary>
        private string _packagingtype;
        public string PackagingType { get { return _packagingtype; } set { _packagingtype = value; } }

        #endregion 根据服务类型查询的包裹类型

        #region 包裹信息 {PackageCount，tWeight，tWeightUnits，tCustomsValue}

        /// <summary>
        /// Package count, weight and customs value start at zero and are stored as given, with no
        /// range checks.
        /// </summary>
        private int _packagecount;
        public int PackageCount { get { return _packagecount; } set { _packagecount = value; } }

        private decimal _tweight;
        public decimal tWeight { get { return _tweight; } set { _tweight = value; } }
        /// <summary>
        /// Defaults to "KG"; tWeight carries no unit of its own, so the two belong together.
        /// </summary>
        private string _tweightunits = "KG";
        public string tWeightUnits { get { return _tweightunits; } set { _tweightunits = value; } }
        private decimal _tCustomsvalue;
        public decimal tCustomsValue { get { return _tCustomsvalue; } set { _tCustomsvalue = value; } }

        /// <summary>
        /// Uses expression-bodied accessors but behaves like the other properties: it starts at 0
        /// and is stored unchanged.
        /// </summary>
        private decimal _tFreightValue;

        public decimal tFreightValue { get => _tFreightValue; set => _tFreightValue = value; }

        #endregion 包裹信息 {PackageCount，tWeight，tWeightUnits，tCustomsValue}

        #region 付款方式 {Currency PaymentType PaymentAccountNumber DutiesPayment DutiesPaymentAccountNumber Purpose}

        /// <summary>
        /// A free string defaulting to "USD"; it is not checked against enum_currency.ALL().
        /// </summary>
        private string _currency = "USD";
        public string Currency { get { return _currency; } set { _currency = value; } }
        /// <summary>
        /// The freight payer defaults to the literal 发件人 and the duties payer below to 收件人; both
        /// are free text, and their account numbers default to empty.
        /// </summary>
        private string _paymenttype = "发件人";
        /// <summary>
        /// 付款方式
        /// </summary>
        public string PaymentType { get { return _paymenttype; } set { _paymenttype = value; } }
        private string _paymentAccountNumber = "";
        public string PaymentAccountNumber { get { return _paymentAccountNumber; } set { _paymentAccountNumber = value; } }
        private string _dutiespayment = "收件人";
        public string DutiesPayment { get { return _dutiespayment; } set { _dutiespayment = value; } }
        private string _dutiesPaymentAccountNumber = "";
        public string DutiesPaymentAccountNumber { get { return _dutiesPaymentAccountNumber; } set { _dutiesPaymentAccountNumber = value; } }
        private string _Purpose = "";
        public string Purpose { get { return _Purpose; } set { _Purpose = value; } }

        #endregion 付款方式 {Currency PaymentType PaymentAccountNumber DutiesPayment DutiesPaymentAccountNumber Purpose}

        #region 集包号 多个订单用批次号生成
        /// <summary>
        /// Two reference type/value pairs, all empty by default; each type is stored apart from its
        /// value, so setting one leaves the other unchanged.
        /// </summary>
        private string referencesType01 = "";
        public string ReferencesType01 { get { return referencesType01; } set { referencesType01 = value; } }
        private string _references01 = "";
        public string References01 { get { return _references01; } set { _references01 = value; } }
        private string referencesType02 = "";
        public string ReferencesType02 { get { return referencesType02; } set { referencesType02 = value; } }
        private string _references02 = "";
        public string References02 { get { return _references02; } set { _references02 = value; } }
        /// <summary>
        /// 特殊指令Special Service:DANGEROUS_GOODS_ON_CARGO_AIRCRAFT,NO_DANGEROUS_GOODS_PLACARD或DRY_ICE
        /// </summary>
        private string _SpecialInstructions = "";
        /// <summary>
        /// This and DeclarationStatement default to empty text; Statement.DeclarationStatement from
        /// enum_claration_statement is a separate value and is not copied here.
        /// </summary>
        public string SpecialInstructions { get { return _SpecialInstructions; } set { _SpecialInstructions = value; } }
        /// <summary>
        /// 装箱声明Eligibility For Packing BSA Ineligible放射性物品 Eligibility For Packing QTY Authorized Limited Quantities
        /// </summary>
        private string _DeclarationStatement = "";
        public string DeclarationStatement { get { return _DeclarationStatement; } set { _DeclarationStatement = value; } }
        #endregion 集包号

        #region 商品信息 {Commoditys}
        /// <summary>
        /// Commodity lines as a FedExCommodityApiModel array with no initializer, so it is null
        /// until set and must be checked before iterating.
        /// </summary>
        private FedExCommodityApiModel[] _Commoditys;
        public FedExCommodityApiModel[] Commoditys { get { return _Commoditys; } set { _Commoditys = value; } }
        #endregion 商品信息 {Commoditys}


        #region 标签信息
        /// <summary>
        /// Defaults to lower-case "png", unlike the upper-case enum_file_type keys and the "PDF"
        /// default in FedExRequestModel.
        /// </summary>
        private string _labelType = "png";
        public string LabelType { get { return _labelType; } set { _labelType = value; } }
        /// <summary>
        /// Defaults to false here, while FedExRequestModel.IsReturnInvoice defaults to true.
        /// </summary>
        private bool isReturnInvoice;
        public bool IsReturnInvoice { get => isReturnInvoice; set => isReturnInvoice = value; }
        /// <summary>
        /// Local MAC and IP are plain auto-properties that stay null unless assigned.
        /// </summary>
        public string LocalMac { get; set; }
        public string LocalIP { get; set; }
        #endregion 标签信息
    }
}
