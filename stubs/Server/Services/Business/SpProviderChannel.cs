// Stand-in for the company server (not in the tree): service providers and their channels (Business area).
using System;
using System.Collections.Generic;
using System.Linq;
using Common.DBUtility;
using Dapper;
using GalvaDex.BLL.Business;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;

namespace Server.Services.Business
{
    [Serves(typeof(Iffa_sp_providerBLL))]
    public class ffa_sp_providerBLL
    {
        /// <summary>One page (pageIndex from 1) of providers; strWhere and filedOrder are the client's, used as given.</summary>
        public PagedList<ffa_sp_provider> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder)
        {
            var where = string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere;
            var order = string.IsNullOrWhiteSpace(filedOrder) ? "id" : filedOrder;
            using (var db = Db.Open())
            {
                var total = db.ExecuteScalar<int>("SELECT COUNT(*) FROM ffa_sp_provider" + where);
                var rows = db.Query<ffa_sp_provider>("SELECT * FROM ffa_sp_provider" + where + " ORDER BY " + order + " LIMIT @size OFFSET @skip",
                    new { size = pageSize, skip = Math.Max(0, pageIndex - 1) * pageSize });
                return new PagedList<ffa_sp_provider>(rows, total);
            }
        }

        /// <summary>Deletes the providers (comma-separated ids) and their channels.</summary>
        public bool DeleteList(string idlist)
        {
            var ids = Ids(idlist);
            if (ids.Count == 0) { return false; }
            using (var db = Db.Open())
            using (var tx = db.BeginTransaction())
            {
                db.Execute("DELETE FROM ffa_sp_channel WHERE spid IN @ids", new { ids }, tx);
                var n = db.Execute("DELETE FROM ffa_sp_provider WHERE id IN @ids", new { ids }, tx);
                tx.Commit();
                return n > 0;
            }
        }

