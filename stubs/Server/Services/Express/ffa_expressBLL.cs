// Stand-in for the company server (not in the tree): the international express shipments. Carrier calls are plain
// stand-ins: a shipment is stored, gets an order and a tracking number, and its documents are made from the input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Dapper;
using GalvaDex.BLL.Express;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;

namespace Server.Services.Express
{
    /// <summary>
    /// Stores international express shipments and answers their quotes, documents and receiver
    /// look-ups. The three entry methods differ only in the order prefix they pass to Process.
    /// Process checks the required fields and, if any fails, returns the shipment with its Errors
    /// and stores nothing. Otherwise it prices the shipment from the channel's rate row and inserts
    /// it with its packages, customs invoice, items and document images in one transaction. The
    /// order number is the prefix, the create date as yyyyMMdd and the id in six digits, so id 42
    /// ends in 000042. Quotes is shared with the inquiry-price class, and GetDocuments reads a
    /// stored shipment back to write one file per requested type.
    /// </summary>
    [Serves(typeof(Iffa_expressBLL))]
    public class ffa_expressBLL_Express
    {
        /// <summary>内部下单（frmExpress）</summary>
        public ffa_express_dto IntraProcessShipment(ffa_express_dto express, int create_type = 0) => Process(express, "EX");

        public ffa_express_dto IntraProcessShipment(ffa_express_dto express) => Process(express, "EX");

        /// <summary>预报（frmPreAlert）</summary>
        public ffa_express_dto PreAlertProcessShipment(ffa_express_dto express) => Process(express, "PA");

        /// <summary>高级预报（frmPreAlertAdvanced）</summary>
        public ffa_express_dto PreAlertAdvancedProcessShipment(ffa_express_dto express) => Process(express, "PV");

