// Stand-in for the company server (not in the tree): storage helpers of the Express area.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;

namespace Server.Services.Express
{
    /// <summary>Writes a model into the table of the same columns (the properties the table has), values as parameters.</summary>
    internal static class ExpressStore
    {
        public static int Insert(IDbConnection db, string table, object model, IDbTransaction tx = null)
        {
            var columns = db.Query("PRAGMA table_info(" + table + ")", transaction: tx).Select(r => (string)r.name).Where(n => n != "id").ToList();
            var args = new DynamicParameters();
            var used = new List<string>();
            foreach (var column in columns)
            {
                var prop = model.GetType().GetProperty(column);
                if (prop == null || !prop.CanRead) continue;
                used.Add(column);
                args.Add("@p" + used.Count, prop.GetValue(model));
            }
            var sql = "INSERT INTO " + table + " (" + string.Join(", ", used.Select(c => "\"" + c + "\"")) + ") VALUES (" +
                      string.Join(", ", used.Select((c, i) => "@p" + (i + 1))) + "); SELECT last_insert_rowid();";
            return (int)db.ExecuteScalar<long>(sql, args, tx);
        }

        /// <summary>Charge for a weight: the first half kilo, then each further half kilo begun.</summary>
        public static decimal Price(decimal weight, decimal first, decimal add)
        {
            if (weight <= 0.5m) return first;
            return first + Math.Ceiling((weight - 0.5m) / 0.5m) * add;
        }
    }
}
