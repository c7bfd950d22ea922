/*
 * Declares the operations on AccountClass, AccountList, AccountSysWeight and AccountSys models:
 * add, update, delete by id list, and reads that return untyped DataTable rows. Callers must read
 * those columns by name.
 */
using GalvaDex.Model.Manage.DHL;
using System.Collections.Generic;
using System.Data;

namespace GalvaDex.BLL.Manage.DHL
{
    public interface IDHLAccountBLL
    {
        /// <summary>
        /// Add and Update work on AccountClass; the other add/update pairs below each handle one of
        /// the other model types.
        /// </summary>
        int Add(AccountClass model);
        int AddAccountSysWeight(AccountSysWeight model);
        int AddAccountList(AccountList model);
        bool UpdateAccountList(AccountList model);
        DataTable GetAccountListModel(int id);
        bool DeleteAccountList(IEnumerable<int> idlist);
        bool DeleteAccountSysWeightList(IEnumerable<int> idlist);
        bool DeleteList(IEnumerable<int> idlist);
        bool Exists(string classname, int id);
        /// <summary>
        /// Lists the AccountList rows under one class id, as GetAccountSysWeightByClassId does for
        /// weights.
        /// </summary>
        DataTable GetAccountListByClassId(int classid);
        DataTable GetAccountSysWeight(int id);
        DataTable GetAccountSysWeightByClassId(int classid);
        DataTable GetALLLoginInfo();
        DataTable GetModel(int id);
        /// <summary>
        /// Both filters default to empty strings, so Query() can be called without arguments.
        /// </summary>
        DataTable Query(string classname = "", string account = "");
        bool Update(AccountClass model);
        bool UpdateAccountSysWeight(AccountSysWeight model);
        /// <summary>
        /// Deletes AccountSys rows; the similarly named DeleteAccountSysWeightList handles
        /// AccountSysWeight.
        /// </summary>
        bool  DeleteAccountSysList(IEnumerable<int> idlist);
        int AddAccountSys(AccountSys model);
        bool UpdateAccountSys(AccountSys model);
        DataTable GetAccountSysModel(int id);
        /// <summary>
        /// Returns plain strings rather than model objects.
        /// </summary>
        List<string> GetApiKeys();
    }
}
