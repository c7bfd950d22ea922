/*
 * Flat record of one FedEx shipment receipt. It covers the account, tracking number, weights,
 * values and currency, then shipper, recipient and st-prefixed address blocks. It also holds
 * payment and duties settings, references, state, local IP and MAC strings, and test and
 * verification flags. FedExShipmentModel inherits it to add commodities, packages and labels.
 * Setters store values unchanged.
 */
using System;

namespace GalvaDex.Model.FedEx
{
    public class FedExReceiptModel
    {
        public int id { get; set; }

        public DateTime AddDate { get; set; }

        /// <summary>
        /// Nullable, so it can hold no value, unlike AddDate, which falls back to DateTime.MinValue
        /// when unset.
        /// </summary>
        public DateTime? DelDate { get; set; }
        public int userID { get; set; }
        public string AccountNumber { get; set; }

        /// <summary>
        /// Initialized to empty, like most sender and recipient text below; fields without an
        /// initializer, such as AccountNumber, rPersonName, rCountryCode and the st block, start as
        /// null.
        /// </summary>
        public string TrackingNumber { get; set; } = "";
        public decimal tWeight { get; set; }
        public string tWeightUnits { get; set; }
        public decimal discountweight { get; set; }
        public int PackageCount { get; set; }
        public decimal tCustomsValue { get; set; }

        public string dg_content_id{ get; set; }
        public decimal tFreightValue { get; set; }
        public string Currency { get; set; }
        public string sCompanyName { get; set; }
        public string sStreetLine1 { get; set; }
        public string sCity { get; set; }
        public string sCountryCode { get; set; }

        //联邦专用变量
        public string sPersonName { get; set; } = "";
        public string sPhoneNumber { get; set; } = "";
        public string sStreetLine2 { get; set; } = "";
        public string sStateOrProvinceCode { get; set; } = "";
        public string sPostalCode { get; set; } = "";


        public string rPersonName { get; set; }
        public string rCompanyName { get; set; }
        public string rPhoneNumber { get; set; } = "";
        public string rStreetLine1 { get; set; } = "";
        public string rStreetLine2 { get; set; } = "";
        public string rCity { get; set; } = "";
        public string rStateOrProvinceCode { get; set; } = "";
        public string rCountryCode { get; set; }
        public string rPostalCode { get; set; } = "";
        /// <summary>
        /// IsResidential and stIsResidential are bools here, whereas fedExReceipt stores
        /// stIsResidential as a string, so copying between the two classes needs a conversion.
        /// </summary>
        public bool IsResidential { get; set; }

        public string TinNumber { get; set; } = "";

        public string stPersonName { get; set; }
        public string stCompanyName { get; set; }
        public string stPhoneNumber { get; set; }
        public string stStreetLine1 { get; set; }
        public string stStreetLine2 { get; set; }
        public string stCity { get; set; }
        public string stStateOrProvinceCode { get; set; }
        public string stPostalCode { get; set; }
        public string stCountryCode { get; set; }
        public bool stIsResidential { get; set; }
        public string stTinNumber { get; set; }

        public string PaymentType { get; set; }

        public string PaymentAccountNumber { get; set; } = "";
        public string DutiesPayment { get; set; }
        public string DutiesPaymentAccountNumber { get; set; } = "";
        public string Purpose { get; set; }
        public string ServiceType { get; set; }

        public string PackagingType { get; set; }

        public string ReferencesType01 { get; set; } = "";
        public string References01 { get; set; } = "";
        public string ReferencesType02 { get; set; } = "";
        public string References02 { get; set; } = "";
        public int ShipmentState { get; set; }
        public string LocalIP { get; set; }
        public string LocalMAC { get; set; }
        public bool IsTest { get; set; }
        public bool IsVerification { get; set; }

        //联邦新增字段
        public string SpecialInstructions { get; set; } = "";
        public string DeclarationStatement { get; set; } = "";
        /// <summary>
        /// Evaluated once per instance at construction, from local time, as a 14-digit string of
        /// year, month, day, hour, minute and second. Two receipts created within the same second
        /// therefore share the same value unless a caller overwrites it.
        /// </summary>
        public string BatchInsertIden { get; set; } =  DateTime.Now.ToString("yyyyMMddHHmmss");

    }


}
