/*
 * Describes one packing option by Pcode, Pname and Pcnname, together with its account authorities.
 * Each FedExAccountAuthorityModel in AccountAuthoritys carries an account number and two string
 * arrays, giving a packing, account and array tree.
 */
namespace GalvaDex.Model.FedEx.API
{
    public class FedExPackingAuthorityModel
    {

        private string _pcode;
        private string _pname;
        private string _pcnname;

        public string Pcode
        {
            get
            {
                return _pcode;
            }

            set
            {
                _pcode = value;
            }
        }

        public string Pname
        {
            get
            {
                return _pname;
            }

            set
            {
                _pname = value;
            }
        }

        public string Pcnname
        {
            get
            {
                return _pcnname;
            }

            set
            {
                _pcnname = value;
            }
        }

        /// <summary>
        /// Null until assigned, not an empty array, so readers must check it before iterating.
        /// </summary>
        public FedExAccountAuthorityModel[] AccountAuthoritys { get; set; }
    }
}
