/*
 * Describes what a FedEx user may use: a user holds an array of service entries, and each service
 * has a code, names and an array of FedExPackingAuthorityModel packings.
 */
namespace GalvaDex.Model.FedEx.API
{
    /// <summary>
    /// FedEx账户所产生授权返回
    /// </summary>
    public class FedExServiceAuthorityModel
    {
        private string _scode;
        public string Scode { get { return _scode; } set { _scode = value; } }
        private string _sname;
        public string Sname { get { return _sname; } set { _sname = value; } }
        private string _scnname;
        public string Scnname { get { return _scnname; } set { _scnname = value; } }
        /// <summary>
        /// Both arrays have no initializer and are null until assigned.
        /// </summary>
        public  FedExPackingAuthorityModel[] packingAuthoritys { get; set; }
    }
    public class FedexUserAuthorityModel
    {
        public string UserName { get; set; }
        public string UserKey { get; set; }
        public FedExServiceAuthorityModel[] serviceAuthoritys { get; set; }
    }
}
