// Stand-in for the company server (not in the tree): the DHL single shipment's members of IDHLController.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Dapper;
using GalvaDex.Model;
using GalvaDex.Model.DHL;
using GalvaDex.Model.DHL.dataType;
using GalvaDex.Model.DHL.Shipper;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;
using ZXing;
using ZXing.Common;

namespace Server.Services.DHL
{
    /// <summary>
    /// Shippers, service classes, blacklist/remote-area checks, and the carrier call: ShippingV10
    /// stores the shipment in LABLE_PRINT, gives it a waybill number, and GetLabel draws its label
    /// from the stored row.
    /// </summary>
    [Serves(typeof(IDHLController))]
    public class DHLController_Shipment
    {
        public IEnumerable<tb_celltype> GetCellTypeList(string where = null)
        {
            using (var db = Db.Open())
            {
                string sql = "SELECT * FROM tb_celltype";
                if (!string.IsNullOrWhiteSpace(where)) sql += " WHERE " + where;
                return db.Query<tb_celltype>(sql + " ORDER BY id").ToList();
            }
        }

        public Dictionary<int, string> GetAccontClassByUserId(int uid)
        {
            using (var db = Db.Open())
            {
                return db.Query("SELECT id, classname FROM dhl_accountclass WHERE uid = @uid ORDER BY id", new { uid })
                    .ToDictionary(r => (int)(long)r.id, r => (string)r.classname);
            }
        }

        #region 发件人

        public DataTable getshipperID(int uid)
        {
            return Table("SELECT ShipperID, CompanyName, Name FROM tb_ShipperID WHERE uid = @uid ORDER BY ShipperID", new { uid });
        }

        public DataTable GetALLShipper(int uid)
        {
            // The system shipper list: every shipper of the user's company.
            return Table(@"SELECT s.ShipperID, s.CompanyName, s.Name, s.City, s.CountryCode FROM tb_ShipperID s
                           JOIN tb_users u ON u.id = s.uid
                           WHERE u.company_id = (SELECT company_id FROM tb_users WHERE id = @uid) ORDER BY s.ShipperID", new { uid });
        }

        public InfoShipper Getshiperinfo(string ShipperID, int uid)
        {
            using (var db = Db.Open())
            {
                return db.Query<InfoShipper>(@"SELECT * FROM tb_ShipperID WHERE ShipperID = @ShipperID AND uid IN
                    (SELECT id FROM tb_users WHERE company_id = (SELECT company_id FROM tb_users WHERE id = @uid))", new { ShipperID, uid }).FirstOrDefault();
            }
        }

        /// <summary>
        /// Adds a shipper and answers its new code (SH&lt;uid&gt;-nnn). A new shipper has no code yet:
        /// its ShipperID carries the owner's user id.
        /// </summary>
        public string InsertShipper(tb_ShipperID infoShipper)
        {
            if (string.IsNullOrWhiteSpace(infoShipper.CompanyName)) return "公司名称不能为空";
            int uid;
            if (!int.TryParse(infoShipper.ShipperID, out uid)) return "发件人所属用户无效";
            using (var db = Db.Open())
            {
                int next = db.ExecuteScalar<int>("SELECT COUNT(*) FROM tb_ShipperID WHERE uid = @uid", new { uid }) + 1;
                string code;
                do { code = "SH" + uid + "-" + next.ToString("000", CultureInfo.InvariantCulture); next++; }
                while (db.ExecuteScalar<int>("SELECT COUNT(*) FROM tb_ShipperID WHERE ShipperID = @code", new { code }) > 0);
                infoShipper.ShipperID = code;
                db.Execute(@"INSERT INTO tb_ShipperID (ShipperID, uid, CompanyName, Name, CountryName, CountryCode, add1, add2, add3, City, PostalCode, Province, PhoneNumber, DivsionCode, FaxNumber, Email)
                             VALUES (@ShipperID, @uid, @CompanyName, @Name, @CountryName, @CountryCode, @add1, @add2, @add3, @City, @PostalCode, @Province, @PhoneNumber, @DivsionCode, @FaxNumber, @Email)",
                    Params(infoShipper, uid));
                return code;
            }
        }

        public void UpdateShipper(tb_ShipperID infoShipper)
        {
            using (var db = Db.Open())
            {
                db.Execute(@"UPDATE tb_ShipperID SET CompanyName = @CompanyName, Name = @Name, CountryName = @CountryName, CountryCode = @CountryCode,
                             add1 = @add1, add2 = @add2, add3 = @add3, City = @City, PostalCode = @PostalCode, Province = @Province,
                             PhoneNumber = @PhoneNumber, DivsionCode = @DivsionCode, FaxNumber = @FaxNumber, Email = @Email WHERE ShipperID = @ShipperID",
                    Params(infoShipper, 0));
            }
        }

        public bool DeleteShipper(string ShipperID, int uid)
        {
            using (var db = Db.Open())
            {
                return db.Execute("DELETE FROM tb_ShipperID WHERE ShipperID = @ShipperID AND uid = @uid", new { ShipperID, uid }) > 0;
            }
        }

        private static object Params(InfoShipper s, int uid)
        {
            return new
            {
                s.ShipperID, uid, s.CompanyName, s.Name, s.CountryName, s.CountryCode, s.add1, s.add2, s.add3, s.City,
                s.PostalCode, s.Province, s.PhoneNumber, s.DivsionCode, s.FaxNumber, s.Email
            };
        }

        #endregion

        #region 校验

        public bool shipperblacklist(string shipperName) => OnBlacklist("shipper", shipperName);

        public bool consigneeblacklist(string shipperName) => OnBlacklist("consignee", shipperName);

        private static bool OnBlacklist(string kind, string name)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>("SELECT COUNT(*) FROM dhl_blacklist WHERE kind = @kind AND UPPER(TRIM(name)) = UPPER(TRIM(@name))", new { kind, name }) > 0;
            }
        }

