/*
 * Holds one row of shipment data: ship-to name, contact, address and tax id, a description,
 * package count and weight, invoice and purchase numbers, export and charge fields for an invoice,
 * and a list of UPSProduct items. Every member is a property over a backing field with no
 * validation or cross-field logic, so a value set is returned unchanged. Text fields start as
 * empty strings, numbers at zero and the flag at false. Three invoice strings have non-empty
 * defaults, and UPSProducts alone starts null.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.UPS
{
    public class BatchImportTemplate
    {
        /// <summary>
        /// Starts as "" so a freshly built template reads as empty text, not null; the setter does
        /// not stop null from being assigned later.
        /// </summary>
        string shipToName = "";

        public string ShipToName
        {
            get { return shipToName; }
            set { shipToName = value; }
        }

        string shipToAttentionName = "";

        public string ShipToAttentionName
        {
            get { return shipToAttentionName; }
            set { shipToAttentionName = value; }
        }

        string shipToAddressLine1 = "";

        public string ShipToAddressLine1
        {
            get { return shipToAddressLine1; }
            set { shipToAddressLine1 = value; }
        }

        string shipToAddressLine2 = "";

        public string ShipToAddressLine2
        {
            get { return shipToAddressLine2; }
            set { shipToAddressLine2 = value; }
        }

        string shipToAddressLine3 = "";

        public string ShipToAddressLine3
        {
            get { return shipToAddressLine3; }
            set { shipToAddressLine3 = value; }
        }

        string shipToPhone = "";

        public string ShipToPhone
        {
            get { return shipToPhone; }
            set { shipToPhone = value; }
        }

        string shipToCountryCode = "";

        public string ShipToCountryCode
        {
            get { return shipToCountryCode; }
            set { shipToCountryCode = value; }
        }

        string shipToStateProvinceCode = "";

        public string ShipToStateProvinceCode
        {
            get { return shipToStateProvinceCode; }
            set { shipToStateProvinceCode = value; }
        }

        string shipToCity = "";

        public string ShipToCity
        {
            get { return shipToCity; }
            set { shipToCity = value; }
        }

        string shipToPostalCode = "";

        public string ShipToPostalCode
        {
            get { return shipToPostalCode; }
            set { shipToPostalCode = value; }
        }

        string shipToTaxId = "";

        public string ShipToTaxId
        {
            get { return shipToTaxId; }
            set { shipToTaxId = value; }
        }

        string shipmentDescription = "";

        public string ShipmentDescription
        {
            get { return shipmentDescription; }
            set { shipmentDescription = value; }
        }

        /// <summary>
        /// Zero until set; the setter stores any int unchanged, zero or negative included.
        /// </summary>
        int packageNum = 0;

        public int PackageNum
        {
            get { return packageNum; }
            set { packageNum = value; }
        }

        /// <summary>
        /// Decimal weight with no unit carried here; it starts at 0 and is stored exactly as given.
        /// </summary>
        decimal packageWeigh = 0;

        public decimal PackageWeigh
        {
            get { return packageWeigh; }
            set { packageWeigh = value; }
        }

        string invoiceNo = "";

        public string InvoiceNo
        {
            get { return invoiceNo; }
            set { invoiceNo = value; }
        }

        string purchaseNo = "";

        public string PurchaseNo
        {
            get { return purchaseNo; }
            set { purchaseNo = value; }
        }

        /// <summary>
        /// False by default; nothing in this class ties it to the invoice fields below, which keep
        /// their defaults whether or not it is set.
        /// </summary>
        bool isInvoice = false;

        public bool IsInvoice
        {
            get { return isInvoice; }
            set { isInvoice = value; }
        }


        /// <summary>
        /// Defaults to "SALE" rather than empty, so a template where no reason is set still carries
        /// this value.
        /// </summary>
        string _ReasonForExport = "SALE";

        public string ReasonForExport
        {
            get { return _ReasonForExport; }
            set { _ReasonForExport = value; }
        }

        /// <summary>
        /// Defaults to "USD"; the code is kept as a plain string with no format check.
        /// </summary>
        string _CurrencyCode = "USD";

        public string CurrencyCode
        {
            get { return _CurrencyCode; }
            set { _CurrencyCode = value; }
        }

        /// <summary>
        /// Defaults to the literal "unknown", unlike the other text fields, which start empty.
        /// </summary>
        string _TermsOfShipment = "unknown";

        public string TermsOfShipment
        {
            get { return _TermsOfShipment; }
            set { _TermsOfShipment = value; }
        }

        string _DeclarationStatement = "";

        public string DeclarationStatement
        {
            get { return _DeclarationStatement; }
            set { _DeclarationStatement = value; }
        }

        /// <summary>
        /// Discount and the charge amounts below all start at zero and accept any decimal,
        /// negatives included, without checks.
        /// </summary>
        decimal _Discount = 0;

        public decimal Discount
        {
            get { return _Discount; }
            set { _Discount = value; }
        }

        decimal _FreightCharges = 0;

        public decimal FreightCharges
        {
            get { return _FreightCharges; }
            set { _FreightCharges = value; }
        }

        decimal _InsuranceCharges = 0;

        public decimal InsuranceCharges
        {
            get { return _InsuranceCharges; }
            set { _InsuranceCharges = value; }
        }

        decimal _OtherChargesValue = 0;

        public decimal OtherChargesValue
        {
            get { return _OtherChargesValue; }
            set { _OtherChargesValue = value; }
        }

        string _OtherChargesDescription = "";

        public string OtherChargesDescription
        {
            get { return _OtherChargesDescription; }
            set { _OtherChargesDescription = value; }
        }

        /// <summary>
        /// Auto-property with no initializer, so it is null until assigned; callers must set it
        /// before adding products or iterating over it.
        /// </summary>
        public List<UPSProduct> UPSProducts { get; set; }
    }
}