        /// <summary>
        /// Checks the required fields, stores the shipment with its packages and customs invoice, and gives it an order number,
        /// a tracking number in the carrier's pattern and the price of its channel.
        /// </summary>
        internal static ffa_express_dto Process(ffa_express_dto express, string prefix)
        {
            if (express == null) return null;
            // 预报（frmPreAlert）不选渠道：取该产品到收件国家有价的最便宜渠道
            if (prefix == "PA" && string.IsNullOrWhiteSpace(express.channel_code)) using (var db0 = Db.Open()) express.channel_code = db0.ExecuteScalar<string>("SELECT channel_code FROM express_channel_rate WHERE product_code = @product_code AND country_code = @receiver_countrycode AND inquiry = 0 ORDER BY first_price LIMIT 1", new { express.product_code, express.receiver_countrycode });
            var errors = new List<Error>();
            void Need(string value, string name) { if (string.IsNullOrWhiteSpace(value)) errors.Add(new Error { Code = "required", Message = name + "不能为空" }); }
            Need(express.receiver, "收件人");
            Need(express.receiver_address, "收件人地址");
            Need(express.receiver_countrycode, "收件人国家");
            Need(express.receiver_city, "收件人城市");
            Need(express.product_code, "产品");
            Need(express.channel_code, "出货渠道");
            if (express.quantity <= 0) errors.Add(new Error { Code = "quantity", Message = "件数需要大于0" });
            if (express.weight <= 0) errors.Add(new Error { Code = "weight", Message = "重量需要大于0" });
            using (var db = Db.Open())
            {
                var channel = db.Query<ffa_sp_channel>("SELECT * FROM ffa_sp_channel WHERE channel_code = @channel_code", new { express.channel_code }).FirstOrDefault();
                if (channel == null && !string.IsNullOrWhiteSpace(express.channel_code))
                    errors.Add(new Error { Code = "channel", Message = "出货渠道不存在：" + express.channel_code });
                if (channel != null && channel.required_volume && (express.packages?.Count ?? 0) == 0)
                    errors.Add(new Error { Code = "volume", Message = "该渠道材积必填" });
                if (errors.Count > 0)
                {
                    express.Errors = errors;
                    return express;
                }
                var rate = db.Query("SELECT * FROM express_channel_rate WHERE channel_code = @channel_code AND country_code = @country",
                    new { express.channel_code, country = express.receiver_countrycode }).FirstOrDefault();
                if (rate != null)
                {
                    express.amount = ExpressStore.Price(express.weight, (decimal)rate.first_price, (decimal)rate.add_price);
                    express.sp_amount_currency = (string)rate.currency;
                }
                express.status = 1;
                express.api_product_code = channel.api_product_code;
                if (express.create_time == default(DateTime)) express.create_time = DateTime.Now;
                using (var tx = db.BeginTransaction())
                {
                    express.id = ExpressStore.Insert(db, "ffa_express", express, tx);
                    express.orderno = prefix + express.create_time.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + express.id.ToString("D6", CultureInfo.InvariantCulture);
                    express.trackingno = TrackingNo(channel.channel_type, express.id);
                    db.Execute("UPDATE ffa_express SET orderno = @orderno, trackingno = @trackingno WHERE id = @id", new { express.orderno, express.trackingno, express.id }, tx);
                    foreach (var package in express.packages ?? new List<ffa_express_package>())
                    {
                        package.express_id = express.id;
                        package.id = ExpressStore.Insert(db, "ffa_express_package", package, tx);
                    }
                    if (express.customsInfo != null)
                    {
                        express.customsInfo.express_id = express.id;
                        express.customsInfo.id = ExpressStore.Insert(db, "ffa_express_customsinfo", express.customsInfo, tx);
                        foreach (var item in express.customsInfo.items ?? new List<ffa_express_customsitem_dto>())
                        {
                            item.customsinfo_id = express.customsInfo.id;
                            item.id = ExpressStore.Insert(db, "ffa_express_customsitem", item, tx);
                        }
                    }
                    // the paperless images sent with it (the invoice file chosen, licences) are kept as its documents
                    foreach (var image in express.doc_images ?? new List<DocImage>())
                    {
                        var document = new ffa_express_document_dto { express_id = express.id, type = image.Type, file_type = image.ImageFormat };
                        document.id = ExpressStore.Insert(db, "ffa_express_document", document, tx);
                        var name = document.id + "_" + image.Type + "." + (image.ImageFormat == "JPEG" ? "jpg" : "pdf");
                        ExpressDocuments.Write(name, image.Image);
                        ExpressStore.Insert(db, "ffa_express_document_file", new ffa_express_document_file { document_id = document.id, file_url = ExpressFiles.Url(name) }, tx);
                    }
                    tx.Commit();
                }
            }
            express.Errors = new List<Error>();
            return express;
        }

        private static string TrackingNo(string carrier, int id)
        {
            var n = (100000000L + id).ToString(CultureInfo.InvariantCulture);
            switch ((carrier ?? "").ToUpperInvariant())
            {
                case "UPS": return "1Z999AA1" + n.PadLeft(10, '0');
                case "FEDEX": return "7" + n.PadLeft(11, '0');
                default: return n.PadLeft(10, '0');
            }
        }

