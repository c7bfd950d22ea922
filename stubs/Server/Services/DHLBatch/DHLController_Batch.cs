// Stand-in for the company server (not in the tree): the IDHLController members of the DHL batch import, scan re-ship,
// service transfer and history screens, the scan audit (IDHL_ScanBLL) and the internal-number check (Iclient_recBLL).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Common.DBUtility;
using Dapper;
using GalvaDex.BLL.DHL;
using GalvaDex.BLL.Garmerex;
using GalvaDex.Model.DHL;
using GalvaDex.Model.DHL.BatchImport;
using GalvaDex.Model.DHL.ScanImport;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace Server.Services.DHLBatch
{
    [Serves(typeof(IDHLController))]
    public class DHLController_Batch
    {
        /// <summary>The sent shipment of a waybill number (the newest when it was sent more than once), or null.</summary>
        public LABLE_PRINT GetLabel_Print(string AirwayBillNumber)
        {
            using (var db = Db.Open())
            {
                return db.Query<LABLE_PRINT>("SELECT * FROM LABLE_PRINT WHERE AirwayBillNumber = @AirwayBillNumber ORDER BY Id DESC LIMIT 1",
                    new { AirwayBillNumber }).FirstOrDefault();
            }
        }

        /// <summary>Every stored column of one sent shipment (one row, or none).</summary>
        public DataTable queryShippmentAllInfo(int id)
        {
            return Table("SELECT * FROM LABLE_PRINT WHERE Id = @id", new { id });
        }

        /// <summary>
        /// The number that replaces reference 1 when a waybill is shipped again, by the kind chosen:
        /// 0 原单 the old waybill, 1 转单 the transfer number of its internal record, 2 参考号 its reference 1,
        /// 3 报关号 its customs number, 4 子单 its internal number, 5 转换条码 reference and waybill as one barcode.
        /// </summary>
        public string RescanBarcodeCoverage(string trackingNumber, int type)
        {
            using (var db = Db.Open())
            {
                var label = db.Query<LABLE_PRINT>("SELECT * FROM LABLE_PRINT WHERE AirwayBillNumber = @trackingNumber ORDER BY Id DESC LIMIT 1",
                    new { trackingNumber }).FirstOrDefault();
                var rec = db.Query("SELECT cnum, ctno, ccno FROM client_rec WHERE cawb = @trackingNumber OR cnum = @reference ORDER BY irid DESC LIMIT 1",
                    new { trackingNumber, reference = label?.ReferenceID }).FirstOrDefault();
                switch (type)
                {
                    case 1: return (string)rec?.ctno ?? trackingNumber;
                    case 2: return label?.ReferenceID ?? "";
                    case 3: return (string)rec?.ccno ?? "";
                    case 4: return (string)rec?.cnum ?? "";
                    case 5: return (label?.ReferenceID ?? "") + "#" + trackingNumber;
                    default: return trackingNumber;
                }
            }
        }

        /// <summary>The site id and password of a DHL account (an empty answer for an unknown account).</summary>
        public DHLAccount GetAccountInfo(string account)
        {
            using (var db = Db.Open())
            {
                return db.Query<DHLAccount>("SELECT * FROM DHLAccount WHERE account = @account", new { account }).FirstOrDefault()
                       ?? new DHLAccount { account = account };
            }
        }

        /// <summary>The id of a service class by its name (the first class of that name), 0 when there is none.</summary>
        public int GetAccountClassId(string className)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int?>("SELECT MIN(id) FROM dhl_accountclass WHERE classname = @className", new { className }) ?? 0;
            }
        }

        /// <summary>
        /// The account a service class ships under, with its credentials; the product is D (documents) for cargo
        /// type 0, else P. An unknown class answers an empty account.
        /// </summary>
        public DHLAccountResponse GetDHLAccountInfo(DHLAccountRequest model)
        {
            using (var db = Db.Open())
            {
                var row = db.Query("SELECT c.account, IFNULL(a.SiteID, c.siteid) AS siteid, a.Password AS password FROM dhl_accountclass c LEFT JOIN DHLAccount a ON a.account = c.account WHERE CAST(c.id AS TEXT) = @classid",
                    new { model.classid }).FirstOrDefault();
                if (row == null) return new DHLAccountResponse();
                string product = model.cargoType == "0" ? "D" : "P";
                return new DHLAccountResponse
                {
                    ShipperAccountNumber = (string)row.account,
                    SiteID = (string)row.siteid,
                    Password = (string)row.password,
                    GlobalProductCode = product,
                    LocalProductCode = product
                };
            }
        }

        /// <summary>
        /// The lowest-price account of a service (the named class; without a name, the first class): priced at the weight
        /// sent, or at the weight received at the warehouse for the reference (client_rec, IsReceivingWeight) or its
        /// forecast weight (FenDanInfo, IsPredictionWeight). A class has one account here, so that is the lowest; an
        /// empty answer when the class or the weight to price at is unknown.
        /// </summary>
        public DHLMinPriceAccountResponse GetMinPriceAccount(DHLMinPriceAccountRequest dhlaccount)
        {
            using (var db = Db.Open())
            {
                decimal? weight = dhlaccount.IsReceivingWeight
                    ? db.ExecuteScalar<decimal?>("SELECT fweight FROM client_rec WHERE cnum = @Reference OR crno = @Reference ORDER BY irid DESC LIMIT 1", dhlaccount)
                    : dhlaccount.IsPredictionWeight
                        ? db.ExecuteScalar<decimal?>("SELECT CAST(fweight AS REAL) FROM FenDanInfo WHERE ReferenceID = @Reference ORDER BY id DESC LIMIT 1", dhlaccount)
                        : dhlaccount.Fweight;
                var row = db.Query("SELECT account, classname FROM dhl_accountclass WHERE IFNULL(@Classname, '') IN ('', classname) ORDER BY uid = @UserId DESC, id LIMIT 1", dhlaccount).FirstOrDefault();
                if (row == null || !(weight > 0)) return new DHLMinPriceAccountResponse();
                return new DHLMinPriceAccountResponse { AccountNumber = (string)row.account, Classname = (string)row.classname };
            }
        }

        /// <summary>The system shipper of a user (its first stored shipper), or null when the user has none.</summary>
        public DHLShipper GetDHLBatchShiper(DHLShipperCondition condiction)
        {
            using (var db = Db.Open())
            {
                return db.Query<DHLShipper>(@"SELECT ShipperID, @AccountNumber AS AccountNumber, CompanyName, Name AS PersonName, add1 AS Address1, add2 AS Address2,
                        add3 AS Address3, City, PostalCode, CountryCode, CountryName, DivsionCode AS DivisionCode, PhoneNumber, FaxNumber, Email
                        FROM tb_ShipperID WHERE uid = @user_id ORDER BY ShipperID LIMIT 1",
                    new { condiction.user_id, condiction.AccountNumber }).FirstOrDefault();
            }
        }

        /// <summary>
        /// The history of sent shipments: the filters of the query (blank ones left out), newest first, one page of
        /// pageSize rows (pageIndex counts from 1; 0 is the first page) with the total count.
        /// </summary>
        public PagedSource<DataTable> Query2(label_printQuery model)
        {
            var where = new List<string>();
            var args = new DynamicParameters();
            if (model.UserId > 0) { where.Add("A.UserId = @UserId"); args.Add("UserId", model.UserId); }
            else if (model.CompanyId > 0) { where.Add("A.UserId IN (SELECT id FROM tb_users WHERE company_id = @CompanyId)"); args.Add("CompanyId", model.CompanyId); }
            if (model.bdate.HasValue) { where.Add("A.AddDate >= @bdate"); args.Add("bdate", model.bdate.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)); }
            if (model.edate.HasValue) { where.Add("A.AddDate <= @edate"); args.Add("edate", model.edate.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)); }
            var awbs = (model.AirWayBillNumbers ?? new List<string>()).Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
            if (awbs.Count > 0) { where.Add("A.AirwayBillNumber IN @awbs"); args.Add("awbs", awbs); }
            var refs = (model.references ?? new List<string>()).Where(s => !string.IsNullOrWhiteSpace(s)).ToList();
            if (refs.Count > 0) { where.Add("(A.ReferenceID IN @refs OR A.ReferenceID2 IN @refs OR A.ReferenceID3 IN @refs)"); args.Add("refs", refs); }
            Like(where, args, "A.Shippment_Linkman", model.shippment_Linkman);
            Like(where, args, "A.Shippment_add1", model.shippment_add1);
            Like(where, args, "A.Shippment_City", model.shippment_City);
            Like(where, args, "A.Shippment_PostalCode", model.shippment_PostalCode);
            Like(where, args, "A.Shippment_CountryCode", model.shippment_CountryCode);
            Like(where, args, "A.Shippment_PhoneNumber", model.shippment_PhoneNumber);
            Like(where, args, "A.ChinaDesc", model.chinaDesc);
            Like(where, args, "A.ShipmentDetail_Contents", model.shipmentDetail_Contents);
            Equal(where, args, "A.DutyPaymentType", DutyCode(model.dutyPaymentType));
            Equal(where, args, "A.DutyAccountNumber", model.dutyAccountNumber);
            Equal(where, args, "A.cctype", model.Cctype);
            Equal(where, args, "A.electrInfo", model.ElectrInfo);
            Equal(where, args, "A.batchInsertIden", model.batchInsertIden);
            Equal(where, args, "A.Account", model.Account);
            if (model.isRemote >= 0) { where.Add("IFNULL(A.isRemote, 0) = @isRemote"); args.Add("isRemote", model.isRemote); }
            if (model.isInvoice == 0) where.Add("NOT EXISTS (SELECT 1 FROM invoiceInfo i WHERE i.labelprintID = A.Id)");
            if (model.isInvoice == 1) where.Add("EXISTS (SELECT 1 FROM invoiceInfo i WHERE i.labelprintID = A.Id)");
            // 作废: a voided shipment keeps Shippment_state 0.
            if (model.VoidFlag == 0) where.Add("A.Shippment_state = 0");
            if (model.VoidFlag == 1) where.Add("IFNULL(A.Shippment_state, 1) <> 0");
            if (!string.IsNullOrWhiteSpace(model.selectWhere)) where.Add("(" + model.selectWhere + ")");

            string filter = where.Count == 0 ? "" : " WHERE " + string.Join(" AND ", where);
            int pageSize = model.pageSize > 0 ? model.pageSize : 5000;
            int skip = Math.Max(model.pageIndex - 1, 0) * pageSize;
            string order = string.IsNullOrWhiteSpace(model.filedOrder) ? "A.AddDate" : model.filedOrder;
            using (var db = Db.Open())
            {
                int total = db.ExecuteScalar<int>("SELECT COUNT(*) FROM LABLE_PRINT A" + filter, args);
                var table = new DataTable("LABLE_PRINT");
                using (var reader = db.ExecuteReader("SELECT A.* FROM LABLE_PRINT A" + filter + " ORDER BY " + order + " DESC, A.Id DESC LIMIT " + pageSize + " OFFSET " + skip, args))
                {
                    table.Load(reader);
                }
                return new PagedSource<DataTable>(table, total);
            }
        }

        private static string DutyCode(string text)
        {
            switch ((text ?? "").Trim())
            {
                case "收件人": return "R";
                case "发件人": return "S";
                case "第三方": return "T";
                default: return text;
            }
        }

        private static void Like(List<string> where, DynamicParameters args, string column, string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return;
            string name = "p" + where.Count;
            where.Add(column + " LIKE @" + name);
            args.Add(name, "%" + value.Trim() + "%");
        }

        private static void Equal(List<string> where, DynamicParameters args, string column, string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return;
            string name = "p" + where.Count;
            where.Add(column + " = @" + name);
            args.Add(name, value.Trim());
        }

        private static DataTable Table(string sql, object args)
        {
            using (var db = Db.Open())
            using (var reader = db.ExecuteReader(sql, args))
            {
                var table = new DataTable();
                table.Load(reader);
                return table;
            }
        }
    }

    [Serves(typeof(IDHL_ScanBLL))]
    public class DHL_ScanBLL
    {
        /// <summary>
        /// The internal record of a number (client_rec, by internal or child number) as a DHL shipment to audit, with
        /// the DHL account of its service (cemskind names a service class; else the first class). ErrType 1 when it was
        /// already shipped (it has a waybill), 2 when the number is unknown.
        /// </summary>
        public DhlScanShipment GetDHLScanShipment(string cnum, DhlScanShipment dhlScanShipment)
        {
            using (var db = Db.Open())
            {
                var r = db.Query("SELECT * FROM client_rec WHERE cnum = @cnum OR ctno = @cnum ORDER BY irid DESC LIMIT 1", new { cnum }).FirstOrDefault();
                var s = new DhlScanShipment { cnum = cnum };
                if (r == null)
                {
                    s.ErrType = 2;
                    s.subinfo = "单号不存在：" + cnum;
                    return s;
                }
                var lines = SplitAddress((string)r.caddr);
                var account = db.Query("SELECT c.account, IFNULL(a.SiteID, c.siteid) AS siteid, a.Password AS password FROM dhl_accountclass c LEFT JOIN DHLAccount a ON a.account = c.account ORDER BY (c.classname = @kind) DESC, c.id LIMIT 1",
                    new { kind = (string)r.cemskind }).FirstOrDefault();
                s.cnum = (string)r.cnum;
                s.crno = (string)r.crno;
                s.AirwayBillNumber = (string)r.cawb;
                s.accountnumber = (string)account?.account;
                s.csiteid = (string)account?.siteid;
                s.cpassword = (string)account?.password;
                s.cunitname = (string)r.cunitname;
                s.creceiver = (string)r.creceiver;
                s.ccountry = (string)r.ccountry;
                s.ccode = (string)r.ccode;
                s.caddr1 = lines[0];
                s.caddr2 = lines[1];
                s.caddr3 = lines[2];
                s.ccity = (string)r.ccity;
                s.cprovince = (string)r.cprovince;
                s.cpostcode = (string)r.cpostcode;
                s.cphone = (string)r.cphone;
                s.cremail = (string)r.cremail;
                s.csunitname = (string)r.csunitname;
                s.csender = (string)r.csender;
                s.cscountry = (string)r.cscountry;
                s.cscode = (string)r.cscountry;
                var slines = SplitAddress((string)r.csaddr);
                s.csaddr1 = slines[0];
                s.csaddr2 = slines[1];
                s.csaddr3 = slines[2];
                s.cscity = (string)r.cscity;
                s.cspostcode = (string)r.cspostcode;
                s.csphone = (string)r.csphone;
                s.iitem = (int)((long?)r.iitem ?? 1);
                s.fweight = Convert.ToDecimal(r.fweight ?? 0m, CultureInfo.InvariantCulture);
                s.fdvalue = Convert.ToDecimal(r.idvalue ?? 0m, CultureInfo.InvariantCulture);
                s.cmoney = (string)r.cmoney ?? "USD";
                s.cgoods = (string)r.cgoods;
                s.cgoodsa = (string)r.cgoodsa;
                s.nitemtype = (int)((long?)r.nitemtype ?? 1);
                s.cby1 = (string)r.cby1;
                s.cby2 = (string)r.cby2 ?? "";
                if (!string.IsNullOrWhiteSpace(s.AirwayBillNumber))
                {
                    s.ErrType = 1;
                    s.subinfo = "已制单,运单号：" + s.AirwayBillNumber;
                }
                return s;
            }
        }

        /// <summary>An address as three lines of at most 45 characters (the rest of a longer one is dropped).</summary>
        private static string[] SplitAddress(string address)
        {
            var lines = new string[3] { "", "", "" };
            string rest = (address ?? "").Trim();
            for (int i = 0; i < 3 && rest.Length > 0; i++)
            {
                int cut = rest.Length <= 45 ? rest.Length : Math.Max(rest.LastIndexOf(' ', 45), 1);
                lines[i] = rest.Substring(0, cut).Trim();
                rest = rest.Substring(cut).Trim();
            }
            return lines;
        }
    }

    [Serves(typeof(Iclient_recBLL))]
    public class client_recBLL_DHL
    {
        /// <summary>Whether an internal record has this internal number (cnum) or child number (ctno).</summary>
        public bool ExistsCnumByChildCnum(string childCnum)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>("SELECT COUNT(*) FROM client_rec WHERE cnum = @childCnum OR ctno = @childCnum", new { childCnum }) > 0;
            }
        }
    }
}