        /// <summary>True when the post code lies in one of the country's remote ranges.</summary>
        public bool RemoteArea(string ccode, string post)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>("SELECT COUNT(*) FROM dhl_remotearea WHERE ccode = UPPER(@ccode) AND UPPER(@post) BETWEEN postfrom AND postto || 'ZZZZ'",
                    new { ccode, post = (post ?? "").Trim() }) > 0;
            }
        }

        public bool IsRepeatRef(string ReferenceID)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<int>("SELECT COUNT(*) FROM LABLE_PRINT WHERE ReferenceID = @ReferenceID OR ReferenceID2 = @ReferenceID OR ReferenceID3 = @ReferenceID",
                    new { ReferenceID = (ReferenceID ?? "").Trim() }) > 0;
            }
        }

        #endregion

        #region 寄件

        /// <summary>
        /// The carrier call: checks the request, stores it in LABLE_PRINT (and its invoice) and answers
        /// the new row's id and waybill number; a refused request answers Error with the reason.
        /// </summary>
        public ShippingResponse ShippingV10(ShipmentValidateRequestAP request)
        {
            var errors = new List<string>();
            var c = request.Consignee ?? new _Consignee();
            if (string.IsNullOrWhiteSpace(c.CompanyName)) errors.Add("Consignee CompanyName is required");
            if (string.IsNullOrWhiteSpace(c.CountryCode)) errors.Add("Consignee CountryCode is required");
            if (string.IsNullOrWhiteSpace(c.AddressLine1)) errors.Add("Consignee AddressLine1 is required");
            if (string.IsNullOrWhiteSpace(c.City)) errors.Add("Consignee City is required");
            var pieces = request.ShipmentDetails?.Pieces?.piece ?? new List<Piece>();
            decimal weight = pieces.Sum(p => decimal.Parse(p.Weight ?? "0", CultureInfo.InvariantCulture));
            if (pieces.Count == 0 || weight <= 0) errors.Add("Shipment weight must be greater than 0");
            if (errors.Count > 0)
            {
                return new ShippingResponse { ActionNote = ActionNoteType.Error, cemo = string.Join("; ", errors) };
            }

            using (var db = Db.Open())
            using (var tx = db.BeginTransaction())
            {
                // frmShipment bills a service-class id; the re-ship, audit, transfer and batch screens the DHL account
                // number itself (then the sender's own class of that account is taken).
                string classId = request.Billing?.ShipperAccountNumber;
                var account = db.Query(@"SELECT account, classname, siteid FROM dhl_accountclass WHERE CAST(id AS TEXT) = @classId OR account = @classId
                                         ORDER BY CAST(id AS TEXT) = @classId DESC, uid = @uid DESC, id", new { classId, uid = request.TorravioAdditional?.uid }, tx).FirstOrDefault();
                if (account == null)
                {
                    return new ShippingResponse { ActionNote = ActionNoteType.Error, cemo = "Unknown service class or account " + classId };
                }
                var s = request.Shipper ?? new _Shipper();
                var refs = request.Reference ?? new List<_Reference>();
                var extra = request.TorravioAdditional ?? new TorravioAdditional();
                var row = new
                {
                    UserId = extra.uid,
                    MesTime = request.Request?.ServiceHeader?.MessageTime,
                    MesRefer = request.Request?.ServiceHeader?.MessageReference,
                    SiteID = (string)account.siteid,
                    Account = (string)account.account,
                    acccat = (string)account.classname,
                    request.Billing.ShippingPaymentType,
                    DutyPaymentType = extra.DutyTaxPaymentType,
                    request.Billing.DutyAccountNumber,
                    Shippment_Company = c.CompanyName,
                    Shippment_Linkman = c.Contact?.PersonName,
                    Shippment_add1 = c.AddressLine1,
                    Shippment_add2 = c.AddressLine2,
                    Shippment_add3 = c.AddressLine3,
                    Shippment_City = c.City,
                    Shippment_DivisionCode = c.DivisionCode,
                    Shippment_PostalCode = c.PostalCode,
                    Shippment_CountryCode = c.CountryCode,
                    Shippment_CountryName = c.CountryName,
                    Shippment_PhoneNumber = c.Contact?.PhoneNumber,
                    Shippment_Email_To = c.Contact?.Email,
                    ReferenceID = refs.ElementAtOrDefault(0)?.ReferenceID,
                    ReferenceType = refs.ElementAtOrDefault(0)?.ReferenceType,
                    ReferenceID2 = refs.ElementAtOrDefault(1)?.ReferenceID,
                    ReferenceID3 = refs.ElementAtOrDefault(2)?.ReferenceID,
                    ShipmentDetail_NumberOfPieces = pieces.Count,
                    ShipmentDetail_CurrencyCode = request.ShipmentDetails.CurrencyCode,
                    ShipmentDetail_Whight = weight,
                    ShipmentDetail_WhightUnit = request.ShipmentDetails.WeightUnit,
                    ShipmentDetail_DimensionUnit = request.ShipmentDetails.DimensionUnit,
                    ShipmentDetail_PackageType = request.ShipmentDetails.PackageType,
                    ShipmentDetail_GlobalProductCode = request.ShipmentDetails.GlobalProductCode,
                    ShipmentDetail_LocalProductCode = request.ShipmentDetails.LocalProductCode,
                    ShipmentDetail_Date = request.ShipmentDetails.Date,
                    ShipmentDetail_Contents = request.ShipmentDetails.Contents,
                    ShipperID = s.ShipperID,
                    Shipper_CompanyName = s.CompanyName,
                    Shipper_Linkman = s.Contact?.PersonName,
                    Shipper_add1 = s.AddressLine1,
                    Shipper_add2 = s.AddressLine2,
                    Shipper_add3 = s.AddressLine3,
                    Shipper_City = s.City,
                    Shipper_DivsionCode = s.DivisionCode,
                    Shipper_PostalCode = s.PostalCode,
                    Shipper_CountryCode = s.CountryCode,
                    Shipper_CountryName = s.CountryName,
                    Shipper_PhoneNumber = s.Contact?.PhoneNumber,
                    Shipper_FaxNumber = s.Contact?.FaxNumber,
                    DeclaredCurrency = request.Dutiable?.DeclaredCurrency,
                    DeclaredValue = request.Dutiable?.DeclaredValue,
                    cctype = extra.cctype,
                    electrInfo = extra.ElectriInfo,
                    ChinaDesc = extra.ChinaDesc,
                    cargotype = extra.cargotype.ToString(CultureInfo.InvariantCulture),
                    AddDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    isRemote = RemoteArea(c.CountryCode, c.PostalCode),
                    extra.batchInsertIden,
                };
                db.Execute(@"INSERT INTO LABLE_PRINT (Shippment_state, UserId, MesTime, MesRefer, SiteID, Account, acccat, ShippingPaymentType, DutyPaymentType, DutyAccountNumber,
                    Shippment_Company, Shippment_Linkman, Shippment_add1, Shippment_add2, Shippment_add3, Shippment_City, Shippment_DivisionCode, Shippment_PostalCode,
                    Shippment_CountryCode, Shippment_CountryName, Shippment_PhoneNumber, Shippment_Email_To, ReferenceID, ReferenceType, ReferenceID2, ReferenceID3,
                    ShipmentDetail_NumberOfPieces, ShipmentDetail_CurrencyCode, ShipmentDetail_Whight, ShipmentDetail_WhightUnit, ShipmentDetail_DimensionUnit,
                    ShipmentDetail_PackageType, ShipmentDetail_GlobalProductCode, ShipmentDetail_LocalProductCode, ShipmentDetail_Date, ShipmentDetail_Contents,
                    ShipperID, Shipper_CompanyName, Shipper_Linkman, Shipper_add1, Shipper_add2, Shipper_add3, Shipper_City, Shipper_DivsionCode, Shipper_PostalCode,
                    Shipper_CountryCode, Shipper_CountryName, Shipper_PhoneNumber, Shipper_FaxNumber, DeclaredCurrency, DeclaredValue, cctype, electrInfo, ChinaDesc,
                    cargotype, AddDate, isRemote, batchInsertIden, fromfrm)
                    VALUES (1, @UserId, @MesTime, @MesRefer, @SiteID, @Account, @acccat, @ShippingPaymentType, @DutyPaymentType, @DutyAccountNumber,
                    @Shippment_Company, @Shippment_Linkman, @Shippment_add1, @Shippment_add2, @Shippment_add3, @Shippment_City, @Shippment_DivisionCode, @Shippment_PostalCode,
                    @Shippment_CountryCode, @Shippment_CountryName, @Shippment_PhoneNumber, @Shippment_Email_To, @ReferenceID, @ReferenceType, @ReferenceID2, @ReferenceID3,
                    @ShipmentDetail_NumberOfPieces, @ShipmentDetail_CurrencyCode, @ShipmentDetail_Whight, @ShipmentDetail_WhightUnit, @ShipmentDetail_DimensionUnit,
                    @ShipmentDetail_PackageType, @ShipmentDetail_GlobalProductCode, @ShipmentDetail_LocalProductCode, @ShipmentDetail_Date, @ShipmentDetail_Contents,
                    @ShipperID, @Shipper_CompanyName, @Shipper_Linkman, @Shipper_add1, @Shipper_add2, @Shipper_add3, @Shipper_City, @Shipper_DivsionCode, @Shipper_PostalCode,
                    @Shipper_CountryCode, @Shipper_CountryName, @Shipper_PhoneNumber, @Shipper_FaxNumber, @DeclaredCurrency, @DeclaredValue, @cctype, @electrInfo, @ChinaDesc,
                    @cargotype, @AddDate, @isRemote, @batchInsertIden, 'frmShipment')", row, tx);
                int id = db.ExecuteScalar<int>("SELECT last_insert_rowid()", null, tx);
                // A 10-digit waybill number made from the row id.
                string awb = (4100000000L + id).ToString(CultureInfo.InvariantCulture);
                db.Execute("UPDATE LABLE_PRINT SET AirwayBillNumber = @awb WHERE Id = @id", new { awb, id }, tx);

                var invoice = extra.InvoiceDetail;
                if (invoice != null && invoice.InvoiceGoods != null && invoice.InvoiceGoods.Count > 0)
                {
                    var i = invoice.Invoice ?? new invoiceInfo();
                    db.Execute(@"INSERT INTO invoiceInfo (pno, invoiceNo, payTerm, pNote, ptime, destiPort, outType, tradeTerm, outCause, pNotes, pCurrency, cPosition, otherCost, freight_charges, invoiceAmount, labelprintID)
                                 VALUES (@awb, @invoiceNo, @payTerm, @pNote, @ptime, @destiPort, @outType, @tradeTerm, @outCause, @pNotes, @pCurrency, @cPosition, @otherCost, @freight_charges, @invoiceAmount, @id)",
                        new { awb, i.invoiceNo, i.payTerm, i.pNote, i.ptime, i.destiPort, i.outType, i.tradeTerm, i.outCause, i.pNotes, i.pCurrency, i.cPosition, i.otherCost, i.freight_charges, i.invoiceAmount, id }, tx);
                    int invoiceId = db.ExecuteScalar<int>("SELECT last_insert_rowid()", null, tx);
                    foreach (var g in invoice.InvoiceGoods)
                    {
                        db.Execute(@"INSERT INTO invoiceGoods (invoiceId, code, describe, unitType, packageCount, unitCount, unitPrice, commodityCode, unitValue, unitNetWeight, grossWeight, makeCountry)
                                     VALUES (@invoiceId, @code, @describe, @unitType, @packageCount, @unitCount, @unitPrice, @commodityCode, @unitValue, @unitNetWeight, @grossWeight, @makeCountry)",
                            new { invoiceId, g.code, g.describe, g.unitType, g.packageCount, g.unitCount, g.unitPrice, g.commodityCode, g.unitValue, g.unitNetWeight, g.grossWeight, g.makeCountry }, tx);
                    }
                }
                tx.Commit();
                return new ShippingResponse { labelprintID = id, airwaybill = awb, ActionNote = ActionNoteType.Yes, cemo = "OK" };
            }
        }

        /// <summary>The invoice of a sent shipment: dhlInvoiceDetail (the invoice with its waybill) and its goods.</summary>
        public DataSet GetInvoiceInfo(int labelprintID)
        {
            var ds = new DataSet("invoice");
            DataTable info = Table(@"SELECT i.*, l.AirwayBillNumber AS AirwaybillNumber, l.Shippment_Company, l.Shipper_CompanyName
                                     FROM invoiceInfo i JOIN LABLE_PRINT l ON l.Id = i.labelprintID WHERE i.labelprintID = @labelprintID", new { labelprintID });
            info.TableName = "dhlInvoiceDetail";
            DataTable goods = Table(@"SELECT g.* FROM invoiceGoods g JOIN invoiceInfo i ON i.id = g.invoiceId WHERE i.labelprintID = @labelprintID ORDER BY g.id", new { labelprintID });
            goods.TableName = "dhlInvoiceGoods";
            ds.Tables.Add(info);
            ds.Tables.Add(goods);
            return ds;
        }

        /// <summary>
        /// The label of a sent shipment, drawn from its stored row: EPL2 commands when asked for
        /// "EPL2", else a PNG picture (400 x 800) with the waybill's barcode.
        /// </summary>
        public PrintResponse GetLabel(int label_printID, string label_file_type, bool forExport)
        {
            var response = new PrintResponse();
            LABLE_PRINT p;
            using (var db = Db.Open())
            {
                p = db.Query<LABLE_PRINT>("SELECT * FROM LABLE_PRINT WHERE Id = @label_printID", new { label_printID }).FirstOrDefault();
            }
            if (p == null)
            {
                response.Errors.Add("没有找到标签：" + label_printID);
                return response;
            }
            response.AirwaybillNumber = p.AirwayBillNumber;
            string[] lines =
            {
                "DHL EXPRESS  " + p.ShipmentDetail_GlobalProductCode + "  " + p.acccat,
                "FROM: " + p.Shipper_CompanyName,
                "      " + p.Shipper_add1 + " " + p.Shipper_City + " " + p.Shipper_CountryCode,
                "TO:   " + p.Shippment_Company,
                "      " + p.Shippment_Linkman + " " + p.Shippment_PhoneNumber,
                "      " + p.Shippment_add1,
                "      " + (p.Shippment_add2 ?? ""),
                "      " + p.Shippment_City + " " + p.Shippment_PostalCode + " " + p.Shippment_CountryCode,
                "PCS " + p.ShipmentDetail_NumberOfPieces + "  WT " + p.ShipmentDetail_Whight.ToString("0.###", CultureInfo.InvariantCulture) + " KG  " + p.DeclaredValue + " " + p.DeclaredCurrency,
                "REF " + p.ReferenceID + "  DUTY " + p.DutyPaymentType,
                "WAYBILL " + p.AirwayBillNumber,
            };
            if (string.Equals(label_file_type, "EPL2", StringComparison.OrdinalIgnoreCase) || string.Equals(label_file_type, "EPL", StringComparison.OrdinalIgnoreCase))
            {
                var epl = new StringBuilder("\nN\nq812\nQ1218,24\n");
                for (int i = 0; i < lines.Length; i++) epl.AppendFormat(CultureInfo.InvariantCulture, "A30,{0},0,3,1,1,N,\"{1}\"\n", 40 + i * 40, lines[i].Replace("\"", "'"));
                epl.AppendFormat(CultureInfo.InvariantCulture, "B60,560,0,1,3,7,160,B,\"{0}\"\nP1\n", p.AirwayBillNumber);
                response.label_file_type = "EPL2";
                response.Address = Encoding.ASCII.GetBytes(epl.ToString());
            }
            else
            {
                response.label_file_type = "PNG";
                response.Address = LabelPicture(lines, p.AirwayBillNumber);
            }
            response.Archive = response.Address;
            return response;
        }

        private static byte[] LabelPicture(string[] lines, string awb)
        {
            using (var bitmap = new Bitmap(400, 800))
            using (var g = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericMonospace, 9f))
            {
                g.Clear(Color.White);
                for (int i = 0; i < lines.Length; i++) g.DrawString(lines[i], font, Brushes.Black, 10, 20 + i * 22);
                var writer = new BarcodeWriter { Format = BarcodeFormat.CODE_128, Options = new EncodingOptions { Width = 360, Height = 150, Margin = 2 } };
                using (Bitmap barcode = writer.Write(awb))
                {
                    g.DrawImage(barcode, 20, 320);
                }
                using (var ms = new MemoryStream())
                {
                    bitmap.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        #endregion

        private static DataTable Table(string sql, object param)
        {
            using (var db = Db.Open())
            using (var reader = db.ExecuteReader(sql, param))
            {
                var table = new DataTable("table");
                table.Load(reader);
                return table;
            }
        }
    }
}
