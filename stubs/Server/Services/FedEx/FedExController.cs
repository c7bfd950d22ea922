// Stand-in for the company server (not in the tree): the FedEx single shipment's members of IFedExController. The
// carrier is a host: GetFedExResult stores the shipment, gives it a tracking number and draws its label and invoice
// from the input; rating and address validation answer from the request and the stored data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Dapper;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedEx.API;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace Server.Services.FedEx
{
    /// <summary>
    /// Serves the FedEx shipment calls from the local database rather than from the carrier. The
    /// service, packaging, account and third-party lists all come from the FedExAccountAuthority
    /// grant table. Sending stores the shipment and numbers it, and the labels and invoice are
    /// drawn here in this stub, whereas FedEx's ship service issues the tracking numbers and
    /// documents itself.
    /// </summary>
    [Serves(typeof(IFedExController))]
    public class FedExController_Shipment
    {
        /// <summary>The services the user is granted (FedExAccountAuthority type 1), stopped ones left out.</summary>
        public IEnumerable<FedExServiceModel> GetServiceList(int UserId)
        {
            using (var db = Db.Open())
            {
                return db.Query<FedExServiceModel>(@"SELECT s.* FROM fedExService s WHERE s.Isstop = 0 AND s.Id IN
                    (SELECT AccountId FROM FedExAccountAuthority WHERE UserId = @UserId AND AccountType = 1) ORDER BY s.Id", new { UserId }).ToList();
            }
        }

        /// <summary>The packagings granted to the user under one service (type 2, ParentId = service).</summary>
        public IEnumerable<FedExPackingModel> GetPackingList(int UserId, int ServiceId)
        {
            using (var db = Db.Open())
            {
                return db.Query<FedExPackingModel>(@"SELECT p.* FROM fedExPacking p WHERE p.Isstop = 0 AND p.Id IN
                    (SELECT AccountId FROM FedExAccountAuthority WHERE UserId = @UserId AND AccountType = 2 AND ParentId = @ServiceId) ORDER BY p.Id",
                    new { UserId, ServiceId }).ToList();
            }
        }

        /// <summary>The shipping accounts granted under a packaging (type 5) of a service the user holds.</summary>
        public IEnumerable<FedExAccountModel> GetAccountList(int UserId, int ServiceId, int PackingId)
        {
            using (var db = Db.Open())
            {
                return db.Query<FedExAccountModel>(@"SELECT a.* FROM fedExAccount a WHERE a.IsStop = 0 AND a.Id IN
                    (SELECT AccountId FROM FedExAccountAuthority WHERE UserId = @UserId AND AccountType = 5 AND ParentId = @PackingId)
                    AND EXISTS (SELECT 1 FROM FedExAccountAuthority WHERE UserId = @UserId AND AccountType = 2 AND AccountId = @PackingId AND ParentId = @ServiceId)
                    ORDER BY a.Id", new { UserId, ServiceId, PackingId }).ToList();
            }
        }

        /// <summary>Third-party accounts under a shipping account: AccountType 3 pays the freight, 4 the duties.</summary>
        public IEnumerable<FedExThirdpartAccountModel> GetThirdpartAccountList(int UserId, int AccountId, int AccountType)
        {
            using (var db = Db.Open())
            {
                return db.Query<FedExThirdpartAccountModel>(@"SELECT t.* FROM fedExThirdpartAccount t WHERE t.IsStop = 0 AND t.Id IN
                    (SELECT AccountId FROM FedExAccountAuthority WHERE UserId = @UserId AND AccountType = @AccountType AND ParentId = @AccountId) ORDER BY t.Id",
                    new { UserId, AccountId, AccountType }).ToList();
            }
        }

        /// <summary>
        /// Sends the shipment: checks it as the carrier would, stores it (fedExReceipt, its goods and packages), gives it
        /// a tracking number (one more per further package), draws the labels (PNG) and the invoice (PDF), and marks the
        /// pre-entry it came from (Rid) as sent.
        /// </summary>
        public Task<FedExResponseModel> GetFedExResult(FedExRequestModel request)
        {
            var response = new FedExResponseModel { RefrenceNumber = request.References01 ?? "" };
            var errors = Check(request);
            if (errors.Count > 0)
            {
                response.IsError = true;
                response.ErrInfo = string.Join(Environment.NewLine, errors);
                response.ResponseState = "提交失败";
                return Task.FromResult(response);
            }
            using (var db = Db.Open())
            using (var tx = db.BeginTransaction())
            {
                long id = db.ExecuteScalar<long>(@"INSERT INTO fedExReceipt (AddDate, userID, AccountNumber, tWeight, tWeightUnits, discountweight, PackageCount,
                    tCustomsValue, Currency, sPersonName, sCompanyName, sPhoneNumber, sStreetLine1, sStreetLine2, sCity, sStateOrProvinceCode, sPostalCode,
                    sCountryCode, rPersonName, rCompanyName, rPhoneNumber, rStreetLine1, rStreetLine2, rCity, rStateOrProvinceCode, rCountryCode, rPostalCode,
                    IsResidential, TinNumber, PaymentType, PaymentAccountNumber, DutiesPayment, DutiesPaymentAccountNumber, Purpose, ServiceType, PackagingType,
                    ReferencesType01, References01, ReferencesType02, References02, ShipmentState, LocalIP, LocalMAC, isTest, batchInsertIden)
                    VALUES (@AddDate, @UserID, @AccountNumber, @tWeight, @tWeightUnits, @discountweight, @PackageCount, @tCustomsValue, @Currency,
                    @sPersonName, @sCompanyName, @sPhoneNumber, @sStreetLine1, @sStreetLine2, @sCity, @sStateOrProvinceCode, @sPostalCode, @sCountryCode,
                    @rPersonName, @rCompanyName, @rPhoneNumber, @rStreetLine1, @rStreetLine2, @rCity, @rStateOrProvinceCode, @rCountryCode, @rPostalCode,
                    @IsResidential, @TinNumber, @PaymentType, @PaymentAccountNumber, @DutiesPayment, @DutiesPaymentAccountNumber, @Purpose, @ServiceType,
                    @PackagingType, @ReferencesType01, @References01, @ReferencesType02, @References02, 1, @LocalIP, @LocalMAC, @IsTest, @BatchInsertIden);
                    SELECT last_insert_rowid();",
                    new
                    {
                        AddDate = DateTime.Now, request.UserID, request.AccountNumber, request.tWeight, request.tWeightUnits, request.discountweight,
                        request.PackageCount, request.tCustomsValue, request.Currency, request.sPersonName, request.sCompanyName, request.sPhoneNumber,
                        request.sStreetLine1, request.sStreetLine2, request.sCity, request.sStateOrProvinceCode, request.sPostalCode, request.sCountryCode,
                        request.rPersonName, request.rCompanyName, request.rPhoneNumber, request.rStreetLine1, request.rStreetLine2, request.rCity,
                        request.rStateOrProvinceCode, request.rCountryCode, request.rPostalCode, request.IsResidential, request.TinNumber, request.PaymentType,
                        request.PaymentAccountNumber, request.DutiesPayment, request.DutiesPaymentAccountNumber, request.Purpose, request.ServiceType,
                        request.PackagingType, request.ReferencesType01, request.References01, request.ReferencesType02, request.References02,
                        request.LocalIP, request.LocalMAC, request.IsTest, request.BatchInsertIden
                    }, tx);
                // 12 digits like the carrier's: 79 and the shipment's sequence; each further package takes the next numbers.
                string track = TrackingNumber(id, 0);
                // The tracking number is built from the new row id in this stub, whereas FedEx
                // assigns it. For example, row 7 gives 790000000070, and its second package (child
                // 1) gives 790000000071.
                db.Execute("UPDATE fedExReceipt SET TrackingNumber = @track WHERE id = @id", new { track, id }, tx);
                foreach (var c in request.Commoditys ?? new FedExCommodityModel[0])
                {
                    db.Execute(@"INSERT INTO fedExReceiptCommodity (receipt_id, Rid, NumberOfPieces, Description, CountryOfManufacture, Weight, DiscountWeight,
                        WeightUnits, Quantity, QuantityUnits, UnitPrice, UnitPriceCurrency, Amount, Currency, HarmonizedCode) VALUES (@id, @Rid, @NumberOfPieces,
                        @Description, @CountryOfManufacture, @Weight, @DiscountWeight, @WeightUnits, @Quantity, @QuantityUnits, @UnitPrice, @UnitPriceCurrency,
                        @Amount, @Currency, @HarmonizedCode)",
                        new { id, c.Rid, c.NumberOfPieces, c.Description, c.CountryOfManufacture, c.Weight, c.DiscountWeight, c.WeightUnits, c.Quantity,
                              c.QuantityUnits, c.UnitPrice, c.UnitPriceCurrency, c.Amount, c.Currency, c.HarmonizedCode }, tx);
                }
                foreach (var p in request.Packages ?? new List<fedExReceiptPackage>())
                {
                    db.Execute("INSERT INTO fedExReceiptPackage (receipt_id, Length, Width, Height) VALUES (@id, @Length, @Width, @Height)",
                        new { id, p.Length, p.Width, p.Height }, tx);
                }

                int count = Math.Max(1, request.PackageCount);
                response.TrackNumber = track;
                response.LabelType = "PNG";
                response.Label = FedExDocuments.Label(request, track, 1, count);
                response.ChildLabels = Enumerable.Range(2, count - 1).Select(n => new FedExLabelModel
                {
                    TrackingNumber = track, cTrackingNumber = TrackingNumber(id, n - 1), SequenceNumber = n, LabelType = "PNG",
                    Label = FedExDocuments.Label(request, TrackingNumber(id, n - 1), n, count)
                }).ToArray();
                db.Execute(@"INSERT INTO fedExLabel (receipt_id, TrackingNumber, cTrackingNumber, SequenceNumber, LabelType, Label)
                             VALUES (@id, @track, @track, 1, 'PNG', @Label)", new { id, track, response.Label }, tx);
                foreach (var child in response.ChildLabels)
                {
                    db.Execute(@"INSERT INTO fedExLabel (receipt_id, TrackingNumber, cTrackingNumber, SequenceNumber, LabelType, Label)
                                 VALUES (@id, @track, @cTrackingNumber, @SequenceNumber, 'PNG', @Label)", new { id, track, child.cTrackingNumber, child.SequenceNumber, child.Label }, tx);
                }
                if (request.IsReturnInvoice && request.Commoditys != null && request.Commoditys.Length > 0)
                {
                    response.InvoiceType = "PDF";
                    response.Invoice = FedExDocuments.Invoice(request, track);
                    db.Execute("INSERT INTO fedExInvoice (receipt_id, TrackingNumber, InvoiceType, Invoice) VALUES (@id, @track, 'PDF', @Invoice)",
                        new { id, track, response.Invoice }, tx);
                }
                if (request.Rid > 0)
                {
                    db.Execute("UPDATE FedEx_Pre SET ShipmentState = 1, TrackingNumber = @track WHERE FedEx_Pre_id = @Rid", new { track, request.Rid }, tx);
                }
                tx.Commit();
            }
            response.ResponseState = "提交成功";
            return Task.FromResult(response);
        }

        /// <summary>A quote from the request: chargeable weight (actual or volume weight L*W*H/5000, the larger) priced by service.</summary>
        public object GetRateWebService(FedExRequestModel request)
        {
            var errors = Check(request);
            if (errors.Count > 0) return "询价失败：" + Environment.NewLine + string.Join(Environment.NewLine, errors);
            decimal volume = (request.Packages ?? new List<fedExReceiptPackage>()).Sum(p => (decimal)p.Length * p.Width * p.Height / 5000m);
            decimal weight = Math.Max(request.tWeight, volume);
            // Billed by the half kilogram, rounded up.
            decimal billed = Math.Ceiling(weight * 2) / 2;
            decimal first, next;
            // This stub prices from the fixed table below, whereas FedEx's rate service answers
            // from the carrier's own tariffs. For example, 1.2 kg by INTERNATIONAL_PRIORITY bills
            // as 1.5 kg: 48 + 1.0 × 2 × 11.5 = 71, fuel 12.78, total 83.78 before the account
            // discount.
            switch (request.ServiceType)
            {
                case "INTERNATIONAL_PRIORITY": first = 48m; next = 11.5m; break;
                case "INTERNATIONAL_FIRST": first = 80m; next = 18m; break;
                default: first = 36m; next = 8.5m; break;
            }
            decimal freight = billed <= 0.5m ? first : first + (billed - 0.5m) * 2 * next;
            decimal fuel = Math.Round(freight * 0.18m, 2);
            var account = AccountDiscount(request.AccountNumber);
            decimal total = Math.Round((freight + fuel) * (1 - account), 2);
            var sb = new StringBuilder();
            sb.AppendLine("服务类型: " + request.ServiceType + "  包装: " + request.PackagingType);
            sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "实重: {0:0.##} KG  体积重: {1:0.##} KG  计费重: {2:0.0} KG", request.tWeight, volume, billed));
            sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "运费: {0:0.00}  燃油附加费: {1:0.00}  折扣: {2:0.##}%", freight, fuel, account * 100));
            sb.Append(string.Format(CultureInfo.InvariantCulture, "合计: USD {0:0.00}", total));
            return sb.ToString();
        }

        /// <summary>Checks the recipient address against the city/postcode data of its country and answers what it found.</summary>
        public object GetAddressValidationWebService(FedExRequestModel request)
        {
            // This stub only checks for empty fields, the US and CA postcode formats and the state
            // code, and it guesses residence from words in the street. FedEx address validation
            // matches the address against the carrier's own address data.
            var problems = new List<string>();
            if (string.IsNullOrWhiteSpace(request.rStreetLine1)) problems.Add("收件人地址为空");
            if (string.IsNullOrWhiteSpace(request.rCity)) problems.Add("收件人城市为空");
            if (string.IsNullOrWhiteSpace(request.rCountryCode)) problems.Add("收件人国家为空");
            if (request.rCountryCode == "US" && !System.Text.RegularExpressions.Regex.IsMatch(request.rPostalCode ?? "", @"^\d{5}(-\d{4})?$"))
                problems.Add("美国邮编应为5位数字: " + request.rPostalCode);
            if (request.rCountryCode == "CA" && !System.Text.RegularExpressions.Regex.IsMatch(request.rPostalCode ?? "", @"^[A-Za-z]\d[A-Za-z] ?\d[A-Za-z]\d$"))
                problems.Add("加拿大邮编格式应为 A1A 1A1: " + request.rPostalCode);
            if ((request.rCountryCode == "CA" || request.rCountryCode == "US") && string.IsNullOrWhiteSpace(request.rStateOrProvinceCode))
                problems.Add("收件人州/省代码为空");
            bool residential = UPSController_FedEx.LooksResidential(request.rCompanyName, request.rStreetLine1 + " " + request.rStreetLine2);
            if (problems.Count > 0) return "地址验证未通过：" + Environment.NewLine + string.Join(Environment.NewLine, problems);
            return "地址验证通过：" + Environment.NewLine
                + string.Join(" ", new[] { request.rStreetLine1, request.rStreetLine2 }.Where(s => !string.IsNullOrWhiteSpace(s))).ToUpperInvariant() + Environment.NewLine
                + (request.rCity ?? "").ToUpperInvariant() + " " + (request.rStateOrProvinceCode ?? "").ToUpperInvariant() + " " + request.rPostalCode + " " + request.rCountryCode
                + Environment.NewLine + "地址类型: " + (residential ? "住宅 (RESIDENTIAL)" : "商业 (BUSINESS)");
        }

        internal static string TrackingNumber(long id, int child)
        {
            return "79" + (id * 10 + child).ToString("D10");
        }

        private static decimal AccountDiscount(string accountNumber)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<decimal?>("SELECT Discount FROM fedExAccount WHERE AccountNumber = @accountNumber", new { accountNumber }) ?? 0m;
            }
        }

        /// <summary>What the carrier refuses: no account, no sender/recipient, no weight, goods without description or value.</summary>
        internal static List<string> Check(FedExRequestModel r)
        {
            var errors = new List<string>();
            if (string.IsNullOrWhiteSpace(r.AccountNumber)) errors.Add("AccountNumber is required");
            if (string.IsNullOrWhiteSpace(r.ServiceType)) errors.Add("ServiceType is required");
            if (string.IsNullOrWhiteSpace(r.sCountryCode) || string.IsNullOrWhiteSpace(r.sCity)) errors.Add("Shipper city and country are required");
            if (string.IsNullOrWhiteSpace(r.rPersonName) && string.IsNullOrWhiteSpace(r.rCompanyName)) errors.Add("Recipient name is required");
            if (string.IsNullOrWhiteSpace(r.rStreetLine1)) errors.Add("Recipient street line is required");
            if (string.IsNullOrWhiteSpace(r.rCountryCode) || string.IsNullOrWhiteSpace(r.rCity)) errors.Add("Recipient city and country are required");
            if (r.tWeight <= 0) errors.Add("Total weight must be greater than 0");
            foreach (var c in r.Commoditys ?? new FedExCommodityModel[0])
            {
                if (string.IsNullOrWhiteSpace(c.Description) || c.Quantity <= 0 || c.UnitPrice <= 0)
                    errors.Add("Commodity needs description, quantity and unit price: " + c.Description);
            }
            return errors;
        }
    }
}