        /// <summary>The documents asked for (label/archive/report/invoice) made from the stored shipment, as files to fetch.</summary>
        public documents_response GetDocuments(documents_request request, bool isWebUrl = true)
        {
            var response = new documents_response();
            ffa_express_dto express;
            using (var db = Db.Open())
            {
                express = db.Query<ffa_express_dto>("SELECT * FROM ffa_express WHERE id = @express_id OR (@orderno IS NOT NULL AND orderno = @orderno)",
                    new { request.express_id, request.orderno }).FirstOrDefault();
                if (express == null)
                {
                    response.Errors.Add(new Error { Code = "express", Message = "快件不存在：" + request.express_id });
                    return response;
                }
                var info = db.Query<ffa_express_customsinfo_dto>("SELECT * FROM ffa_express_customsinfo WHERE express_id = @id", new { express.id }).FirstOrDefault();
                if (info != null)
                {
                    info.items = db.Query<ffa_express_customsitem_dto>("SELECT * FROM ffa_express_customsitem WHERE customsinfo_id = @id", new { info.id }).ToList();
                    express.customsInfo = info;
                }
                response.orderno = express.orderno;
                response.trackingno = express.trackingno;
                response.documents = new List<ffa_express_document_dto>();
                var fileType = string.IsNullOrWhiteSpace(request.file_type) ? express.label_file_type ?? "PDF" : request.file_type;
                var pageSize = string.IsNullOrWhiteSpace(request.page_size) ? enum_page_size.Page_10_15.Key : request.page_size;
                foreach (var type in request.types ?? new List<string>())
                {
                    // Forms (report, invoice) are A4 pages; labels take the chosen label size.
                    var form = type == enum_document_type.REPORT.Key || type == enum_document_type.INVOICE.Key;
                    var size = form ? enum_page_size.A4 : (enum_page_size.Dictionary().TryGetValue(pageSize, out var s) ? s : enum_page_size.Page_10_15);
                    var docType = form && fileType != "PNG" && fileType != "JPG" ? "PDF" : fileType;
                    var document = new ffa_express_document_dto { express_id = express.id, type = type, file_type = docType, page_size = size.Key, Width = size.Width, Height = size.Height };
                    document.id = ExpressStore.Insert(db, "ffa_express_document", document);
                    var name = document.id + "_" + type + "." + ExpressDocuments.Extension(docType);
                    ExpressDocuments.Write(name, ExpressDocuments.Make(express, type, docType, size));
                    var file = new ffa_express_document_file { document_id = document.id, file_url = ExpressFiles.Url(name) };
                    file.id = ExpressStore.Insert(db, "ffa_express_document_file", file);
                    document.files = new List<ffa_express_document_file> { file };
                    response.documents.Add(document);
                }
            }
            return response;
        }

