/*
 * Describes one location record: country, state or province code and name, city, a postal code,
 * and two more postal-code fields, PostalCode_S and PostalCode_E. Each property simply passes
 * through to its backing field.
 */
namespace GalvaDex.Model.UPS
{
    public class UpsCityModel
    {

        /// <summary>
        /// Unlike every other field here, this one has no initializer, so CountryCode is null until
        /// set while the rest start as empty strings.
        /// </summary>
        string _CountryCode;
        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }

        string _StateProvinceCode = "";
        public string StateProvinceCode
        {
            get { return _StateProvinceCode; }
            set { _StateProvinceCode = value; }
        }

        string _StateProvinceName = "";
        public string StateProvinceName
        {
            get { return _StateProvinceName; }
            set { _StateProvinceName = value; }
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

        string _PostalCode_S = "";
        public string PostalCode_S
        {
            get { return _PostalCode_S; }
            set { _PostalCode_S = value; }
        }

        string _PostalCode_E = "";
        public string PostalCode_E
        {
            get { return _PostalCode_E; }
            set { _PostalCode_E = value; }
        }

    }
}
