// Stand-in for the company server (not in the tree): the restriction rules — product restrictions, declared-item,
// prompt and automatic rules — each a row of its own table with its conditions as JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using Common.DBUtility;
using Dapper;
using GalvaDex.BLL.Manage.Business;
using GalvaDex.Model.Business;
using GalvaDex.Model.Manage.Business.Restrict;

namespace Server.Services.Business
{
    /// <summary>The four rule tables share their list, add, update and delete; columns name the table's own fields.</summary>
    internal static class RuleTable
    {
        /// <summary>One page of the rules whose name holds `name` (null: all), in filedOrder (null: priority, id).</summary>
        public static PagedList<T> GetList<T>(string table, string name, int pageIndex, int pageSize, string filedOrder)
        {
            var where = string.IsNullOrWhiteSpace(name) ? "" : " WHERE name LIKE '%' || @name || '%'";
            var order = string.IsNullOrWhiteSpace(filedOrder) ? "priority, id" : filedOrder;
            using (var db = Db.Open())
            {
                var total = db.ExecuteScalar<int>("SELECT COUNT(*) FROM " + table + where, new { name });
                var rows = db.Query<T>("SELECT * FROM " + table + where + " ORDER BY " + order + " LIMIT @size OFFSET @skip",
                    new { name, size = pageSize, skip = (long)Math.Max(0, pageIndex - 1) * pageSize });
                return new PagedList<T>(rows, total);
            }
        }

        public static int Add(string table, string columns, object model)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>("INSERT INTO " + table + " (" + columns + ") VALUES (@" + columns.Replace(", ", ", @") + "); SELECT last_insert_rowid();", model);
            }
        }

        /// <summary>The rule's own fields; its creator and creation time stay as stored.</summary>
        public static bool Update(string table, string columns, object model)
        {
            var set = string.Join(", ", columns.Split(new[] { ", " }, StringSplitOptions.None).Where(c => !c.StartsWith("create_")).Select(c => c + "=@" + c));
            using (var db = Db.Open())
            {
                return db.Execute("UPDATE " + table + " SET " + set + " WHERE id=@id", model) > 0;
            }
        }

        public static bool DeleteList(string table, IEnumerable<int> idlist)
        {
            using (var db = Db.Open())
            {
                return db.Execute("DELETE FROM " + table + " WHERE id IN @ids", new { ids = idlist.ToList() }) > 0;
            }
        }
    }

    [Serves(typeof(IRestrictProductBLL))]
    public class RestrictProductBLL
    {
        private const string Table = "ffa_restriction";
        private const string Columns = "name, priority, type, json, custom_message, create_user, create_time";

        /// <summary>The rules; product_code is not matched (the rule tab lists all of them).</summary>
        public PagedList<RestrictProductDo> GetList(string name, string product_code, int pageIndex, int pageSize, string filedOrder) => RuleTable.GetList<RestrictProductDo>(Table, name, pageIndex, pageSize, filedOrder);
        public int Add(RestrictProductDo model) => RuleTable.Add(Table, Columns, model);
        public bool Update(RestrictProductDo model) => RuleTable.Update(Table, Columns, model);
        public bool DeleteList(IList<int> idlist) => RuleTable.DeleteList(Table, idlist);
    }

    [Serves(typeof(IRestrictedDeclaredItemBLL))]
    public class RestrictedDeclaredItemBLL
    {
        private const string Table = "ffa_express_customsitem_rules";
        private const string Columns = "name, priority, type, json, action_json, create_user, create_time";

        public PagedList<ffa_express_customsitem_rules> GetList(string name, int pageIndex, int pageSize, string filedOrder) => RuleTable.GetList<ffa_express_customsitem_rules>(Table, name, pageIndex, pageSize, filedOrder);
        public int Add(ffa_express_customsitem_rules model) => RuleTable.Add(Table, Columns, model);
        public bool Update(ffa_express_customsitem_rules model) => RuleTable.Update(Table, Columns, model);
        public bool DeleteList(IList<int> idlist) => RuleTable.DeleteList(Table, idlist);
    }

    [Serves(typeof(IExpressPromptBLL))]
    public class ExpressPromptBLL
    {
        private const string Table = "ffa_express_prompt_rules";
        private const string Columns = "name, priority, type, json, custom_message, create_user, create_time";

        public PagedList<ffa_express_prompt_rules> GetList(string name, int pageIndex, int pageSize, string filedOrder) => RuleTable.GetList<ffa_express_prompt_rules>(Table, name, pageIndex, pageSize, filedOrder);
        public int Add(ffa_express_prompt_rules model) => RuleTable.Add(Table, Columns, model);
        public bool Update(ffa_express_prompt_rules model) => RuleTable.Update(Table, Columns, model);
        public bool DeleteList(List<int> idlist) => RuleTable.DeleteList(Table, idlist);
    }

    [Serves(typeof(IRestrictedAutomatedExpressBLL))]
    public class RestrictedAutomatedExpressBLL
    {
        private const string Table = "ffa_automated_express_rules";
        private const string Columns = "name, priority, type, json, custom_message, create_user, create_time";

        public PagedList<ffa_automated_express_rules> GetList(string name, int pageIndex, int pageSize, string filedOrder) => RuleTable.GetList<ffa_automated_express_rules>(Table, name, pageIndex, pageSize, filedOrder);
        public int Add(ffa_automated_express_rules model) => RuleTable.Add(Table, Columns, model);
        public bool Update(ffa_automated_express_rules model) => RuleTable.Update(Table, Columns, model);
        public bool DeleteList(List<int> idlist) => RuleTable.DeleteList(Table, idlist);
    }
}
