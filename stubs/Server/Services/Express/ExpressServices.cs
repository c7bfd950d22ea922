// Stand-in for the company server (not in the tree): the look-ups and checks the express entry screen calls.
// Landed cost and translation are plain stand-ins: rules on the input, no outside service.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Dapper;
using GalvaDex.BLL;
using GalvaDex.BLL.Business;
using GalvaDex.BLL.Express;
using GalvaDex.BLL.Garmerex;
using GalvaDex.BLL.Isuess;
using GalvaDex.BLL.Manage;
using GalvaDex.BLL.Manage.Business.Inquiry.SpPrice;
using GalvaDex.Model.Baidu.Aip;
using GalvaDex.Model.Business;
using GalvaDex.Model.DHL;
using GalvaDex.Model.Express;
using GalvaDex.Model.Garmerex;
using GalvaDex.Model.Garmerex1;
using GalvaDex.Model.Manage;
using GalvaDex.Model.Manage.Business.Inquiry.SpPrice;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.API;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace Server.Services.Express
{
    /// <summary>
    /// Answers the express entry screen's look-ups and checks, one class per interface named in its
    /// Serves attribute, with each call opening its own connection through Db.Open and querying
    /// with Dapper. Validate gathers blocking Errors and asking Warrings into one
    /// validate_response. It shares IsRemote with ValReceiverRemoteZipcode, which compares the
    /// trimmed, upper-cased zip as text against the channel's remote_zip_from to remote_zip_to
    /// range. Landed cost is worked out here from the input alone: an item worth 100 under HS 6109
    /// going to GB gets duty 12.00 and VAT (100+12)×0.2 = 22.40. Translation goes word by word
    /// through the static glossary, the only state kept between calls.
    /// </summary>
    [Serves(typeof(Iffa_express_validateBLL))]
    public class ffa_express_validateBLL_Express
    {
        /// <summary>
        /// Errors stop the save (no channel, receiver phone without digits); warnings ask (declared value over 2000,
        /// refno already shipped); the remote-area query is asked for when the zip falls in a remote range of the channel.
        /// </summary>
        public validate_response Validate(ffa_express_dto express)
        {
            var response = new validate_response { Title = "数据验证" };
            if (string.IsNullOrWhiteSpace(express.channel_code))
                response.Errors.Add(new Error { Code = "channel", Message = "请选择出货渠道" });
            if (!string.IsNullOrWhiteSpace(express.receiver_phone) && !Regex.IsMatch(express.receiver_phone, @"\d"))
                response.Errors.Add(new Error { Code = "phone", Message = "收件人电话无效：" + express.receiver_phone });
            if (express.declared_value > 2000)
                response.Warrings.Add(new Error { Code = "value", Message = "申报价值超过 2000，可能需要正式报关" });
            using (var db = Db.Open())
            {
                if (!string.IsNullOrWhiteSpace(express.refno) &&
                    db.ExecuteScalar<long>("SELECT COUNT(*) FROM ffa_express WHERE refno = @refno AND status = 1", new { express.refno }) > 0)
                    response.Warrings.Add(new Error { Code = "refno", Message = "参考号已下过单：" + express.refno });
                response.RequiredQueryRemoteArea = IsRemote(db, express.channel_code, express.receiver_countrycode, express.receiver_zipcode);
            }
            return response;
        }

        private static bool IsRemote(System.Data.IDbConnection db, string channel_code, string country_code, string zipcode)
        {
            if (string.IsNullOrWhiteSpace(zipcode)) return false;
            return db.ExecuteScalar<long>("SELECT COUNT(*) FROM express_channel_rate WHERE channel_code = @channel_code AND country_code = @country_code " +
                                          "AND remote_zip_from IS NOT NULL AND @zipcode BETWEEN remote_zip_from AND remote_zip_to",
                new { channel_code, country_code, zipcode = zipcode.Trim().ToUpperInvariant() }) > 0;
        }

        /// <summary>A message when the zip code is in the channel's remote range, else empty.</summary>
        public string ValReceiverRemoteZipcode(string channel_code, string country_code, string receiver_zipcode)
        {
            using (var db = Db.Open())
            {
                return IsRemote(db, channel_code, country_code, receiver_zipcode) ? "偏远地区邮编：" + receiver_zipcode : "";
            }
        }

        /// <summary>A company name needs a legal-form word (LTD, INC, CO …) to pass as a company; else a message.</summary>
        public string ValSenderCompanyName(string channel_code, string SenderCompanyName) => CompanyMessage("发件人", SenderCompanyName);

        public string ValReceiverCompanyName(string channel_code, string receiverCompanyName) => CompanyMessage("收件人", receiverCompanyName);

        private static string CompanyMessage(string who, string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return "";
            if (Regex.IsMatch(name, @"[\u4e00-\u9fa5]")) return who + "公司名称不能含中文";
            return Regex.IsMatch(name.ToUpperInvariant(), @"\b(LTD|LIMITED|INC|CORP|CORPORATION|CO|COMPANY|LLC|GMBH|SA|SAS|BV|PLC|AG|SRL|SPA|PTY|KK)\b\.?")
                ? "" : who + "公司未登记：" + name;
        }

        /// <summary>Notices for a shipment fetched by barcode: the channel's volume rule.</summary>
        public validate_response GetExpressPrompt(ffa_express express)
        {
            var response = new validate_response { Title = "提示" };
            using (var db = Db.Open())
            {
                var channel = db.Query<ffa_sp_channel>("SELECT * FROM ffa_sp_channel WHERE channel_code = @channel_code", new { express.channel_code }).FirstOrDefault();
                if (channel?.required_volume == true)
                    response.Notices.Add(new Error { Code = "volume", Message = channel.channel_name + " 需要填写材积" });
            }
            return response;
        }
    }

    [Serves(typeof(Iffa_inquiry_sp_price_settingBLL))]
    public class ffa_inquiry_sp_price_settingBLL_Express
    {
        /// <summary>The inquiry (询价) channels' quotes for the product and country; empty when it has none.</summary>
        public List<ffa_sp_quote_item_dto> HasInquirySpPrice(ffa_express_dto express) => ffa_expressBLL_Express.Quotes(express, true);
    }

    [Serves(typeof(Iffa_channel_selectBLL))]
    public class ffa_channel_selectBLL_Express
    {
        /// <summary>Third-party accounts: type 0 for freight (any), type 1 for duty (accounts outside the sender's HK).</summary>
        public List<ffa_third_party_account> GetThirdPartyByProductCode(string product_code, int type)
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_third_party_account>("SELECT * FROM ffa_third_party_account WHERE @type = 0 OR countrycode <> 'HK' ORDER BY id", new { type }).ToList();
            }
        }
    }

    [Serves(typeof(IUpsLandedCostBLL))]
    public class UpsLandedCostBLL_Express
    {
        /// <summary>Stand-in duty estimate: duty by the HS chapter (61/62 garments 12%, 64 shoes 10%, 85 electronics 2%, else 5%), VAT on value+duty by country.</summary>
        public Task<LandedCostResult> GetUpsLandedCost(LandedCostRequest request, Dictionary<string, string> paras = null)
        {
            var result = new LandedCostResult { data = new LandedCostResponse() };
            var s = result.data.Shipment;
            s.ImportCountryCode = request?.Shipment?.ImportCountryCode;
            s.CurrencyCode = string.IsNullOrWhiteSpace(request?.CurrencyCode) ? "USD" : request.CurrencyCode;
            double vatRate = new Dictionary<string, double> { { "GB", 0.2 }, { "DE", 0.19 }, { "FR", 0.2 }, { "NL", 0.21 }, { "AU", 0.1 }, { "CA", 0.05 }, { "JP", 0.1 } }
                .TryGetValue(s.ImportCountryCode ?? "", out var v) ? v : 0;
            foreach (var item in request?.Shipment?.ShipmentItems ?? new List<Request_ShipmentItems>())
            {
                var value = item.PriceEach * item.Quantity;
                var chapter = (item.HsCode ?? "").Length >= 2 ? item.HsCode.Substring(0, 2) : "";
                var rate = chapter == "61" || chapter == "62" ? 0.12 : chapter == "64" ? 0.10 : chapter == "85" ? 0.02 : 0.05;
                var duty = Math.Round(value * rate, 2);
                var vat = Math.Round((value + duty) * vatRate, 2);
                s.ShipmentItems.Add(new Response_ShipmentItems { CommodityID = item.CommodityId, HsCode = item.HsCode, CommodityDuty = duty, CommodityVAT = vat, TotalCommodityTaxAndFee = duty + vat });
            }
            s.TotalDuties = s.ShipmentItems.Sum(x => x.CommodityDuty);
            s.TotalVAT = s.ShipmentItems.Sum(x => x.CommodityVAT);
            s.TotalDutyAndTax = s.TotalDuties + s.TotalVAT;
            s.GrandTotal = s.TotalDutyAndTax + (request?.Shipment?.ShipmentItems?.Sum(x => x.PriceEach * x.Quantity) ?? 0);
            return Task.FromResult(result);
        }
    }

    [Serves(typeof(IDHLController))]
    public class DHLController_Express
    {
        /// <summary>The next parcel not yet shipped whose product and account are in the (quoted, comma-separated) lists given.</summary>
        public DHLAccountCondition GetAccountByCondition(DHLAccountCondition dhlAccountFenDan)
        {
            var where = "f.source = 'EXPRESS' AND f.userId = @cinput AND NOT EXISTS (SELECT 1 FROM ffa_express e WHERE e.refno = f.ReferenceID)";
            if (!string.IsNullOrWhiteSpace(dhlAccountFenDan.cemskind) && dhlAccountFenDan.cemskind != "''") where += " AND f.product_code IN (" + dhlAccountFenDan.cemskind + ")";
            if (!string.IsNullOrWhiteSpace(dhlAccountFenDan.csidcard) && dhlAccountFenDan.csidcard != "''") where += " AND f.AccountNumber IN (" + dhlAccountFenDan.csidcard + ")";
            using (var db = Db.Open())
            {
                var cnum = db.Query<string>("SELECT f.ReferenceID FROM FenDanInfo f WHERE " + where + " ORDER BY f.id LIMIT 1", new { dhlAccountFenDan.cinput }).FirstOrDefault();
                return new DHLAccountCondition { cemskind = dhlAccountFenDan.cemskind, cinput = dhlAccountFenDan.cinput, csidcard = cnum };
            }
        }
    }

    [Serves(typeof(IBaiduTranslateBLL))]
    public class BaiduTranslateBLL_Express
    {
        private static readonly Dictionary<string, string> Words = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "COTTON", "棉" }, { "T-SHIRT", "T恤" }, { "SHIRT", "衬衫" }, { "MUG", "杯子" }, { "CERAMIC", "陶瓷" }, { "SHOES", "鞋" }, { "BAG", "包" },
            { "LED", "LED灯" }, { "LAMP", "灯" }, { "CABLE", "线缆" }, { "PHONE", "手机" }, { "CASE", "壳" }, { "TOY", "玩具" }, { "BOOK", "书" },
            { "WATCH", "手表" }, { "SAMPLE", "样品" }, { "PLASTIC", "塑料" }, { "METAL", "金属" }, { "DRESS", "连衣裙" }, { "HAT", "帽子" },
        };

        public ffa_translation_record GetTranslationRecord(string source_text)
        {
            using (var db = Db.Open())
            {
                return db.Query<ffa_translation_record>("SELECT * FROM ffa_translation_record WHERE source_text = @source_text ORDER BY id DESC LIMIT 1", new { source_text }).FirstOrDefault();
            }
        }

        /// <summary>Stand-in translation: word by word from a small goods glossary; unknown words stay as they are.</summary>
        public Task<TransResultDto> TranslateEnToZh(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return Task.FromResult(new TransResultDto { ErrorMessage = "没有要翻译的文字" });
            var result = string.Concat(Regex.Split(text.Trim(), @"\s+").Select(w => Words.TryGetValue(w, out var zh) ? zh : w));
            return Task.FromResult(new TransResultDto { Result = result });
        }

        public bool SaveTranslationRecord(ffa_translation_record record)
        {
            using (var db = Db.Open())
            {
                if (record.create_time == default(DateTime)) record.create_time = DateTime.Now;
                return ExpressStore.Insert(db, "ffa_translation_record", record) > 0;
            }
        }
    }

    [Serves(typeof(Iffa_sp_channelBLL))]
    public class ffa_sp_channelBLL_Express
    {
        /// <summary>The channel with its provider; the provider is HK for the Hong Kong channels (channel_code with -HK-).</summary>
        public ffa_express_channel_detail_dto GetDetailByChannelCode(string channelCode)
        {
            using (var db = Db.Open())
            {
                var channel = db.Query<ffa_sp_channel>("SELECT * FROM ffa_sp_channel WHERE channel_code = @channelCode", new { channelCode }).FirstOrDefault();
                if (channel == null) return null;
                return new ffa_express_channel_detail_dto
                {
                    sp_channel = channel,
                    sp_provider = new ffa_sp_provider { id = channel.spid, name = channel.channel_type, countrycode = (channel.channel_code ?? "").Contains("-HK-") ? "HK" : "" },
                };
            }
        }
    }

    [Serves(typeof(IDHLInvoiceImageBLL))]
    public class DHLInvoiceImageBLL_Express
    {
        public DHLInvoiceImage GetInvoiceImageByRefno(string Reference2)
        {
            using (var db = Db.Open())
            {
                return db.Query<DHLInvoiceImage>("SELECT * FROM DHLInvoiceImage WHERE Reference2 = @Reference2 ORDER BY id DESC LIMIT 1", new { Reference2 }).FirstOrDefault();
            }
        }
    }

    [Serves(typeof(IIssuessBLL))]
    public class IssuessBLL_Express
    {
        /// <summary>Registers a problem shipment; gives its id.</summary>
        public int AddError(system_oa_client_rec_error_dto model)
        {
            using (var db = Db.Open())
            {
                if (model.content_date == null) model.content_date = DateTime.Now;
                return ExpressStore.Insert(db, "system_oa_client_rec_error", model);
            }
        }
    }

    [Serves(typeof(Iems_kindBLL))]
    public class ems_kindBLL_Express
    {
        /// <summary>The products in use (nstate 1).</summary>
        public List<global::Model.Garmerex.ems_kind> GetAvailableList()
        {
            using (var db = Db.Open())
            {
                return db.Query<global::Model.Garmerex.ems_kind>("SELECT * FROM ems_kind WHERE nstate = 1 ORDER BY cemskind").ToList();
            }
        }
    }

    [Serves(typeof(Iffa_procuctBLL))]
    public class ffa_procuctBLL_Express
    {
        /// <summary>The product of a code, from the products in use (ems_kind); null when there is none.</summary>
        public ffa_product_dto GetModel(string product_code)
        {
            using (var db = Db.Open())
            {
                var kind = db.Query<global::Model.Garmerex.ems_kind>("SELECT * FROM ems_kind WHERE cemskind = @product_code", new { product_code }).FirstOrDefault();
                return kind == null ? null : new ffa_product_dto { product_code = kind.cemskind, cemskind = kind.cemskind, cmemo = kind.cmemo };
            }
        }
    }
}
