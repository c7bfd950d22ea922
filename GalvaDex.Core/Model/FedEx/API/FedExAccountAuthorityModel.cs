/*
 * Holds one account number plus two string arrays, ThirdpartAccountTs and ThirdpartAccountDs,
 * which stay null until assigned.
 */
namespace GalvaDex.Model.FedEx.API
{
    public class FedExAccountAuthorityModel
    {
        private string _AccountNumber;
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
        public string[] ThirdpartAccountTs { get; set; }
        public string[] ThirdpartAccountDs { get; set; }
    }
}
