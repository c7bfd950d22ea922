/*
 * Holds one address-book entry as plain get/set properties over private backing fields. Every
 * field starts non-null: text fields are empty, Id is the string "0" and State is the sender
 * label, so a freshly built entry can be read without null checks. Setters store values exactly as
 * given, with no trimming or validation.
 */
namespace GalvaDex.Model.FedEx
{
    public class FedExAddressBookModel
    {
        /// <summary>
        /// Id is kept as a string, not a number, and "0" is its value until a caller assigns one.
        /// </summary>
        private string _id = "0";
        private string _code = "";
        private string _PersonName = "";
        private string _CompanyName = "";//如果没有公司名称写CEN
        private string _PhoneNumber = "";
        private string _StreetLine1 = "";
        private string _StreetLine2 = "";
        private string _City = "";
        private string _StateOrProvinceCode = "";

        private string _PostalCode = "";
        private string _CountryCode = "";
        /// <summary>
        /// Starting with the sender label means an entry counts as a sender until State is set. Per
        /// the State note, the only other expected value is the receiver label, but the setter
        /// stores whatever string it is given.
        /// </summary>
        private string _state = "发件人";// ADDRESS_CLASSIFICATION


        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get { return _code; } set { _code = value; } }
        public string PersonName
        {
            get { return _PersonName; }
            set { _PersonName = value; }
        }
        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }
        public string PhoneNumber
        {
            get { return _PhoneNumber; }
            set { _PhoneNumber = value; }
        }
        public string StreetLine1
        {
            get { return _StreetLine1; }
            set { _StreetLine1 = value; }
        }

        public string StreetLine2
        {
            get { return _StreetLine2; }
            set { _StreetLine2 = value; }
        }

        public string City
        {
            get { return _City; }
            set { _City = value; }
        }
        public string StateOrProvinceCode
        {
            get { return _StateOrProvinceCode; }
            set { _StateOrProvinceCode = value; }
        }
        public string PostalCode
        {
            get { return _PostalCode; }
            set { _PostalCode = value; }
        }
        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }
        /// <summary>
        /// 只能是 发件人和收件人
        /// </summary>
        public string State
        {
            get { return _state; }
            set { _state = value; }
        }

    }

}
