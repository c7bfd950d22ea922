using System;

namespace GalvaDex.Model
{
    /// <summary>
    /// The members of a system address-book entry (table Sys_Address_Book) the FedEx form reads through
    /// frmSysAddressBook. AddressType: 1 sender, 2 recipient.
    /// </summary>
    public partial class Sys_Address_Book
    {
        public int Sys_Address_Book_Id { get; set; }
        public int AddressType { get; set; }
        public string Company { get; set; }
        public string Person { get; set; }
        public string Phone { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string CountryCode { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
        public DateTime AddDate { get; set; }
    }
}