        /// <summary>The channels of a product that serve the receiver's country (price list rows), not the inquiry ones.</summary>
        public List<ffa_sp_channel_dto> FindChannels(ffa_channel_select_condition condition)
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_sp_channel_dto>(
                    "SELECT c.* FROM ffa_sp_channel c WHERE EXISTS (SELECT 1 FROM express_channel_rate r WHERE r.channel_code = c.channel_code " +
                    "AND r.product_code = @product_code AND (@country_code IS NULL OR @country_code = '' OR r.country_code = @country_code)) ORDER BY c.id",
                    new { condition.product_code, condition.country_code }).ToList();
            }
        }

        /// <summary>Quotes of every channel of the product for the receiver's country, by weight.</summary>
        public sp_charges_response SpQuote(ffa_express_dto express)
        {
            var response = new sp_charges_response { Items = new List<sp_quote_item>() };
            foreach (var q in Quotes(express, false))
            {
                response.Items.Add(new sp_quote_item
                {
                    sp_rate_id = q.sp_rate_id, channel_code = q.channel_code, channel_name = q.channel_name, api_product_code = q.api_product_code,
                    api_service_code = q.api_service_code, api_service_name = q.api_service_name, weight = q.weight ?? 0, weight_unit = q.weight_unit,
                    amount = q.amount ?? 0, currency = q.currency, remark = q.remark,
                });
            }
            if (response.Items.Count == 0)
                response.Errors.Add(new Error { Code = "quote", Message = "没有可用渠道报价：" + express?.product_code + " → " + express?.receiver_countrycode });
            return response;
        }

        [Obsolete]
        public sp_charges_response SpFees(ffa_express_dto express) => SpQuote(express);

        internal static List<GalvaDex.Model.Manage.Business.Inquiry.SpPrice.ffa_sp_quote_item_dto> Quotes(ffa_express_dto express, bool inquiry)
        {
            var list = new List<GalvaDex.Model.Manage.Business.Inquiry.SpPrice.ffa_sp_quote_item_dto>();
            if (express == null) return list;
            using (var db = Db.Open())
            {
                var rows = db.Query("SELECT r.*, c.channel_name, c.api_product_code, c.default_api_service_code, c.default_api_service_name, c.channel_type " +
                                    "FROM express_channel_rate r JOIN ffa_sp_channel c ON c.channel_code = r.channel_code " +
                                    "WHERE r.product_code = @product_code AND r.country_code = @country AND r.inquiry = @inquiry ORDER BY c.id",
                    new { express.product_code, country = express.receiver_countrycode, inquiry = inquiry ? 1 : 0 });
                foreach (var r in rows)
                {
                    list.Add(new GalvaDex.Model.Manage.Business.Inquiry.SpPrice.ffa_sp_quote_item_dto
                    {
                        sp_rate_id = r.channel_code + "-" + r.country_code, sp_name = (string)r.channel_type, channel_code = r.channel_code, channel_name = r.channel_name,
                        api_product_code = r.api_product_code, api_service_code = r.default_api_service_code, api_service_name = r.default_api_service_name,
                        weight = express.weight, weight_unit = string.IsNullOrWhiteSpace(express.weight_unit) ? "KG" : express.weight_unit,
                        amount = ExpressStore.Price(express.weight, (decimal)r.first_price, (decimal)r.add_price), currency = r.currency,
                        remark = "首重 " + r.first_price + " 续重 " + r.add_price + "/0.5KG",
                    });
                }
            }
            return list;
        }

        /// <summary>The price list of the shipment's channel to its country, as text; empty when the channel has none.</summary>
        public string GetProductRate(ffa_express_dto express)
        {
            using (var db = Db.Open())
            {
                var rows = db.Query("SELECT r.*, c.channel_name FROM express_channel_rate r JOIN ffa_sp_channel c ON c.channel_code = r.channel_code WHERE r.channel_code = @channel_code ORDER BY r.country_code",
                    new { express.channel_code }).ToList();
                if (rows.Count == 0) return "";
                var text = new StringBuilder();
                text.AppendLine(rows[0].channel_name + " (" + express.channel_code + ")");
                foreach (var r in rows)
                {
                    text.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0}: 首重0.5KG {1} {3}, 续重每0.5KG {2} {3}", r.country_code, r.first_price, r.add_price, r.currency));
                }
                if (express.weight > 0 && !string.IsNullOrWhiteSpace(express.receiver_countrycode))
                {
                    var own = rows.FirstOrDefault(r => (string)r.country_code == express.receiver_countrycode);
                    if (own != null)
                        text.AppendLine(string.Format(CultureInfo.InvariantCulture, "本票 {0} KG → {1}: {2} {3}", express.weight, express.receiver_countrycode,
                            ExpressStore.Price(express.weight, (decimal)own.first_price, (decimal)own.add_price), own.currency));
                }
                return text.ToString();
            }
        }

        /// <summary>
        /// The receiver of the latest stored shipment with this reference (refno or refno1), copied onto the one passed in;
        /// the goods description is the item descriptions joined when combining is on.
        /// </summary>
        public ffa_express_dto GetRecipientInfo(ffa_express_dto express, bool enableProductNameCombination = true)
        {
            if (express == null || string.IsNullOrWhiteSpace(express.refno)) return null;
            using (var db = Db.Open())
            {
                var last = db.Query<ffa_express_dto>("SELECT * FROM ffa_express WHERE refno = @refno OR refno1 = @refno ORDER BY id DESC LIMIT 1", new { express.refno }).FirstOrDefault();
                if (last == null) return null;
                express.receiver = last.receiver; express.receiver_company = last.receiver_company; express.receiver_address = last.receiver_address;
                express.receiver_countrycode = last.receiver_countrycode; express.receiver_city = last.receiver_city; express.receiver_provincecode = last.receiver_provincecode;
                express.receiver_zipcode = last.receiver_zipcode; express.receiver_phone = last.receiver_phone; express.receiver_email = last.receiver_email;
                express.receiver_taxno = last.receiver_taxno; express.receiver_eori = last.receiver_eori; express.receiver_houseno = last.receiver_houseno;
                var items = db.Query<string>("SELECT i.description FROM ffa_express_customsitem i JOIN ffa_express_customsinfo c ON c.id = i.customsinfo_id WHERE c.express_id = @id", new { last.id }).ToList();
                express.contents = enableProductNameCombination && items.Count > 0 ? string.Join(", ", items.Distinct()) : last.contents;
                return express;
            }
        }
    }
}
