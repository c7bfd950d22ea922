/*
 * Groups a shipper's ID, company, contact details, country and three address lines as plain public
 * fields; nothing here checks or formats the values.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class InfoShipper
    {
        public string ShipperID;
        public string CompanyName;
        public string Name;
        public string CountryName;
        public string CountryCode;
        public string add1;
        public string add2;
        public string add3;
        public string City;
        public string PostalCode;
        public string Province;
        public string PhoneNumber;
        public string DivsionCode;
        public string FaxNumber;
        public string Email;
    }
}
