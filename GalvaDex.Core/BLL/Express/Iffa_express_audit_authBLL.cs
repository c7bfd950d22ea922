/*
 * Declares the audit auth contract: a paged list filtered by name, user id and station, plus batch
 * delete, add, update and a single-row read.
 */
using Common.DBUtility;
using GalvaDex.Model.Express;
using System.Collections.Generic;

namespace GalvaDex.BLL.Express
{
    public interface Iffa_express_audit_authBLL
    {

        PagedList<ffa_express_audit_auth_dto> GetList(string name, int user_id, string station, int pageCurrent, int pageSize, string queryCondition, string filedOrder);
        bool DeleteList(List<int> list);
        int Add(ffa_express_audit_auth_dto model);
        bool Update(ffa_express_audit_auth_dto model);
        ffa_express_audit_auth_dto GetRow(int id);
    }
}
