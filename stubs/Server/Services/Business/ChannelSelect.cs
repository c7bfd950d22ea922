// Stand-in for the company server (not in the tree): product-channel selection rules and third-party accounts.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.DBUtility;
using Dapper;
using GalvaDex.BLL;
using GalvaDex.BLL.Business;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;

namespace Server.Services.Business
{
    [Serves(typeof(Iffa_channel_selectBLL))]
    public class ffa_channel_selectBLL
    {
        private const int Bill = 0;
        private const int Duty = 1;

        /// <summary>Stores the rule with its lists; the new id.</summary>
        public int Add(ffa_channel_select_dto model)
        {
            using (var db = Db.Open())
            using (var tx = db.BeginTransaction())
            {
                var id = db.ExecuteScalar<int>(@"INSERT INTO ffa_channel_select (type, product_code, cargo_type, bill_paymenttype, bill_duty_paymenttype, declared_value_min, declared_value_max, weight_min, weight_max, create_time, create_user)
VALUES (@type, @product_code, @cargo_type, @bill_paymenttype, @bill_duty_paymenttype, @declared_value_min, @declared_value_max, @weight_min, @weight_max, @create_time, @create_user); SELECT last_insert_rowid();",
                    new { type = (int)model.type, model.product_code, model.cargo_type, model.bill_paymenttype, model.bill_duty_paymenttype, model.declared_value_min, model.declared_value_max, model.weight_min, model.weight_max, model.create_time, model.create_user }, tx);
                SaveLists(db, tx, id, model);
                tx.Commit();
                return id;
            }
        }

        /// <summary>Updates the rule and replaces its lists.</summary>
        public bool Update(ffa_channel_select_dto model)
        {
            using (var db = Db.Open())
            using (var tx = db.BeginTransaction())
            {
                var n = db.Execute(@"UPDATE ffa_channel_select SET cargo_type=@cargo_type, bill_paymenttype=@bill_paymenttype, bill_duty_paymenttype=@bill_duty_paymenttype, declared_value_min=@declared_value_min,
declared_value_max=@declared_value_max, weight_min=@weight_min, weight_max=@weight_max WHERE id=@id", model, tx);
                if (n == 0) { return false; }
                foreach (var table in new[] { "ffa_channel_select_area", "ffa_channel_select_channel", "ffa_channel_select_dg_content", "ffa_channel_select_content", "ffa_channel_select_tp_account" })
                {
                    db.Execute("DELETE FROM " + table + " WHERE select_id = @id", new { model.id }, tx);
                }
                SaveLists(db, tx, model.id, model);
                tx.Commit();
                return true;
            }
        }

        private static void SaveLists(IDbConnection db, IDbTransaction tx, int id, ffa_channel_select_dto model)
        {
            foreach (var x in model.areas ?? new List<ffa_channel_select_area_dto>())
                db.Execute("INSERT INTO ffa_channel_select_area (select_id, country_code) VALUES (@id, @code)", new { id, code = x.country_code }, tx);
            foreach (var x in model.channels ?? new List<ffa_channel_select_channel_dto>())
                db.Execute("INSERT INTO ffa_channel_select_channel (select_id, channel_code) VALUES (@id, @code)", new { id, code = x.channel_code }, tx);
            foreach (var x in model.dg_contents ?? new List<ffa_channel_select_dg_content>())
                db.Execute("INSERT INTO ffa_channel_select_dg_content (select_id, dg_content_id) VALUES (@id, @code)", new { id, code = x.dg_content_id }, tx);
            foreach (var x in model.contents ?? new List<ffa_channel_select_content>())
                db.Execute("INSERT INTO ffa_channel_select_content (select_id, contents) VALUES (@id, @code)", new { id, code = x.contents }, tx);
            foreach (var x in model.bill_accounts ?? new List<ffa_channel_select_tp_account_dto>())
                db.Execute("INSERT INTO ffa_channel_select_tp_account (select_id, type, third_party_id) VALUES (@id, @type, @tp)", new { id, type = Bill, tp = x.third_party_id }, tx);
            foreach (var x in model.duty_accounts ?? new List<ffa_channel_select_tp_account_dto>())
                db.Execute("INSERT INTO ffa_channel_select_tp_account (select_id, type, third_party_id) VALUES (@id, @type, @tp)", new { id, type = Duty, tp = x.third_party_id }, tx);
        }

        /// <summary>A product's rules, without their lists (GetModel gives those).</summary>
        public List<ffa_channel_select_dto> GetList(string product_code)
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_channel_select_dto>("SELECT * FROM ffa_channel_select WHERE product_code = @product_code ORDER BY id", new { product_code }).ToList();
            }
        }