        public int Add(ffa_sp_provider model)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>(@"INSERT INTO ffa_sp_provider (name, url, label_url, remark, json, sender_account, is_fixed_sender, contact, phone, email, address, app_key, company, countrycode, provincecode, city, zipcode, create_time, create_user)
VALUES (@name, @url, @label_url, @remark, @json, @sender_account, @is_fixed_sender, @contact, @phone, @email, @address, @app_key, @company, @countrycode, @provincecode, @city, @zipcode, @create_time, @create_user); SELECT last_insert_rowid();", model);
            }
        }

        public bool Update(ffa_sp_provider model)
        {
            using (var db = Db.Open())
            {
                return db.Execute(@"UPDATE ffa_sp_provider SET name=@name, url=@url, label_url=@label_url, remark=@remark, json=@json, sender_account=@sender_account, is_fixed_sender=@is_fixed_sender, contact=@contact, phone=@phone,
email=@email, address=@address, app_key=@app_key, company=@company, countrycode=@countrycode, provincecode=@provincecode, city=@city, zipcode=@zipcode WHERE id=@id", model) > 0;
            }
        }

        internal static List<int> Ids(string idlist)
        {
            return (idlist ?? "").Split(',').Select(x => x.Trim()).Where(x => x.Length > 0).Select(int.Parse).ToList();
        }
    }

    [Serves(typeof(Iffa_sp_channelBLL))]
    public class ffa_sp_channelBLL
    {
        // price_zone_type is read as a number whatever text a row holds.
        private const string Select = @"SELECT c.id, c.spid, c.channel_code, c.channel_name, c.channel_type, c.channel_type_second, c.api_product_code, c.default_api_service_code, c.default_api_service_name,
CAST(c.price_zone_type AS INTEGER) AS price_zone_type, c.label_size, c.cargo_type, c.required_volume, c.not_print_invoice, c.not_verify_declared_value, c.refno_separator_char, c.create_time, c.create_user, p.name AS sp_name
FROM ffa_sp_channel c LEFT JOIN ffa_sp_provider p ON p.id = c.spid";

        /// <summary>A new channel; its code is the provider's id and the product code ("2-P") when none is given.</summary>
        public int Add(ffa_sp_channel model)
        {
            if (string.IsNullOrWhiteSpace(model.channel_code)) { model.channel_code = model.spid + "-" + model.api_product_code; }
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>(@"INSERT INTO ffa_sp_channel (spid, channel_code, channel_name, channel_type, channel_type_second, api_product_code, default_api_service_code, default_api_service_name, price_zone_type, label_size, cargo_type, required_volume, not_print_invoice, not_verify_declared_value, refno_separator_char, create_time, create_user)
VALUES (@spid, @channel_code, @channel_name, @channel_type, @channel_type_second, @api_product_code, @default_api_service_code, @default_api_service_name, @price_zone_type, @label_size, @cargo_type, @required_volume, @not_print_invoice, @not_verify_declared_value, @refno_separator_char, @create_time, @create_user); SELECT last_insert_rowid();", model);
            }
        }

        /// <summary>Updates what the edit dialog changes; the code, provider and creator stay.</summary>
        public bool Update(ffa_sp_channel model)
        {
            using (var db = Db.Open())
            {
                return db.Execute(@"UPDATE ffa_sp_channel SET channel_name=@channel_name, channel_type=@channel_type, channel_type_second=@channel_type_second, default_api_service_code=@default_api_service_code, default_api_service_name=@default_api_service_name,
price_zone_type=@price_zone_type, label_size=@label_size, required_volume=@required_volume, not_print_invoice=@not_print_invoice, not_verify_declared_value=@not_verify_declared_value WHERE id=@id", model) > 0;
            }
        }

        public bool DeleteList(string idlist)
        {
            var ids = ffa_sp_providerBLL.Ids(idlist);
            using (var db = Db.Open())
            {
                return ids.Count > 0 && db.Execute("DELETE FROM ffa_sp_channel WHERE id IN @ids", new { ids }) > 0;
            }
        }

        /// <summary>True when another channel (id differs) has the code; with no code given, false.</summary>
        public bool Exists(int id, string channel_code)
        {
            if (string.IsNullOrWhiteSpace(channel_code)) { return false; }
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>("SELECT COUNT(*) FROM ffa_sp_channel WHERE channel_code = @channel_code AND id <> @id", new { id, channel_code }) > 0;
            }
        }

        public api_product_response GetAllSPProduct(int spid)
        {
            using (var db = Db.Open())
            {
                var response = new api_product_response();
                var products = db.Query<api_product>("SELECT code, name, remark, label_size, cargo_type, required_volume FROM sp_api_product WHERE spid = @spid ORDER BY code", new { spid }).ToList();
                var added = db.Query<string>("SELECT api_product_code FROM ffa_sp_channel WHERE spid = @spid", new { spid }).ToList();
                products.ForEach(p => p.is_add = added.Contains(p.code));
                response.Products = products;
                return response;
            }
        }

        public ffa_sp_channel_dto GetModel(int id)
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_sp_channel_dto>(Select + " WHERE c.id = @id", new { id }).FirstOrDefault();
            }
        }

        public List<ffa_sp_channel_dto> GetList()
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_sp_channel_dto>(Select + " ORDER BY c.spid, c.id").ToList();
            }
        }

        public List<ffa_sp_channel_dto> GetListBySPId(int spid)
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_sp_channel_dto>(Select + " WHERE c.spid = @spid ORDER BY c.id", new { spid }).ToList();
            }
        }

        public List<ffa_sp_channel_dto> GetChannelByChannelCodes(List<string> channelCodes)
        {
            if (channelCodes == null || channelCodes.Count == 0) { return new List<ffa_sp_channel_dto>(); }
            using (var db = Db.Open())
            {
                return db.Query<ffa_sp_channel_dto>(Select + " WHERE c.channel_code IN @channelCodes ORDER BY c.id", new { channelCodes }).ToList();
            }
        }
    }
}
