/*
 * Describes one location within a country: its state or province, a city, a single postal code, a
 * pair of postal codes and an airport code. CountryCode, CountryName and AirportCode start null
 * while the other fields start empty, so readers of a fresh object must expect null only on those
 * three.
 */
namespace GalvaDex.Model.FedEx
{
    public class FedExCityModel
    {
        private string _CountryCode;
        private string _CountryName;

        public string CountryCode { get { return _CountryCode; } set { _CountryCode = value; } }
        public string CountryName { get { return _CountryName; } set { _CountryName = value; } }
        public string StateProvinceCode { get { return _StateProvinceCode; } set { _StateProvinceCode = value; } }
        public string StateProvinceName { get { return _StateProvinceName; } set { _StateProvinceName = value; } }
        public string City { get { return _City; } set { _City = value; } }
        public string PostalCode { get { return _PostalCode; } set { _PostalCode = value; } }
        /// <summary>
        /// PostalCode_S and PostalCode_E are a separate pair of strings beside the single
        /// PostalCode, and both start empty.
        /// </summary>
        public string PostalCode_S { get { return _PostalCode_S; } set { _PostalCode_S = value; } }
        public string PostalCode_E { get { return _PostalCode_E; } set { _PostalCode_E = value; } }
        public string AirportCode { get; set; }

        private string _StateProvinceCode = "";
        private string _StateProvinceName = "";
        private string _City = "";
        private string _PostalCode = "";
        private string _PostalCode_S = "";
        private string _PostalCode_E = "";
    }
}
