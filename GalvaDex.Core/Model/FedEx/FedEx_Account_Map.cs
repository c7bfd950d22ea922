/*
 * Adds a map row id to all the account fields it inherits.
 */
namespace GalvaDex.Model.FedEx
{
    public class FedEx_Account_Map : FedExAccountModel
    {
        public int FedEx_AccountGroup_Map_id { get; set; }
    }
}
