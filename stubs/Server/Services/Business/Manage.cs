// Stand-in for the company server (not in the tree): parcel classes, airport codes, DHL default shippers, grid layouts,
// paperless countries, barcode numbers, customers, sender accounts and products (Business/Manage area).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Common.DBUtility;
using Dapper;
using GalvaDex.BLL.Garmerex;
using GalvaDex.BLL.Manage.Config;
using GalvaDex.BLL.Manage.Shipping.Shipper;
using GalvaDex.BLL.parcel;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Manage.Config;
using GalvaDex.Model.Manage.Paperless;
using GalvaDex.Model.parcel;

namespace Server.Services.Business
{
    [Serves(typeof(Iop_classBLL))]
    public class op_classBLL
    {
        /// <summary>The classes; strWhere is the client's filter, used as given (null: all).</summary>
        public List<op_sclass> GetList(string strWhere)
        {
            using (var db = Db.Open())
            {
                var sql = "SELECT * FROM op_sclass" + (string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere);
                return db.Query<op_sclass>(sql + " ORDER BY pkey").ToList();
            }
        }

        public int Update(op_sclass model)
        {
            using (var db = Db.Open())
            {
                return db.Execute(@"UPDATE op_sclass SET pdescr=@pdescr, Weight_Min=@Weight_Min, Weight_Max=@Weight_Max, Void_Flag=@Void_Flag, Binding_Acc=@Binding_Acc, ModifyUser=@ModifyUser, ModifyTime=@ModifyTime WHERE pkey=@pkey", model);
            }
        }
    }

    [Serves(typeof(Iop_posttypeBLL))]
    public class op_posttypeBLL
    {
        public List<string> GetAllType()
        {
            using (var db = Db.Open())
            {
                return db.Query<string>("SELECT DISTINCT Type FROM op_posttype WHERE Type IS NOT NULL ORDER BY Type").ToList();
            }
        }
    }

