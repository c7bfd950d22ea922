// Stand-in for the company server (not in the tree): Iffa_companyBLL on ffa_company.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.DBUtility;
using Dapper;
using GalvaDex.BLL.Company;
using GalvaDex.Model.Company;
using GalvaDex.Model.Manage.Company;

namespace Server.Services
{
    [Serves(typeof(Iffa_companyBLL))]
    public class ffa_companyBLL
    {
        public List<ffa_company> GetALLCustomer()
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_company>("SELECT * FROM ffa_company ORDER BY caccount").ToList();
            }
        }

        /// <summary>Every company with its admin user (columns admin_id, name, admin_account); disabled companies only on request.</summary>
        public DataTable GetALLCustomerAndAdminUser(bool showDisable = false)
        {
            using (var db = Db.Open())
            {
                var table = new DataTable("customer");
                table.Columns.Add("admin_id", typeof(int));
                table.Columns.Add("name", typeof(string));
                table.Columns.Add("admin_account", typeof(string));
                table.Columns.Add("caccount", typeof(string));
                foreach (var row in db.Query(
                    "SELECT u.id AS admin_id, c.name AS name, u.UserName AS admin_account, c.caccount AS caccount FROM ffa_company c JOIN tb_users u ON u.company_id = c.id AND u.is_admin = 1 WHERE @showDisable = 1 OR c.disable_shipping = 0 ORDER BY c.caccount",
                    new { showDisable = showDisable ? 1 : 0 }))
                {
                    table.Rows.Add((int)row.admin_id, (string)row.name, (string)row.admin_account, (string)row.caccount);
                }
                return table;
            }
        }

        public string GetCaccountByUserId(int userId)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<string>("SELECT c.caccount FROM tb_users u JOIN ffa_company c ON c.id = u.company_id WHERE u.id = @userId", new { userId });
            }
        }

        public List<ffa_company> GetCustomerByCompanyIds(List<int> companyIds)
        {
            if (companyIds == null || companyIds.Count == 0) { return new List<ffa_company>(); }
            using (var db = Db.Open())
            {
                return db.Query<ffa_company>("SELECT * FROM ffa_company WHERE id IN @companyIds ORDER BY id", new { companyIds }).ToList();
            }
        }

    }
}
