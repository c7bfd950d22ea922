/*
 * Holds an invoice header, a few charge amounts and its detail lines. The defaults are
 * CurrencyCode "USD", TermsOfShipment "unknown" and zero for every charge. No totals are derived:
 * neither the line values nor the charges are summed anywhere in this class. The
 * System.Collections.Generic import is needed only for the List that holds the detail lines.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// UpsInvoice
    /// 对应表：UpsInvoice 
    /// </summary>
    public class UpsInvoiceModel
    {
        private int _id;
        private string _IdentificationNumber = "";
        /// <summary>
        /// A new invoice reports "USD" until this is overwritten. This default is independent of
        /// the detail lines' CurrencyCode, which starts as "", so header and lines can disagree.
        /// </summary>
        private string _currencyCode = "USD";
        private string _declarationStatement = "";
        /// <summary>
        /// This starts as the non-empty "unknown" rather than "". A check for an empty string
        /// therefore won't see an unset value as missing.
        /// </summary>
        private string _termsOfShipment = "unknown";
        private string _reasonForExport = "";
        /// <summary>
        /// The four charge amounts default to 0 and are kept as entered. For example, freight 20
        /// and discount 5 are not netted to 15 anywhere here.
        /// </summary>
        private decimal _discountCharges;
        private decimal _freight;
        private decimal _insurance;
        private decimal _OtherCharges;
        /// <summary>
        /// This field has no initializer, so Otherdescription is null by default, unlike the other
        /// strings in this class.
        /// </summary>
        private string _Otherdescription;

        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// IdentificationNumber
        /// </summary>
        public string IdentificationNumber
        {
            get { return _IdentificationNumber; }
            set { _IdentificationNumber = value; }
        }

        /// <summary>
        /// CurrencyCode
        /// </summary>
        public string CurrencyCode
        {
            get { return _currencyCode; }
            set { _currencyCode = value; }
        }

        /// <summary>
        /// DeclarationStatement
        /// </summary>
        public string DeclarationStatement
        {
            get { return _declarationStatement; }
            set { _declarationStatement = value; }
        }

        /// <summary>
        /// TermsOfShipment
        /// </summary>
        public string TermsOfShipment
        {
            get { return _termsOfShipment; }
            set { _termsOfShipment = value; }
        }

        /// <summary>
        /// ReasonForExport
        /// </summary>
        public string ReasonForExport
        {
            get { return _reasonForExport; }
            set { _reasonForExport = value; }
        }

        /// <summary>
        /// DiscountCharges
        /// </summary>
        public decimal DiscountCharges
        {
            get { return _discountCharges; }
            set { _discountCharges = value; }
        }

        /// <summary>
        /// Freight
        /// </summary>
        public decimal Freight
        {
            get { return _freight; }
            set { _freight = value; }
        }

        /// <summary>
        /// Insurance
        /// </summary>
        public decimal Insurance
        {
            get { return _insurance; }
            set { _insurance = value; }
        }

        /// <summary>
        /// OtherCharges
        /// </summary>
        public decimal OtherCharges
        {
            get { return _OtherCharges; }
            set { _OtherCharges = value; }
        }

        /// <summary>
        /// Otherdescription
        /// </summary>
        public string Otherdescription
        {
            get { return _Otherdescription; }
            set { _Otherdescription = value; }
        }
        /// <summary>
        /// This auto-property has no initializer, so it is null on a new instance. Calling Add on
        /// it before assigning a list throws a NullReferenceException.
        /// </summary>
        public List<UpsInvoiceDetailModel> upsInvoiceDetails
        {
            get;set;
        }
    }
}
