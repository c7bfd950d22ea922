/*
 * Holds the site credentials, global and local product codes and shipper account number returned
 * for one DHL account.
 */
namespace GalvaDex.Model.DHL
{
    public class DHLAccountResponse
    {
        public string SiteID { get; set; }
        public string Password { get; set; }
        public string GlobalProductCode { get; set; }
        public string LocalProductCode { get; set; }
        public string ShipperAccountNumber { get; set; }
    }
}
