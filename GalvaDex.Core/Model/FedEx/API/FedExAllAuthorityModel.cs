/*
 * Flat set of integer ids and an account type, all 0 until set, with no validation.
 */
namespace GalvaDex.Model.FedEx.API
{
    public class FedExAllAuthorityModel
    {
        public int ServiceId { get; set; }
        public int PackingID { get; set; }
        public int AccountId { get; set; }
        public int AccountType { get; set; }
        public int AccountId3 { get; set; }
    }
}
