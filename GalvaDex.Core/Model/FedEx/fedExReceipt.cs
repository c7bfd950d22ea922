/*
 * Receipt row whose fields largely match FedExReceiptModel by name. The differences are that
 * deldate is a non-nullable DateTime, stIsResidential is a string, and isTest and batchInsertIden
 * use lowercase names. Fields such as dg_content_id, tFreightValue, IsVerification and the
 * instruction and declaration texts are absent. No property has an initializer, so every string
 * starts as null.
 */
using System;

namespace GalvaDex.Model.FedEx
{
    public class fedExReceipt
    {
        public int id { get; set; }

        public DateTime AddDate { get; set; }

        /// <summary>
        /// An unset deldate reads DateTime.MinValue, not null, so mapping from a nullable DelDate
        /// needs a value chosen for the empty case.
        /// </summary>
        public DateTime deldate { get; set; }
        public int userID { get; set; }
        public string AccountNumber { get; set; }

        public string TrackingNumber { get; set; }
        public decimal tWeight { get; set; }
        public string tWeightUnits { get; set; }
        public decimal discountweight { get; set; }
        public int PackageCount { get; set; }
        public decimal tCustomsValue { get; set; }
        public string Currency { get; set; }
        public string sPersonName { get; set; }
        public string sCompanyName { get; set; }
        public string sPhoneNumber { get; set; }
        public string sStreetLine1 { get; set; }
        public string sStreetLine2 { get; set; }
        public string sCity { get; set; }
        public string sStateOrProvinceCode { get; set; }
        public string sPostalCode { get; set; }
        public string sCountryCode { get; set; }

        public string rPersonName { get; set; }
        public string rCompanyName { get; set; }
        public string rPhoneNumber { get; set; }
        public string rStreetLine1 { get; set; }
        public string rStreetLine2 { get; set; }
        public string rCity { get; set; }
        public string rStateOrProvinceCode { get; set; }
        public string rCountryCode { get; set; }
        public string rPostalCode { get; set; }
        public bool IsResidential { get; set; }

        public string TinNumber { get; set; }

        public string stPersonName { get; set; }
        public string stCompanyName { get; set; }
        public string stPhoneNumber { get; set; }
        public string stStreetLine1 { get; set; }
        public string stStreetLine2 { get; set; }
        public string stCity { get; set; }
        public string stStateOrProvinceCode { get; set; }
        public string stPostalCode { get; set; }
        public string stCountryCode { get; set; }
        /// <summary>
        /// Stored as text, so a bool converted with ToString lands here as True or False.
        /// </summary>
        public string stIsResidential { get; set; }
        public string stTinNumber { get; set; }

        public string PaymentType { get; set; }

        public string PaymentAccountNumber { get; set; }
        public string DutiesPayment { get; set; }
        public string DutiesPaymentAccountNumber { get; set; }
        public string Purpose { get; set; }
        public string ServiceType { get; set; }

        public string PackagingType { get; set; }

        public string ReferencesType01 { get; set; }
        public string References01 { get; set; }
        public string ReferencesType02 { get; set; }
        public string References02 { get; set; }
        public int ShipmentState { get; set; }
        public string LocalIP { get; set; }
        public string LocalMAC { get; set; }
        public bool isTest { get; set; }
        /// <summary>
        /// No default timestamp here, unlike BatchInsertIden in FedExReceiptModel, so it stays null
        /// until set.
        /// </summary>
        public string batchInsertIden { get; set; }
    }
}
