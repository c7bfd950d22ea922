/*
 * Declares the user-to-account data rights: adding, deleting and editing shipper and third-party
 * account numbers per user, and queries for accounts and users.
 */
using GalvaDex.Model.UPS;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.UPS
{
    public interface IUPS_DataAuthorityBLL
    {
        int AddAccountNumber(int userid, int AccountType, string AccountNumber);
        /// <summary>
        /// Third-party entries carry a ParentId in addition to the user, type and number.
        /// </summary>
        int AddThirdPartyAccount(int userid, int AccountType, string AccountNumber,int ParentId);
        int DelAccountNumber(int userid, int AccountType, string AccountNumber);
        /// <summary>
        /// Overload with ParentId, matching AddThirdPartyAccount; the three-argument version
        /// matches AddAccountNumber.
        /// </summary>
        int DelAccountNumber(int userid, int AccountType, string AccountNumber, int ParentId);
        int EditAccountNumber(int userid, int AccountType, string AccountNumber, string NewAccountNumber);
        /// <summary>
        /// ParentId comes before AccountType here, unlike AddThirdPartyAccount and DelAccountNumber
        /// where it comes last.
        /// </summary>
        int EditThirdPartyAccountNumber(int userid, int ParentId,int AccountType, string AccountNumber, string NewAccountNumber);
        bool ExistsThirdPartyAccount(int userid, string AccountNumber);
        /// <summary>
        /// The bool check argument is also passed to both third-party queries below.
        /// </summary>
        List<UpsAccountModel> GetShipperAccount(int userid, bool check);
        List<UpsThirdPartyAccountModel> GetThirdPartyAccountD(int userid, int ParentId,bool check);
        /// <summary>
        /// Has the same parameters and return type as GetThirdPartyAccountD.
        /// </summary>
        List<UpsThirdPartyAccountModel> GetThirdPartyAccountT(int userid, int ParentId,bool check);
        List<UpsUserAuthorityModel> GetUserQuery();
	}
}
