/*
 * Flat, mostly string-typed record of one shipment for a report: identifiers, service and package,
 * who pays transport and duties, weight and count, references, receiver (To) and sender (From)
 * addresses, barcode bytes and nine generic data columns. Values that look numeric or date-like,
 * such as PackageWeight, PackageNum, TotalWeight and CreaDate, are stored as text, so any
 * formatting must happen before they are assigned.
 */
namespace GalvaDex.Model.UPS.UpsDBReport
{
    public class ReportMain
    {
        public string IdentificationNumber { get; set; }
        public string AccountNumber { get; set; }
        public string Service { get; set; }
        public string ServiceCode { get; set; }
        public string PackageType { get; set; }
        public string TransportationType { get; set; }
        /// <summary>
        /// Transport and duties each carry their own account number, company name and country code,
        /// separate from AccountNumber.
        /// </summary>
        public string TransportAccountNumber { get; set; }
        public string TransportAccountCompanyName { get; set; }
        public string TransportAccountCountryCode { get; set; }
        public string DutiesType { get; set; }
        public string DutiesAccountNumber { get; set; }
        public string DutiesAccountCompanyName { get; set; }
        public string DutiesAccountCountryCode { get; set; }
        public string PackageWeight { get; set; }
        public string PackageNum { get; set; }
        public string Description { get; set; }
        public string ReferenceNumber01 { get; set; }
        public string ReferenceNumber02 { get; set; }
        public string CreaDate { get; set; }

        /// <summary>
        /// The receiver block carries both ToCountryCode and ToCountryName, so neither is derived
        /// from the other here.
        /// </summary>
        public string ToName { get; set; }
        public string ToAttentionName { get; set; }
        public string ToPhone { get; set; }
        public string ToAddressLine1 { get; set; }
        public string ToAddressLine2 { get; set; }
        public string ToAddressLine3 { get; set; }
        public string ToCountryCode { get; set; }
        public string ToCountryName { get; set; }
        public string ToStateProvinceCode { get; set; }
        public string ToCity { get; set; }
        public string ToPostalCode { get; set; }

        /// <summary>
        /// Sender fields mirror the To block, with FromCountryName listed before FromCountryCode.
        /// </summary>
        public string FromName { get; set; }
        public string FromAttentionName { get; set; }
        public string FromPhone { get; set; }
        public string FromAddressLine1 { get; set; }
        public string FromAddressLine2 { get; set; }
        public string FromAddressLine3 { get; set; }
        public string FromCountryName { get; set; }
        public string FromCountryCode { get; set; }
        public string FromStateProvinceCode { get; set; }
        public string FromCity { get; set; }
        public string FromPostalCode { get; set; }

        public string TotalWeight { get; set; }

        /// <summary>
        /// Barcode content is held as raw bytes, not text, unlike the other non-flag fields.
        /// </summary>
        public byte[] Barcode { get; set; }

        /// <summary>
        /// Nine generic columns with no fixed meaning in this class; their content depends entirely
        /// on whoever fills the record.
        /// </summary>
        public string DataColumn1 { get; set; }
        public string DataColumn2 { get; set; }
        public string DataColumn3 { get; set; }
        public string DataColumn4 { get; set; }
        public string DataColumn5 { get; set; }
        public string DataColumn6 { get; set; }
        public string DataColumn7 { get; set; }
        public string DataColumn8 { get; set; }
        public string DataColumn9 { get; set; }
        //物流单号
        public string ShipmentID { get; set; }
        public string ToTaxid { get; set; }
        /// <summary>
        /// 付款公司简称
        /// </summary>
        public string ServiceM { get; set; }
        /// <summary>
        /// IsInvoice, IsEDI and SpecialException default to false when unset, while InvoiceM is
        /// free text.
        /// </summary>
        public bool IsInvoice { get; set; }
        public bool IsEDI { get; set; }
        public string InvoiceM { get; set; }
        public bool SpecialException { get; set; }
    }
}
