/*
 * Declares add, edit, delete, lookup and listing for UPS third-party account records, with
 * existence checks by account number and by integer id.
 */
using System.Collections.Generic;
using GalvaDex.Model.UPS;

namespace GalvaDex.BLL
{
    public interface IUPS_ThirdPartyAccountBLL
    {
        int AddThirdPartyAccount(UpsThirdPartyAccountModel upsThirdPartyAccount);
        int DelAccount(int id);
        int EditThirdPartyAccount(UpsThirdPartyAccountModel upsThirdPartyAccount);
        bool ExistsAccount(string AccountNumber);
        bool ExistsThirdPartyAccountAuthority(int id);
        UpsThirdPartyAccountModel GetThirdPartyAccount(string AccountNumber);
        /// <summary>
        /// Both this method and GetThirdPartyAccountT take a user id and an account number and
        /// return a sequence.
        /// </summary>
        IEnumerable<UpsThirdPartyAccountModel> GetThirdPartyAccountD(int UserId, string AccountNumber);
        IEnumerable<UpsThirdPartyAccountModel> GetThirdPartyAccountList();
        IEnumerable<UpsThirdPartyAccountModel> GetThirdPartyAccountT(int UserId, string AccountNumber);
    }
}
