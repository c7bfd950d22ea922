/*
 * Models for third-party FedEx accounts and their grouping. They cover an account with contact and
 * address data, a group, and a map row linking an account to a group with a type and a parent id,
 * plus a per-country row with Etd_in and Etd_out flags. FedEx_ThirdAccount_Map and
 * FedEx_AccountGroupAuthority extend their base classes and each adds one id, so a mapped account
 * carries every account field plus its map row id. All properties store values unchanged.
 */
namespace GalvaDex.Model.FedEx
{
    public class FedExThirdpartAccountModel
    {
        private int _id;

        public int Id
        {
            get
            {
                return _id;
            }

            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// The string properties have no initializer, so an account built without data reads null
        /// for every address and contact field.
        /// </summary>
        public string AccountNumber
        {
            get
            {
                return _AccountNumber;
            }

            set
            {
                _AccountNumber = value;
            }
        }

        public string CompanyName
        {
            get
            {
                return _CompanyName;
            }

            set
            {
                _CompanyName = value;
            }
        }

        public string PersonName
        {
            get
            {
                return _PersonName;
            }

            set
            {
                _PersonName = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return _PhoneNumber;
            }

            set
            {
                _PhoneNumber = value;
            }
        }

        public string StreetLine1
        {
            get
            {
                return _StreetLine1;
            }

            set
            {
                _StreetLine1 = value;
            }
        }

        public string StreetLine2
        {
            get
            {
                return _StreetLine2;
            }

            set
            {
                _StreetLine2 = value;
            }
        }

        public string CountryCode
        {
            get
            {
                return _CountryCode;
            }

            set
            {
                _CountryCode = value;
            }
        }

        public string StateOrProvinceCode
        {
            get
            {
                return _StateOrProvinceCode;
            }

            set
            {
                _StateOrProvinceCode = value;
            }
        }

        public string City
        {
            get
            {
                return _City;
            }

            set
            {
                _City = value;
            }
        }

        public string PostalCode
        {
            get
            {
                return _PostalCode;
            }

            set
            {
                _PostalCode = value;
            }
        }

        /// <summary>
        /// IsStop and Pid have no initializer and start at false and 0.
        /// </summary>
        public bool IsStop
        {
            get
            {
                return _isStop;
            }

            set
            {
                _isStop = value;
            }
        }

        public int Pid
        {
            get
            {
                return pid;
            }

            set
            {
                pid = value;
            }
        }

        private string _AccountNumber;
        private string _CompanyName;
        private string _PersonName;
        private string _PhoneNumber;
        private string _StreetLine1;
        private string _StreetLine2;
        private string _CountryCode;
        private string _StateOrProvinceCode;
        private string _City;
        private string _PostalCode;
        private bool _isStop;
        private int pid;
    }
    /// <summary>
    /// Inherits every account property and adds the id of its FedEx_AccountGroup_Map row, so one
    /// object carries an account together with its link to a group.
    /// </summary>
    public class FedEx_ThirdAccount_Map : FedExThirdpartAccountModel
    {
        public int FedEx_AccountGroup_Map_id { get; set; }
    }
    /// <summary>
    /// Group record with a code, a description, a stop flag and three free string fields, Cby1 to
    /// Cby3, whose content this model does not constrain.
    /// </summary>
    public class FedEx_AccountGroup
    {
        public int FedEx_AccountGroup_id { get; set; }
        public string FedExGroupCode { get; set; }
        public string FedExDescription { get; set; }
        public bool IsStop { get; set; }
        public string Cby1 { get; set; }
        public string Cby2 { get; set; }
        public string Cby3 { get; set; }
    }
    /// <summary>
    /// Carries all of the group's fields, including FedEx_AccountGroup_id, together with its own
    /// id.
    /// </summary>
    public class FedEx_AccountGroupAuthority : FedEx_AccountGroup
    {
        public int FedEx_AccountGroupAuthority_id { get; set; }
    }

    /// <summary>
    /// All five ints default to 0, so an unset id cannot be told apart from an explicit 0.
    /// </summary>
    public class FedEx_AccountGroup_Map
    {
        public int FedEx_AccountGroup_Map_id { get; set; }//当前接收Id
        public int FedEx_AccountGroup_id { get; set; }//账户权限Id
        public int FedEx_Account_id { get; set; }//账户Id
        public int AccountType { get; set; }//1第三方付费账户/单独输入账户
        public int ParentId { get; set; }//归属Id
    }

    /// <summary>
    /// One row per country code; Etd_in and Etd_out are separate flags, so a country can have
    /// either, both or neither set.
    /// </summary>
    public class FedEx_Etd_Country
    {
        public int FedEx_Etd_Country_id { get; set; }//当前接收Id
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string CountryNameCn { get; set; }
        public bool Etd_in { get; set; }
        public bool Etd_out { get; set; }
    }
}
