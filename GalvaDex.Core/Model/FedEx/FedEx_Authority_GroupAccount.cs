/*
 * Adds an AccountType number and its Chinese text; neither is derived from the other.
 */
namespace GalvaDex.Model.FedEx
{
    public class FedEx_Authority_GroupAccount : FedExAccountModel
    {
        public int AccountType { get; set; }
        public string AccountTypeCn { get; set; }
    }
}
