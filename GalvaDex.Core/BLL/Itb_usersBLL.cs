/*
 * Declares user account operations over tb_users_dto. These cover creation, existence checks, and
 * lookups by name, id, api key, or name plus email. There are also login and cached credential
 * lookups, permission and module queries, per-company paged listing, and updates to a field, the
 * api key or the password.
 */
using Common.DBUtility;
using GalvaDex.Model;
using System.Collections.Generic;
using System.Data;

namespace GalvaDex.BLL
{

    public interface Itb_usersBLL
    {
        int Add(tb_users_dto model);

        bool checkEmailExists(string username);

        bool checkUserNameExists(string username);

        bool DeleteList(string idlist);

        bool Exists(int id, string username);

        bool ExistsAdminUsers(int company_id, string idlist);

        List<tb_Function> GetAllFunctionByUserId(int userId);

        List<tb_users_dto> GetAllUsersByCompanyId(int company_id);
        List<tb_users_dto> GetAllUsers();

        IEnumerable<tb_users_dto> GetAuthorityUsers(int uid);

        /// <summary>
        /// The paged list is scoped to one company id and takes the page index before the page
        /// size, the reverse of the order in the country, address book and view paged calls.
        /// </summary>
        PagedList<tb_users_dto> GetList(int company_id, int pageIndex, int pageSize, string strWhere, string filedOrder);

        tb_users_dto GetModel(string user_name);

        tb_users_dto GetModel(string user_name, string password);

        tb_users_dto GetModelByApiKey(string strApiKey);

        tb_users_dto GetModelByID(int uid);

        tb_users_dto GetModelByUserNameEmail(string user_name, string email);

        DataTable GetModules(int uid);

        tb_users_dto GetUserCache(string user_name, string password);

        bool IsHasPermission(int userId, int functionId);

        tb_users_dto LoginByECLOS_New(string user_name, string password);

        tb_users_dto LoginByGarmerex1OrEclos(string user_name, string password);

        bool Update(tb_users_dto model);

        int UpdateApiKey(int id);

        int UpdateField(int id, string strValue);

        /// <summary>
        /// Two overloads exist: this one takes only the user id and the new password and returns
        /// bool. The next one also takes the user name and the current password and returns int.
        /// </summary>
        bool UpdatePassWord(int uid, string NewPassword);

        int UpdatePassWord(int uid, string user_name, string curPassword, string NewPassword);
    }

}