        public ffa_channel_select_dto GetModel(int id)
        {
            using (var db = Db.Open())
            {
                var row = db.Query("SELECT * FROM ffa_channel_select WHERE id = @id", new { id }).FirstOrDefault();
                if (row == null) { return null; }
                var model = new ffa_channel_select_dto
                {
                    id = (int)row.id,
                    type = (select_type)(int)(row.type ?? 0L),
                    product_code = row.product_code,
                    cargo_type = row.cargo_type,
                    bill_paymenttype = row.bill_paymenttype,
                    bill_duty_paymenttype = row.bill_duty_paymenttype,
                    declared_value_min = Convert.ToDecimal(row.declared_value_min ?? 0),
                    declared_value_max = Convert.ToDecimal(row.declared_value_max ?? 0),
                    weight_min = Convert.ToDecimal(row.weight_min ?? 0),
                    weight_max = Convert.ToDecimal(row.weight_max ?? 0),
                    create_user = row.create_user,
                    create_time = row.create_time == null ? DateTime.MinValue : DateTime.Parse((string)row.create_time),
                };
                model.areas = db.Query<ffa_channel_select_area_dto>("SELECT a.*, p.carea AS country_name FROM ffa_channel_select_area a LEFT JOIN sys_place p ON p.ccode = a.country_code WHERE a.select_id = @id ORDER BY a.id", new { id }).ToList();
                model.channels = db.Query<ffa_channel_select_channel_dto>("SELECT s.*, c.channel_name, p.name AS sp_name FROM ffa_channel_select_channel s LEFT JOIN ffa_sp_channel c ON c.channel_code = s.channel_code LEFT JOIN ffa_sp_provider p ON p.id = c.spid WHERE s.select_id = @id ORDER BY s.id", new { id }).ToList();
                model.dg_contents = db.Query<ffa_channel_select_dg_content>("SELECT * FROM ffa_channel_select_dg_content WHERE select_id = @id ORDER BY id", new { id }).ToList();
                model.contents = db.Query<ffa_channel_select_content>("SELECT * FROM ffa_channel_select_content WHERE select_id = @id ORDER BY id", new { id }).ToList();
                const string accounts = "SELECT s.*, t.account, t.companyname, t.countrycode, t.zipcode FROM ffa_channel_select_tp_account s LEFT JOIN ffa_third_party_account t ON t.id = s.third_party_id WHERE s.select_id = @id AND s.type = @type ORDER BY s.id";
                model.bill_accounts = db.Query<ffa_channel_select_tp_account_dto>(accounts, new { id, type = Bill }).ToList();
                model.duty_accounts = db.Query<ffa_channel_select_tp_account_dto>(accounts, new { id, type = Duty }).ToList();
                return model;
            }
        }
    }

    [Serves(typeof(Iffa_third_party_accountBLL))]
    public class ffa_third_party_accountBLL_Business
    {
        public PagedList<ffa_third_party_account> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder)
        {
            var where = string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere;
            var order = string.IsNullOrWhiteSpace(filedOrder) ? "id" : filedOrder;
            using (var db = Db.Open())
            {
                var total = db.ExecuteScalar<int>("SELECT COUNT(*) FROM ffa_third_party_account" + where);
                var rows = db.Query<ffa_third_party_account>("SELECT * FROM ffa_third_party_account" + where + " ORDER BY " + order + " LIMIT @size OFFSET @skip",
                    new { size = pageSize, skip = (long)Math.Max(0, pageIndex - 1) * pageSize });
                return new PagedList<ffa_third_party_account>(rows, total);
            }
        }
    }
}
