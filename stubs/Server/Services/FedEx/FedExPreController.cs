// Stand-in for the company server (not in the tree): FedEx pre-entries (预录) with their goods and packages.
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using GalvaDex.BLL.Fedex;
using GalvaDex.BLL.UPS;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedExPre;
using GalvaDex.Model.FedExPre.Api;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace Server.Services.FedEx
{
    [Serves(typeof(IFedExPreController))]
    public class FedExPreController
    {
        private static readonly string[] s_columns = typeof(FedEx_Pre).GetProperties().Select(p => p.Name).Where(n => n != "FedEx_Pre_id").ToArray();

        /// <summary>
        /// Saves a pre-entry. One with the code of an entry of the same user replaces that entry (its goods and packages
        /// too); a new one gets its code FP + date + number.
        /// </summary>
        public FedEx_Pre_Response Add_FedEx_Pre(FedEx_Pre_Request request)
        {
            var pre = request._FedEx_Pre;
            if (pre == null) return new FedEx_Pre_Response { IsSuccess = false, ErrorCode = "400", ErrorInfo = "没有预录数据" };
            using (var db = Db.Open())
            using (var tx = db.BeginTransaction())
            {
                pre.AddDate = DateTime.Now;
                int id = string.IsNullOrWhiteSpace(pre.FedEx_Pre_Code) ? 0 : db.ExecuteScalar<int>(
                    "SELECT FedEx_Pre_id FROM FedEx_Pre WHERE FedEx_Pre_Code = @FedEx_Pre_Code AND userID = @userID", new { pre.FedEx_Pre_Code, pre.userID }, tx);
                if (id > 0)
                {
                    pre.FedEx_Pre_id = id;
                    db.Execute("UPDATE FedEx_Pre SET " + string.Join(", ", s_columns.Select(c => c + " = @" + c)) + " WHERE FedEx_Pre_id = @FedEx_Pre_id", pre, tx);
                    db.Execute("DELETE FROM FedEx_Pre_Commodities WHERE FedEx_Pre_id = @id; DELETE FROM fedExReceiptPackage WHERE FedEx_Pre_id = @id", new { id }, tx);
                }
                else
                {
                    id = db.ExecuteScalar<int>("INSERT INTO FedEx_Pre (" + string.Join(", ", s_columns) + ") VALUES (" + string.Join(", ", s_columns.Select(c => "@" + c))
                        + "); SELECT last_insert_rowid();", pre, tx);
                    db.Execute("UPDATE FedEx_Pre SET FedEx_Pre_Code = @code WHERE FedEx_Pre_id = @id", new { code = "FP" + pre.AddDate.ToString("yyyyMMdd") + id.ToString("D5"), id }, tx);
                }
                foreach (var c in request._FedEx_Pre_Commodities ?? Enumerable.Empty<FedEx_Pre_Commodities>())
                {
                    c.FedEx_Pre_id = id;
                    db.Execute(@"INSERT INTO FedEx_Pre_Commodities (FedEx_Pre_id, NumberOfPieces, cDescription, CountryOfManufacture, fWeight, Quantity, QuantityUnits,
                        UnitPrice, fAmount, Currency, HarmonizedCode) VALUES (@FedEx_Pre_id, @NumberOfPieces, @cDescription, @CountryOfManufacture, @fWeight, @Quantity,
                        @QuantityUnits, @UnitPrice, @fAmount, @Currency, @HarmonizedCode)", c, tx);
                }
                foreach (var p in request.Packages ?? new List<fedExReceiptPackage>())
                {
                    db.Execute("INSERT INTO fedExReceiptPackage (FedEx_Pre_id, Length, Width, Height) VALUES (@id, @Length, @Width, @Height)", new { id, p.Length, p.Width, p.Height }, tx);
                }
                tx.Commit();
            }
            return new FedEx_Pre_Response { IsSuccess = true, ErrorCode = "0", ErrorInfo = "" };
        }

        public FedEx_Pre_Response Del_FedEx_Pre(int[] _FedEx_Pre_ids)
        {
            using (var db = Db.Open())
            using (var tx = db.BeginTransaction())
            {
                var ids = _FedEx_Pre_ids ?? new int[0];
                int n = db.Execute("DELETE FROM FedEx_Pre WHERE FedEx_Pre_id IN @ids", new { ids }, tx);
                db.Execute("DELETE FROM FedEx_Pre_Commodities WHERE FedEx_Pre_id IN @ids; DELETE FROM fedExReceiptPackage WHERE FedEx_Pre_id IN @ids", new { ids }, tx);
                tx.Commit();
                return new FedEx_Pre_Response { IsSuccess = n > 0, ErrorCode = n > 0 ? "0" : "404", ErrorInfo = n > 0 ? "" : "没有找到要删除的预录" };
            }
        }

        /// <summary>One page (1-based) of the pre-entries; the where and order text come from the client and are used as given.</summary>
        public IEnumerable<FedEx_Pre> GetFedEx_PrePageList(int pageSize, int pageIndex, string strWhere, string filedOrder)
        {
            using (var db = Db.Open())
            {
                string sql = "SELECT * FROM FedEx_Pre";
                if (!string.IsNullOrWhiteSpace(strWhere)) sql += " WHERE " + strWhere;
                sql += " ORDER BY " + (string.IsNullOrWhiteSpace(filedOrder) ? "FedEx_Pre_id DESC" : filedOrder);
                sql += " LIMIT @size OFFSET @skip";
                return db.Query<FedEx_Pre>(sql, new { size = pageSize, skip = Math.Max(0, pageIndex - 1) * pageSize }).ToList();
            }
        }

        public IEnumerable<FedEx_Pre> GetFedEx_Pres(string strWhere)
        {
            using (var db = Db.Open())
            {
                return db.Query<FedEx_Pre>("SELECT * FROM FedEx_Pre" + (string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere) + " ORDER BY FedEx_Pre_id DESC").ToList();
            }
        }

        public IEnumerable<FedEx_Pre> GetFedEx_PresById(int id)
        {
            using (var db = Db.Open())
            {
                return db.Query<FedEx_Pre>("SELECT * FROM FedEx_Pre WHERE FedEx_Pre_id = @id", new { id }).ToList();
            }
        }

        public IEnumerable<FedEx_Pre_Commodities> GetFedEx_Pre_InvoiceDetailList(int FedEx_Pre_Invoice_id)
        {
            using (var db = Db.Open())
            {
                return db.Query<FedEx_Pre_Commodities>("SELECT * FROM FedEx_Pre_Commodities WHERE FedEx_Pre_id = @FedEx_Pre_Invoice_id ORDER BY id", new { FedEx_Pre_Invoice_id }).ToList();
            }
        }

        public List<fedExReceiptPackage> GetPackages(int FedEx_Pre_Invoice_id)
        {
            using (var db = Db.Open())
            {
                return db.Query<fedExReceiptPackage>("SELECT Length, Width, Height FROM fedExReceiptPackage WHERE FedEx_Pre_id = @FedEx_Pre_Invoice_id ORDER BY id", new { FedEx_Pre_Invoice_id }).ToList();
            }
        }
    }

    [Serves(typeof(IFedExQuantityUnitsBLL))]
    public class FedExQuantityUnitsBLL
    {
        public IEnumerable<FedExQuantityUnits> GetQuantityUnitsList()
        {
            using (var db = Db.Open())
            {
                return db.Query<FedExQuantityUnits>("SELECT * FROM fedExQuantityUnits WHERE isStop = 0 ORDER BY id").ToList();
            }
        }
    }

    [Serves(typeof(IupsUnitMeasurementBLL))]
    public class upsUnitMeasurementBLL
    {
        /// <summary>
        /// HS codes as the client reads them (商品代码, 物品描述). isCode: description is matched against the code as well
        /// as the English and Chinese descriptions; the other arguments narrow by code and Chinese description.
        /// </summary>
        public System.Data.DataSet GetCommodityCode(bool isCode, string description = null, string commoditycode = null, string descriptionZh_CN = null)
        {
            var where = new List<string>();
            if (!string.IsNullOrWhiteSpace(description))
                where.Add(isCode ? "(commoditycode LIKE @d OR description LIKE @d OR descriptionZh_CN LIKE @d)" : "description LIKE @d");
            if (!string.IsNullOrWhiteSpace(commoditycode)) where.Add("commoditycode LIKE @c");
            if (!string.IsNullOrWhiteSpace(descriptionZh_CN)) where.Add("descriptionZh_CN LIKE @z");
            var table = new System.Data.DataTable("CommodityCode");
            table.Columns.Add("商品代码");
            table.Columns.Add("物品描述");
            table.Columns.Add("中文描述");
            using (var db = Db.Open())
            {
                foreach (var row in db.Query("SELECT commoditycode, description, descriptionZh_CN FROM ups_commodity_code"
                    + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "") + " ORDER BY commoditycode",
                    new { d = "%" + description + "%", c = commoditycode + "%", z = "%" + descriptionZh_CN + "%" }))
                {
                    table.Rows.Add((string)row.commoditycode, (string)row.description, (string)row.descriptionZh_CN);
                }
            }
            var set = new System.Data.DataSet();
            set.Tables.Add(table);
            return set;
        }
    }
}
