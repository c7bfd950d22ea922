/*
 * Declares FedEx account authority for users in three layers: account group authority, per-user
 * account authority, and third-party accounts under a parent account. The first two layers have
 * query, add, edit and delete calls, and the third has query and add. The add, edit and delete
 * calls return int. ValidateUserAuthority checks a FedExRequestModel and returns a string.
 */
using System.Collections.Generic;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedEx.API;

namespace GalvaDex.BLL.Fedex
{
    public interface IFedExAccountAuthorityBLL
    {
        IEnumerable<FedEx_AccountGroupAuthority> GetAccountGroupAuthority(int UserId, bool isAdd = false);
        IEnumerable<FedEx_Authority_GroupAccount> GetFedex_GetGroupAccountInfo(int FedEx_AccountGroup_id);
        int AddAccountGroupAuthority(FedExAccountAuthority auth);
        int DelAccountGroupAuthority(int id);
        int EditAccountGroupAuthority(FedExAccountAuthority auth);

        IEnumerable<FedExAccountModel> GetAccountAuthorityQuery(int UserId, bool isAdd);
        int AddAccountAuthority(int UserId, int AccountId);
        int EditAccountAuthority(int Pid, int AccountId);
        int DelAccountAuthority(int Pid);

        List<FedExThirdpartAccountModel> GetThirdpartAccountQuery(int UserId, int ParentId, int Accounttype, bool isAdd);
        int AddThirdpartAccount(int UserId, int ParentId, int AccountType, int AccountId);


        IEnumerable<FedExUserModel> GetUserQuery(int uid);


        string ValidateUserAuthority(FedExRequestModel mod);

        List<FedexCustomerInfo> GetUserQuery();
    }
}