    [Serves(typeof(ISysShipperBLL))]
    public class SysShipperBLL_Business
    {
        public int Add(op_sweden_shippers model)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>(@"INSERT INTO op_sweden_shippers (AccountNumber, fkey, shname, contact, shcucode, shaddr1, shaddr2, shaddr3, shctrycode, shccode, shpostcode, shemail, shcity, shProvince, shphone, PostType, sysdate, IsElectr, IsFj, Electrtype, IsUsed, PostalCode_S, PostalCode_E)
VALUES (@AccountNumber, @fkey, @shname, @contact, @shcucode, @shaddr1, @shaddr2, @shaddr3, @shctrycode, @shccode, @shpostcode, @shemail, @shcity, @shProvince, @shphone, @PostType, @sysdate, @IsElectr, @IsFj, @Electrtype, @IsUsed, @PostalCode_S, @PostalCode_E); SELECT last_insert_rowid();",
                    new
                    {
                        model.AccountNumber, model.fkey, model.shname, model.contact, model.shcucode, model.shaddr1, model.shaddr2, model.shaddr3, model.shctrycode, model.shccode, model.shpostcode, model.shemail,
                        model.shcity, model.shProvince, model.shphone, model.PostType, sysdate = model.sysdate == DateTime.MinValue ? DateTime.Now : model.sysdate, model.IsElectr, model.IsFj, model.Electrtype, model.IsUsed, model.PostalCode_S, model.PostalCode_E
                    });
            }
        }

        public bool Update(op_sweden_shippers shipper)
        {
            using (var db = Db.Open())
            {
                return db.Execute(@"UPDATE op_sweden_shippers SET AccountNumber=@AccountNumber, fkey=@fkey, shname=@shname, contact=@contact, shcucode=@shcucode, shaddr1=@shaddr1, shaddr2=@shaddr2, shaddr3=@shaddr3,
shctrycode=@shctrycode, shccode=@shccode, shpostcode=@shpostcode, shemail=@shemail, shcity=@shcity, shProvince=@shProvince, shphone=@shphone, PostType=@PostType, sysdate=@sysdate, IsElectr=@IsElectr, IsFj=@IsFj,
Electrtype=@Electrtype, IsUsed=@IsUsed, PostalCode_S=@PostalCode_S, PostalCode_E=@PostalCode_E WHERE stid=@stid", shipper) > 0;
            }
        }

        public bool Delete(int stid)
        {
            using (var db = Db.Open())
            {
                return db.Execute("DELETE FROM op_sweden_shippers WHERE stid = @stid", new { stid }) > 0;
            }
        }

        /// <summary>One page (pageIndex from 1); strWhere is the client's filter, used as given (null: all).</summary>
        public PagedList<op_sweden_shippers> GetList(int pageSize, int pageIndex, string strWhere, string filedOrder)
        {
            var where = string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere;
            using (var db = Db.Open())
            {
                var rows = db.Query<op_sweden_shippers>("SELECT * FROM op_sweden_shippers" + where + " ORDER BY " + (string.IsNullOrWhiteSpace(filedOrder) ? "stid" : filedOrder) + " LIMIT @pageSize OFFSET @skip",
                    new { pageSize, skip = (long)Math.Max(0, pageIndex - 1) * pageSize });
                return new PagedList<op_sweden_shippers>(rows, db.ExecuteScalar<int>("SELECT COUNT(*) FROM op_sweden_shippers" + where));
            }
        }
    }

    [Serves(typeof(IGridViewConfig))]
    public class GridViewConfig
    {
        public ffa_gridview_config GetConfig(string key, int uid)
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_gridview_config>("SELECT * FROM ffa_gridview_config WHERE \"key\" = @key AND user_id = @uid", new { key, uid = uid.ToString() }).FirstOrDefault();
            }
        }

        public int SaveConfig(ffa_gridview_config ffa_Gridview_Config)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>("INSERT INTO ffa_gridview_config (json, \"key\", user_id) VALUES (@json, @key, @user_id); SELECT last_insert_rowid();", ffa_Gridview_Config);
            }
        }

        public bool Delete(string key, int uid)
        {
            using (var db = Db.Open())
            {
                return db.Execute("DELETE FROM ffa_gridview_config WHERE \"key\" = @key AND user_id = @uid", new { key, uid = uid.ToString() }) > 0;
            }
        }

        public bool Exists(string key, int uid)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>("SELECT COUNT(*) FROM ffa_gridview_config WHERE \"key\" = @key AND user_id = @uid", new { key, uid = uid.ToString() }) > 0;
            }
        }
    }

    [Serves(typeof(Iffa_paperless_countryBLL))]
    public class ffa_paperless_countryBLL
    {
        public List<ffa_paperless_country> GetAllList()
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_paperless_country>("SELECT * FROM ffa_paperless_country ORDER BY id").ToList();
            }
        }

        /// <summary>Stores the rows; how many were stored.</summary>
        public int BatchAdd(List<ffa_paperless_country> list)
        {
            using (var db = Db.Open())
            {
                return db.Execute(@"INSERT INTO ffa_paperless_country (type, country_code, declared_value_min, declared_value_max, declared_currency, status, create_user, create_time)
VALUES (@type, @country_code, @declared_value_min, @declared_value_max, @declared_currency, @status, @create_user, @create_time)", list);
            }
        }
    }

    [Serves(typeof(Iop_scan_cnumBLL))]
    public class op_scan_cnumBLL
    {
        public bool ExistsCum(string cnum)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>("SELECT COUNT(*) FROM op_scan_cnum WHERE cnum = @cnum", new { cnum }) > 0;
            }
        }

        /// <summary>
        /// True when the number is free for this user: nobody else has registered it. A number is
        /// registered under the user's full name (InsertTodb), so the user's name and full name count as the user.
        /// </summary>
        public bool ExistsCumByUserName(string strCnum, string UserName)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>(@"SELECT COUNT(*) FROM op_scan_cnum WHERE cnum = @strCnum AND IFNULL(username, '') <> IFNULL(@UserName, '')
AND IFNULL(username, '') NOT IN (SELECT IFNULL(RealName, '') FROM tb_users WHERE UserName = @UserName)", new { strCnum, UserName }) == 0;
            }
        }

        /// <summary>
        /// Registers the number with its piece count and gives one label row a piece ("cserviceno":
        /// number, piece and count, e.g. "AB123-1*2") and the converted-label number inv.
        /// </summary>
        public op_scan_cnum_dto InsertTodb(string barcode, int iitem, string UserName)
        {
            using (var db = Db.Open())
            {
                var id = db.ExecuteScalar<long>("INSERT INTO op_scan_cnum (cnum, iitem, username, create_time) VALUES (@barcode, @iitem, @UserName, @now); SELECT last_insert_rowid();",
                    new { barcode, iitem, UserName, now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
                var table = new DataTable("Barcodes");
                table.Columns.Add("cserviceno", typeof(string));
                for (int i = 1; i <= iitem; i++)
                {
                    table.Rows.Add(barcode + "-" + i + "*" + iitem);
                }
                return new op_scan_cnum_dto { Barcodes = table, inv = "INV" + id.ToString("000000") };
            }
        }
    }

    [Serves(typeof(Iclient_arcBLL))]
    public class client_arcBLL
    {
        public List<client_arc> GetALLCustomer()
        {
            using (var db = Db.Open())
            {
                return db.Query<client_arc>("SELECT * FROM client_arc ORDER BY caccount").ToList();
            }
        }

        public List<client_arc> GetCustomerByCaccounts(List<string> caccounts)
        {
            if (caccounts == null || caccounts.Count == 0) { return new List<client_arc>(); }
            using (var db = Db.Open())
            {
                return db.Query<client_arc>("SELECT * FROM client_arc WHERE caccount IN @caccounts ORDER BY icid", new { caccounts }).ToList();
            }
        }
    }

    [Serves(typeof(Isys_oa_ups_limit_otherBLL))]
    public class sys_oa_ups_limit_otherBLL
    {
        public List<sender_account> GetAllSenderAccount()
        {
            using (var db = Db.Open())
            {
                return db.Query<sender_account>("SELECT account, fex2 FROM sys_oa_ups_limit_other ORDER BY id").ToList();
            }
        }

        public List<sender_account> GetSenderAccountByAccount(List<string> accounts)
        {
            if (accounts == null || accounts.Count == 0) { return new List<sender_account>(); }
            using (var db = Db.Open())
            {
                return db.Query<sender_account>("SELECT account, fex2 FROM sys_oa_ups_limit_other WHERE account IN @accounts ORDER BY id", new { accounts }).ToList();
            }
        }
    }

    [Serves(typeof(Iems_kindBLL))]
    public class ems_kindBLL_Business
    {
        public List<global::Model.Garmerex.ems_kind> GetList()
        {
            using (var db = Db.Open())
            {
                return db.Query<global::Model.Garmerex.ems_kind>("SELECT * FROM ems_kind ORDER BY cemskind").ToList();
            }
        }

        /// <summary>The products a channel rule can be made for (the stand-in has no class products: all products).</summary>
        public List<global::Model.Garmerex.ems_kind> GetChannelSelectKind()
        {
            return GetList();
        }
    }
}
