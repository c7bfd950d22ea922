/*
 * Declares FedEx account rules as a hierarchy: accounts, services allowed under an account, and
 * packings allowed under an account and service, plus third-party accounts under a user and a
 * parent account. Each level has add, delete and edit calls that return int, alongside its query
 * calls.
 */
using GalvaDex.Model.FedEx;
using System.Collections.Generic;

namespace GalvaDex.BLL.Fedex
{
    /// <summary>
    /// FedEx账户规则
    /// </summary>
    public interface IFedExAccountBLL
    {
        IEnumerable<FedExAccountModel> GetAccountList();

        IEnumerable<FedExAccountModel> GetAccountList(int UserId, int ServiceId, int PackingId);
        IEnumerable<FedExAccountModel> GetAccountQuery(int UserId, int ServiceId, int PackingId);
        IEnumerable<FedExServiceModel> GetServiceList(int UserId);
        IEnumerable<FedExPackingModel> GetPackingList(int UserId, int ServiceId);


       

        IEnumerable<FedExServiceModel> GetServiceQuery();
        IEnumerable<FedExPackingModel> GetPackingQuery();
        IEnumerable<FedExServiceModel> GetServiceQuery(int UserId);
        IEnumerable<FedExPackingModel> GetPackingQuery(int UserId, int ServiceId);


        int AddAccount(FedExAccountModel mod);
        /// <summary>
        /// Takes a list of ids, while DelThirdpartAccount removes a single id.
        /// </summary>
        int DelAccount(IList<int> ids);
        int EditAccount(FedExAccountModel mod);
        /// <summary>
        /// Checks by record id and account number together.
        /// </summary>
        bool ExistsAccount(int id, string accountNumber);



        /// <summary>
        /// The isAdd flag is passed along with the account id and is part of the query's inputs.
        /// </summary>
        IEnumerable<FedExServiceModel> GetServiceQuery(int AccountID, bool isAdd);
        IEnumerable<FedExPackingModel> GetPackingQuery(int AccountID, int ServiceID, bool isAdd);
        int AddService(int AccountID, int ServiceID);
        int DelService(int AccountID, int ServiceID);
        /// <summary>
        /// Takes the new ServiceID and the ServiceID_old it replaces for the same account.
        /// </summary>
        int EditService(int AccountID, int ServiceID, int ServiceID_old);


        int AddPacking(int AccountID, int ServiceID, int PackingID);
        int DelPacking(int AccountID, int ServiceID, int PackingID);
        /// <summary>
        /// Takes the new PackingID and the PackingID_old it replaces under the given account and
        /// service.
        /// </summary>
        int EditPacking(int AccountID, int ServiceID, int PackingID, int PackingID_old);


        IEnumerable<FedExThirdpartAccountModel> GetThirdpartAccountList(int UserId, int AccountId, int AccountType);

        /// <summary>
        /// Has the same signature as the query in the authority contract, taking the user, the
        /// parent account, the account type and the isAdd flag.
        /// </summary>
        List<FedExThirdpartAccountModel> GetThirdpartAccountQuery(int UserId, int ParentId, int Accounttype, bool isAdd);

        int AddThirdpartAccount(FedExThirdpartAccountModel fedExThirdpartAccount);
        int EditThirdpartAccount(FedExThirdpartAccountModel fedExThirdpartAccount);
        int DelThirdpartAccount(int Id);

        List<FedExThirdpartAccountModel> GetThirdpartAccountQuery();
        /// <summary>
        /// Checks by account number alone, without an id.
        /// </summary>
        bool ExistsThirdpartAccount(string AccountNumber);
        IEnumerable<FedExUserModel> GetUserQuery(int uid);
    }
}
