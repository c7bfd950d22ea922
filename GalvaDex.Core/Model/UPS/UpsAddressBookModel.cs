/*
 * A plain data record for one address-book entry: Id and Code, contact names and phone, three
 * address lines, country, state, city, postal code, account and tax numbers, and IsStop. Nothing
 * checks or relates the values; for example, CountryCode and CountryName are stored independently.
 */
namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// An entry of the local UPS address books (FromAddress, ToAddress, SoldToAddress).
    /// </summary>
    public class UpsAddressBookModel
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string AttentionName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string Phone { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string StateProvinceCode { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string AccountNumber { get; set; }
        public string Taxid { get; set; }
        public bool IsStop { get; set; }
    }
}
