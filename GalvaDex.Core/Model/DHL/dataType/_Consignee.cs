/*
 * Holds the receiver's company, address lines, area, postal code, country and registration
 * numbers; Contact starts as an empty object rather than null.
 */
using GalvaDex.Model.DHL.XMLPI_v5;
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    public class _Consignee
    {
        public string CompanyName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string Suburb { get; set; }
        public string Division { get; set; }
        public string DivisionCode { get; set; }
        public string PostalCode { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public RegistrationNumber4[] RegistrationNumbers { get; set; }

        public _Contact Contact { get; set; } = new _Contact();

        /// <summary>
        /// Left out of XML serialization and starts as an empty string, so it never shows up in the
        /// written document.
        /// </summary>
        [XmlIgnore]
        public string stateName { get; set; } = "";
    }
}
