/*
 * Holds the values for one printed label: user and identification number, reference, tracking
 * image, one set of address fields, account, package count and weight, declared amount and
 * shipment description. Every member is a plain get/set with no validation or conversion. The
 * address, account and description strings start as empty strings, so they read "" when never
 * assigned. User name, identification number, reference, image, country name, package count and
 * weight have no initializer and read null instead.
 */
namespace GalvaDex.Model.UPS.UPSLabelPrint
{
    public class LabelType10_10_Model
    {
        /// <summary>
        /// Has no initializer, so UserName reads null until set, unlike the address fields below.
        /// </summary>
        string _username;

        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }
        string _identificationnumber;
        public string IdentificationNumber
        {
            get { return _identificationnumber; }
            set { _identificationnumber = value; }
        }
        public string ReferenceNumber01 { get; set; }
        public string TrackingNoImage { get; set; }
        /// <summary>
        /// Initialized to empty so Name is not null unless a caller assigns null; the address,
        /// phone, country, state, city, postal code and account fields that follow share this
        /// default.
        /// </summary>
        string _Name = "";
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        string _AttentionName = "";
        public string AttentionName
        {
            get { return _AttentionName; }
            set { _AttentionName = value; }
        }
        string _AddressLine1 = "";
        public string AddressLine1
        {
            get { return _AddressLine1; }
            set { _AddressLine1 = value; }
        }
        string _AddressLine2 = "";
        public string AddressLine2
        {
            get { return _AddressLine2; }
            set { _AddressLine2 = value; }
        }
        string _AddressLine3 = "";
        public string AddressLine3
        {
            get { return _AddressLine3; }
            set { _AddressLine3 = value; }
        }
        string _Phone = "";
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }
        string _CountryCode = "";
        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }
        /// <summary>
        /// Auto-property with no default, so when both are unset CountryName reads null while
        /// CountryCode reads empty.
        /// </summary>
        public string CountryName
        {
            get;
            set;
        }
        string _StateProvinceCode = "";
        public string StateProvinceCode
        {
            get { return _StateProvinceCode; }
            set { _StateProvinceCode = value; }
        }
        string _City = "";
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }
        string _PostalCode = "";
        public string PostalCode
        {
            get { return _PostalCode; }
            set { _PostalCode = value; }
        }
        string _accountNumber = "";

        public string AccountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }
        /// <summary>
        /// Package count is held as text, not a number, and is null until assigned.
        /// </summary>
        public string packageNum { get; set; }

        /// <summary>
        /// Weight is also stored as a string; no parsing or unit conversion happens here.
        /// </summary>
        public string PackageWeight { get; set; }

        /// <summary>
        /// 用于3110单位的申报金额，一般单位即金额
        /// </summary>
        public decimal Declaration { get; set; }

        /// <summary>
        /// Lower-case backing field that also starts empty, following the same default as the
        /// address fields.
        /// </summary>
        string shipmentDescription = "";
        public string ShipmentDescription
        {
            get { return shipmentDescription; }
            set { shipmentDescription = value; }
        }
    }

}
