/*
 * Declares the operations on UPS account records: add, delete, edit and existence checks. Reads
 * return single models, typed lists or DataTable rows, and two further lists hold UPSViodAccount
 * and UPS_Defaule_Shipper records.
 */
using GalvaDex.Model.UPS;
using System.Collections.Generic;
using System.Data;

namespace GalvaDex.BLL.UPS
{
    public interface IUPS_AccountNumberBLL
    {
        int AddAccount(UpsAccountModel upsAccount);
        int DelAccount(int id);
        int EditAccount(UpsAccountModel upsAccount);
        /// <summary>
        /// Checks by the account number string; the two checks below take the integer id instead.
        /// </summary>
        bool ExistsAccount(string AccountNumber);
        bool ExistsAccountAuthority(int AccountNumberID);
        bool ExistsAccountDeploy(int AccountNumberID);
        UpsAccountModel GetAccount(string AccountNumber);
        /// <summary>
        /// Filters by service code, package code and user id together.
        /// </summary>
        IEnumerable<UpsAccountModel> GetAccountList(string serviceCode, string packageCode, int UserId);
        DataTable GetAccountLogin(string AccountNumber);
        IEnumerable<UpsAccountModel> getAccountQuery();
        /// <summary>
        /// Takes the same Account and PostCode pair as GetUPS_Defaule_Shippers but returns an
        /// untyped DataTable.
        /// </summary>
        DataTable getdmAccountQuery(string Account, string PostCode);
        /// <summary>
        /// Takes no arguments and returns a single UpsAccountModel.
        /// </summary>
        UpsAccountModel GetOneAccount();
        IEnumerable<UPSViodAccount> GetUpsVoidAccount();
        IEnumerable<UPS_Defaule_Shipper> GetUPS_Defaule_Shippers(string Account, string PostCode);
    }
}
