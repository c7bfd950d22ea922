/*
 * Holds a person's name and phone, extension, fax, telex and email details as plain strings.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _Contact
    {
        public string PersonName { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneExtension { get; set; }
        public string FaxNumber { get; set; }
        public string Telex { get; set; }
        public string Email { get; set; }
    }
}
