// Stand-in for the company server (not in the tree): Itb_usersBLL on tb_users.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.DBUtility;
using Dapper;
using GalvaDex.BLL;
using GalvaDex.Model;

namespace Server.Services
{
    [Serves(typeof(Itb_usersBLL))]
    public class tb_usersBLL
    {
        /// <summary>A user row with its role name and its company's name (cunitname).</summary>
        internal const string SelectDto = "SELECT u.*, r.role_name AS role_name, c.name AS cunitname FROM tb_users u LEFT JOIN tb_role r ON r.id = u.role_id LEFT JOIN ffa_company c ON c.id = u.company_id";

        /// <summary>The password hash and salt never leave the server.</summary>
        internal static tb_users_dto Clean(tb_users_dto user)
        {
            if (user != null) { user.PassWord = null; user.salt = null; }
            return user;
        }

        public List<tb_users_dto> GetAllUsersByCompanyId(int company_id)
        {
            using (var db = Db.Open())
            {
                return db.Query<tb_users_dto>(SelectDto + " WHERE u.company_id = @company_id ORDER BY u.id", new { company_id }).Select(Clean).ToList();
            }
        }

        /// <summary>The users whose data the user may see: the whole company for its admin, else the user alone.</summary>
        public IEnumerable<tb_users_dto> GetAuthorityUsers(int uid)
        {
            using (var db = Db.Open())
            {
                return db.Query<tb_users_dto>(SelectDto + " WHERE u.id = @uid OR (u.company_id = (SELECT company_id FROM tb_users WHERE id = @uid AND is_admin = 1)) ORDER BY u.id", new { uid })
                    .Select(Clean).ToList();
            }
        }

        public tb_users_dto GetModelByID(int uid)
        {
            using (var db = Db.Open())
            {
                return Clean(db.QueryFirstOrDefault<tb_users_dto>(SelectDto + " WHERE u.id = @uid", new { uid }));
            }
        }

    }
}
