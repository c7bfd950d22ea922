/*
 * Plain records for a shipment draft and its parts. Ups_Pre holds the package, service, reference
 * and state fields. Ups_Pre_Address, Ups_Pre_Invoice and Ups_Pre_InvoiceDetail hold addresses,
 * invoice charges and invoice lines. They link only through integer keys: address and invoice rows
 * carry Ups_Pre_id, and detail rows carry Ups_Pre_Invoice_id, so detail rows reach the draft
 * through the invoice. Every member is an auto-property, so nothing here checks that a referenced
 * row exists.
 */
using System;

namespace GalvaDex.Model.UPSPre
{
    public class Ups_Pre
    {
        public int Ups_Pre_id { get; set; }
        public string Ups_Pre_code { get; set; }
        public int Userid { get; set; }
        public string AccountNumber { get; set; }
        public string ServiceCode { get; set; }
        public string PackageCode { get; set; }
        public int TransportationType { get; set; }
        public int DutiesType { get; set; }
        public string Description { get; set; }
        public int PackageNum { get; set; }
        /// <summary>
        /// The weight is a bare number. Its unit is held only as text in UOM, so the two must be
        /// read together.
        /// </summary>
        public decimal PackageWeight { get; set; }
        public string UOM { get; set; }
        public bool IsInvoice { get; set; }
        public bool IsSoldTo { get; set; }
        /// <summary>
        /// Nullable, so a draft can exist without a creation time. The non-nullable fields instead
        /// default to 0, false or null when unset.
        /// </summary>
        public DateTime? Creadate { get; set; }
        /// <summary>
        /// References come as type/number pairs. Nothing here keeps a number from being set without
        /// its type.
        /// </summary>
        public string ReferenceType01 { get; set; }
        public string ReferenceNumber01 { get; set; }
        public string ReferenceType02 { get; set; }
        public string ReferenceNumber02 { get; set; }
        public DateTime? Deldate { get; set; }
        public int ShipmentState { get; set; }
        public string LocalIP { get; set; }
        public string LocalMAC { get; set; }

        public string batchInsertIden { get; set; }
        public string LabelType { get; set; }
        public bool IsFreight { get; set; }
        public bool IsLTL { get; set; }
        public string LTLServiceCode { get; set; }
        public bool IsReturn { get; set; }
        public string ReturnDescription { get; set; }

    }

   
    public class Ups_Pre_Address
    {
        public int Ups_Pre_Address_id { get; set; }
        public int Ups_Pre_id { get; set; }
        /// <summary>
        /// Type is a number and TypeCn is separate text. Nothing in this class keeps the two in
        /// step.
        /// </summary>
        public int Type { get; set; }
        public string TypeCn { get; set; }
        public string Name { get; set; }
        public string AttentionName { get; set; }
        public string Phone { get; set; }
        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string CountryCode { get; set; }
        public string StateProvinceCode { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string AccountNumber { get; set; }
        public string EMailAddress { get; set; }
        public string Taxid { get; set; }
        public bool IsRemote { get; set; }
        public bool IsResidential { get; set; }
    }

    public class Ups_Pre_Invoice
    {
        public int Ups_Pre_Invoice_id { get; set; }
        public int Ups_Pre_id { get; set; }
        public string CurrencyCode { get; set; }
        public string DeclarationStatement { get; set; }
        public string TermsOfShipment { get; set; }
        public string ReasonForExport { get; set; }
        public decimal DiscountCharges { get; set; }
        public decimal Freight { get; set; }
        public decimal Insurance { get; set; }
        public decimal OtherCharges { get; set; }
        public string Otherdescription { get; set; }
    }

   
    public class Ups_Pre_InvoiceDetail
    {
        public int Ups_Pre_InvoiceDetail_id { get; set; }
        public int Ups_Pre_Invoice_id { get; set; }
        /// <summary>
        /// A plain integer. Uniqueness and order within one invoice are not enforced here.
        /// </summary>
        public int RowNumber { get; set; }
        public string Description { get; set; }
        public string PartNumber { get; set; }
        public string CommodityCode { get; set; }
        public string OriginCountryCode { get; set; }
        public int Number { get; set; }
        public string UnitOfMeasurement { get; set; }
        public decimal Value { get; set; }
        /// <summary>
        /// Set independently of the parent invoice's CurrencyCode. Nothing here requires a line's
        /// currency to match the invoice's.
        /// </summary>
        public string CurrencyCode { get; set; }
    }
}
