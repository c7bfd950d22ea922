/*
 * Holds a FedEx shipment request as auto-properties with initializer defaults and no logic. Beyond
 * what FedExRequestApiModel carries, it adds a meter number, a tracking number, a third address
 * block prefixed st, a discount weight, a dangerous-goods content id, an invoice type, a day
 * offset, boolean switches and a Packages list; FedExValidateModel derives from it. Strings
 * without an initializer stay null, and the others start empty.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.FedEx.API
{
    public class  FedExRequestModel
    {
        public int Rid { get; set; }
        /// <summary>
        /// AccountNumber, MeterNumber, UserKey and UserPassworld have no initializer and start
        /// null, while UserName and PassWord further down start empty.
        /// </summary>
        public string AccountNumber { get; set; }
        public string MeterNumber { get; set; }
        public string UserKey { get; set; }
        public string UserPassworld { get; set; }
        public string sPersonName { get; set; } = "";
        public string TrackingNumber { get; set; }
        public string sCompanyName { get; set; }
        public string sPhoneNumber { get; set; } = "";
        public string sStreetLine1 { get; set; }
        public string sStreetLine2 { get; set; } = "";
        public string sCity { get; set; }
        public string sStateOrProvinceCode { get; set; } = "";
        public string sCountryCode { get; set; }

        public string sPostalCode { get; set; } = "";

        /// <summary>
        /// In the receiver block, person, company and country code start null, the other strings
        /// start empty, and IsResidential starts false.
        /// </summary>
        public string rPersonName { get; set; }
        public string rCompanyName { get; set; }
        public string rPhoneNumber { get; set; } = "";
        public string rStreetLine1 { get; set; } = "";
        public string rStreetLine2 { get; set; } = "";
        public string rCity { get; set; } = "";
        public string rStateOrProvinceCode { get; set; } = "";
        public string rCountryCode { get; set; }
        public string rPostalCode { get; set; } = "";
        public string TinNumber { get; set; } = "";

        public bool IsResidential { get; set; }


        /// <summary>
        /// A second full address block with the st prefix, shaped like the receiver block and with
        /// its own TinNumber and IsResidential; nothing in this class copies receiver values into
        /// it.
        /// </summary>
        public string stPersonName { get; set; }
        public string stCompanyName { get; set; }
        public string stPhoneNumber { get; set; } = "";
        public string stStreetLine1 { get; set; } = "";
        public string stStreetLine2 { get; set; } = "";
        public string stCity { get; set; } = "";
        public string stStateOrProvinceCode { get; set; } = "";
        public string stCountryCode { get; set; }

        public string stPostalCode { get; set; } = "";
        public string stTinNumber { get; set; } = "";

        public bool stIsResidential { get; set; }

        public decimal tWeight { get; set; }

        /// <summary>
        /// A separate decimal kept beside tWeight; nothing in this class derives one from the
        /// other.
        /// </summary>
        public decimal discountweight { get; set; }
        public string tWeightUnits { get; set; } = "KG";
        public int PackageCount { get; set; }
        public decimal tCustomsValue { get; set; }
        public string Currency { get; set; } = "USD";


        public string dg_content_id { get; set; }
        public decimal tFreightValue { get; set; }

        /// <summary>
        /// The same payer defaults as FedExRequestApiModel: 发件人 for freight and 收件人 for duties.
        /// </summary>
        public string PaymentType { get; set; } = "发件人";

        public string PaymentAccountNumber { get; set; } = "";
        public string DutiesPayment { get; set; } = "收件人";

        public string DutiesPaymentAccountNumber { get; set; } = "";
        public string Purpose { get; set; } = "";

        public string ReferencesType01 { get; set; } = "";
        public string References01 { get; set; } = "";
        public string ReferencesType02 { get; set; } = "";
        public string References02 { get; set; } = "";

        /// <summary>
        /// 单据类型（默认为形式发票）PRO_FORMA_INVOICE，COMMERCIAL_INVOICE
        /// </summary>

        public string InvoiceType { get; set; } = "PRO_FORMA_INVOICE";
        /// <summary>
        /// 特殊指令Special Service:DANGEROUS_GOODS_ON_CARGO_AIRCRAFT,NO_DANGEROUS_GOODS_PLACARD或DRY_ICE
        /// </summary>
        public string SpecialInstructions { get; set; } = "";
        /// <summary>
        /// 装箱声明Eligibility For Packing BSA Ineligible放射性物品 Eligibility For Packing QTY Authorized Limited Quantities
        /// </summary>
        public string DeclarationStatement { get; set; } = "";



        public string ServiceType { get; set; }
        public string PackagingType { get; set; }
        public int AddDays { get; set; }
        /// <summary>
        /// The element type is FedExCommodityModel, not the FedExCommodityApiModel used by
        /// FedExRequestApiModel, and the array is null until set.
        /// </summary>
        public FedExCommodityModel[] Commoditys {get;set;}
        public bool IsEtdInCountry { get; set; } 
        public string UserName { get; set; } = "";
        public string PassWord { get; set; } = "";
        public int UserID { get; set; }


        public string LocalIP { get; set; }
        public string LocalMAC { get; set; }



        /// <summary>
        /// IsTest, IsVerification, IsCreateXml and IsDefaultAccount are plain flags that default to
        /// false.
        /// </summary>
        public bool IsTest { get; set; }
        /// <summary>
        /// 是否核查
        /// </summary>
        public bool IsVerification { get; set; }
        /// <summary>
        /// 创建报文
        /// </summary>
        public bool IsCreateXml { get; set; }

        public bool IsDefaultAccount { get; set; }



        public string TermsSale { get; set; }
        public string BatchInsertIden { get; set; } = "";

        public bool HidePaymentAccount { get; set; }

        /// <summary>
        /// Defaults to "PDF", while FedExRequestApiModel defaults to "png".
        /// </summary>
        public string LabelType {get;set;} = "PDF";

        /// <summary>
        /// Unlike the other switches, IsElectronicInvoice and IsReturnInvoice default to true, so
        /// callers must clear them explicitly to turn them off.
        /// </summary>
        public bool IsElectronicInvoice { get; set; } = true;
        /// <summary>
        /// 是否回传清关文档
        /// </summary>

        public bool IsReturnInvoice { get; set; } = true;
        
        /// <summary>
        /// Has no initializer, so Packages is null until a caller assigns a list.
        /// </summary>
        public List<fedExReceiptPackage> Packages { get; set; }


        /// <summary>
        /// is_restful, client_id and client_secret are stored as given and default to false, null
        /// and null.
        /// </summary>
        public  bool is_restful{ get; set; }
        public  string client_id { get; set; }
        public string client_secret { get; set; }


    }
}
