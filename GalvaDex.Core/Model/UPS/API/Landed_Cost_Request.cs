using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace GalvaDex.Model.UPS.API
{
    /// <summary>
    /// Request Class
    /// </summary>
    public class LandedCostRequest
    {
        /// <summary>
        /// Accepting null for allowPartialLandedCostResponse will use a default value of FALSE
        /// </summary>
        [JsonProperty("allowPartialLandedCostResult", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public bool AllowPartialLandedCostResult { get; set; }

        /// <summary>
        /// Currency Code
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [StringLength(3)]
        [JsonProperty("currencyCode", Required = Required.DisallowNull)]
        public string CurrencyCode { get; set; } = string.Empty;

        /// <summary>
        /// Transaction ID
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [StringLength(50)]
        [JsonProperty("transID", Required = Required.DisallowNull)]
        public string TransID { get; set; } = string.Empty;

        /// <summary>
        /// Algorithm Version
        /// </summary>
        [Range(-2147483648, 1)]
        [JsonProperty("alversion", Required = Required.DisallowNull)]
        public int Alversion { get; set; } = 1;

        /// <summary>
        /// Shipment details
        /// </summary>
        [Required]
        [JsonProperty("shipment", Required = Required.DisallowNull)]
        public LandedCostRequest_Shipment Shipment { get; set; } = new LandedCostRequest_Shipment();
    }


    /// <summary>
    /// Shipment_1Type
    /// </summary>
    public class LandedCostRequest_Shipment
    {
        /// <summary>
        /// Defines set of conditions related cost allocations and responsibilities, mostly for international deliveries and is up to 3 characters. Possible values: EXW, FCA, FAS, FOB, DES, CFR, CIF, CIP, CPT, DAT, DDU, DDP, DAP, DEQ, DQU, XXX
        /// </summary>
        [StringLength(3)]
        [JsonProperty("incoterms", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Incoterms { get; set; } = "FOB";

        /// <summary>
        /// Id
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        [JsonProperty("id", Required = Required.DisallowNull)]
        public string Id { get; set; } = string.Empty;

        /// <summary>
        /// The ISO 3166 country code in which shipment begins
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(2)]
        [JsonProperty("exportCountryCode", Required = Required.DisallowNull)]
        public string ExportCountryCode { get; set; } = string.Empty;

        /// <summary>
        /// The ISO 3166 country code in which shipment ends
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(2)]
        [JsonProperty("importCountryCode", Required = Required.DisallowNull)]
        public string ImportCountryCode { get; set; } = string.Empty;

        /// <summary>
        /// The ISO 3166 code of country subdivision in which shipment ends. The importProvince code must be 3 characters or less, otherwise an error is returned.
        /// </summary>
        [StringLength(100)]
        [JsonProperty("importProvince", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ImportProvince { get; set; } = string.Empty;

        /// <summary>
        /// Mail Innovations service allows defining the mode of shipment to mail (AIR, SURFACE, cTrade VAIR) at total shipment level instead of at item level. The mode of transport is inferred by cTrade from the value of the “transModes” field after converting this value to lower cases and pick up the first three characters of the converted value. For example, “transModes”: “Air” and “transModes”: “Air-Road” will be matched with cTrade transportation mode AIR. Note: If "shipmentType" field is provided, "shipDate" must also be provided, otherwise default "shipmentType" field value is used.
        /// </summary>
        [StringLength(9)]
        [JsonProperty("transModes", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TransModes { get; set; } = string.Empty;

        /// <summary>
        /// This is a Mail Innovations only field. Mail Innovations service allows defining the value of mode of transport and payor of duty/tax. This value must be same as cTrade value pairs, e.g. AIR_DAP. The shipment type value must start with the exact case as the string “Mail” when mode of transport is MAIL This means the first four characters must be fixed as Mail. Second, the text between after the dash (-) must accurately correspond to the diplomatic code if the importer is a diplomatic. Third, the text after the next dash must be the exact year and month plan for diplomatic code validation no earlier than year 2014 and no later than 30 days after ship date. If the shipment type is not valid for cTrade, data in this field is ignored, based on content.
        /// </summary>
        [StringLength(35)]
        [JsonProperty("shipmentType", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ShipmentType { get; set; } = string.Empty;

        /// <summary>
        /// Ship Date of the shipment
        /// </summary>
        [StringLength(10)]
        [JsonProperty("shipDate", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ShipDate { get; set; } = System.DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>
        /// Shipping cost for the shipment, it must contain only numeric digits.
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("transportCost", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double TransportCost { get; set; }
        /// <summary>
        /// Collection of Shipment Items
        /// </summary>
        [Required]
        [JsonProperty("shipmentItems", Required = Required.DisallowNull)]
        public ICollection<Request_ShipmentItems> ShipmentItems { get; set; } = new Collection<Request_ShipmentItems>();


    }

    /// <summary>
    /// Item Class
    /// </summary>
    public class Request_ShipmentItems
    {
        /// <summary>
        /// The total weight for the item.
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("grossWeight", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double GrossWeight { get; set; }

        /// <summary>
        /// Commodity Identifier of this item
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        [JsonProperty("commodityId", Required = Required.DisallowNull)]
        public string CommodityId { get; set; } = string.Empty;

        /// <summary>
        /// The gross weight unit of an item
        /// </summary>
        [StringLength(2)]
        [JsonProperty("grossWeightUnit", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string GrossWeightUnit { get; set; } = string.Empty;

        /// <summary>
        /// The price per quantity for this item
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("priceEach", Required = Required.DisallowNull)]
        public double PriceEach { get; set; } = 1;

        /// <summary>
        /// The currency code in which price is given. For example, USD, EUR, etc.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(3)]
        [JsonProperty("commodityCurrencyCode", Required = Required.DisallowNull)]
        public string CommodityCurrencyCode { get; set; } = string.Empty;

        /// <summary>
        /// The quantity of the item. The converter forces value input to 1 only if Mail Innovations service is used.
        /// </summary>
        [Range(-2147483648, 1)]
        [JsonProperty("quantity", Required = Required.DisallowNull)]
        public int Quantity { get; set; } = 1;

        /// <summary>
        /// The unit of measure (quantity unit) for an item
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonProperty("UOM", Required = Required.DisallowNull)]
        public string UOM { get; set; } = string.Empty;

        /// <summary>
        /// HS code for the commodity. The harmonized system code identifies the product according to international standards. The code must be always provided in the required number of digits (6, 8 or 10). If your actual HS code is a 9-digit code, then append a zero to the HS code value to form a 10-digit code representation.
        /// </summary>
        [StringLength(40)]
        [JsonProperty("hsCode", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string HsCode { get; set; } = string.Empty;

        /// <summary>
        /// The description of the commodity.
        /// </summary>
        [StringLength(150)]
        [JsonProperty("description", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// The ISO 3166 country code in which the product under question is manufactured
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(2)]
        [JsonProperty("originCountryCode", Required = Required.DisallowNull)]
        public string OriginCountryCode { get; set; } = string.Empty;


    }

    /// <summary>
    /// Response Class
    /// </summary>
    public class LandedCostResponse
    {
        /// <summary>
        /// Gets or sets the shipment.
        /// </summary>
        /// <value>ShipmentType.</value>
        /// <remarks>JSON property 'shipment'.</remarks>
        [Required]
        [JsonProperty("shipment", Required = Required.DisallowNull)]
        public Shipment Shipment { get; set; } = new Shipment();
    }

    /// <summary>
    /// Errors that occur during the execution of the request. If present, shipment content will not be returned.
    /// </summary>
    public class Errors
    {
        /// <summary>
        /// The value is the error code of the exception messages, we use 3-4 digits to represent each code.
        /// </summary>
        [StringLength(20)]
        [JsonProperty("code", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        /// <summary>
        /// The human readable explanation of the error.
        /// </summary>
        [StringLength(128)]
        [JsonProperty("description", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Description { get; set; }

        /// <summary>
        /// The human readable explanation of the error.
        /// </summary>
        [StringLength(128)]
        [JsonProperty("message", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }

        /// <summary>
        /// The content of the part that is causing the error.
        /// </summary>
        [StringLength(128)]
        [JsonProperty("value", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Value { get; set; }

        /// <summary>
        /// The field identity which is breaking on the validation rules.
        /// </summary>
        [StringLength(256)]
        [JsonProperty("field", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Field { get; set; }


    }

    /// <summary>
    /// Item_2Type
    /// </summary>
    public class Response_ShipmentItems
    {
        /// <summary>
        /// Identifier for this commodity which is assigned by the merchant and supplied on the request
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [JsonProperty("commodityID", Required = Required.DisallowNull)]
        public string CommodityID { get; set; }

        /// <summary>
        /// Harmonized System code, the commodity code of this commodity. For Mail Innovations this is the domestic, country-specific classification commodity code for this commodity
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(40)]
        [JsonProperty("hsCode", Required = Required.DisallowNull)]
        public string HsCode { get; set; }

        /// <summary>
        /// The duty for applying to this shipping line
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("commodityDuty", Required = Required.DisallowNull)]
        public double CommodityDuty { get; set; }

        /// <summary>
        /// Total taxes and fees for this commodity
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("totalCommodityTaxAndFee", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double TotalCommodityTaxAndFee { get; set; }

        /// <summary>
        /// The VAT for applying to this shipping line
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("commodityVAT", Required = Required.DisallowNull)]
        public double CommodityVAT { get; set; }

        /// <summary>
        /// The totalCommodity Duty and Tax value for this shipping line applied
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("totalCommodityDutyAndTax", Required = Required.DisallowNull)]
        public double TotalCommodityDutyAndTax { get; set; }

        /// <summary>
        /// Currency code for this commodity
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(3)]
        [JsonProperty("commodityCurrencyCode", Required = Required.DisallowNull)]
        public string CommodityCurrencyCode { get; set; }

        /// <summary>
        /// If false, only Brokerage Fees will be returned for this item
        /// </summary>
        [JsonProperty("isCalculable", Required = Required.DisallowNull)]
        public bool IsCalculable { get; set; }


    }

    /// <summary>
    /// BrokerageFeeItemType
    /// </summary>
    public class BrokerageFeeItems
    {
        /// <summary>
        /// Charge Description
        /// </summary>
        [StringLength(50)]
        [JsonProperty("chargeName", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ChargeName { get; set; }

        /// <summary>
        /// Charge Amount
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("chargeAmount", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public double ChargeAmount { get; set; }


    }

    /// <summary>
    /// Outer error envelope. Required.AllowNull lets the "response" member be missing or null when
    /// reading, so Response can be null after deserializing. NullValueHandling.Ignore leaves it out
    /// of the JSON when it is null on writing. Callers must check Response for null before reaching
    /// into it.
    /// </summary>
    public class ErrorResponse
    {
        /// <summary>
        /// Common error response
        /// </summary>
        [JsonProperty("response", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public CommonErrorResponse Response { get; set; }
    }
    /// <summary>
    /// List of errors inside the envelope. Errors is not given a starting value here, unlike the
    /// collections on the request and Shipment types, so it stays null when the member is absent.
    /// It can also be empty when the member is present as []. Loops over it need a null check
    /// first.
    /// </summary>
    public class CommonErrorResponse
    {
        /// <summary>
        /// Common error response
        /// </summary>
        [JsonProperty("errors", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public ICollection<ErrorMessage> Errors { get; set; }
    }
    /// <summary>
    /// One error entry with a code and a message, both optional. A member that is absent leaves the
    /// property null rather than failing the read, so either can be null even when the other is
    /// set.
    /// </summary>
    public class ErrorMessage
    {
        /// <summary>
        /// Common error response
        /// </summary>
        [JsonProperty("code", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Code { get; set; }

        /// <summary>
        /// Common error response
        /// </summary>
        [JsonProperty("message", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }

    /// <summary>
    /// Shipment_2Type
    /// </summary>
    public class Shipment
    {
        /// <summary>
        /// Identifier of the shipment which is assigned by the merchant and supplied on the request. Single "-" if not supplied on the request.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(100)]
        [JsonProperty("id", Required = Required.DisallowNull)]
        public string Id { get; set; }

        /// <summary>
        /// Transaction identifier which is supplied on the request. Single "null" if not supplied on the request.
        /// </summary>
        [StringLength(50)]
        [JsonProperty("transID", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TransID { get; set; }

        /// <summary>
        /// Performance Statistics Area
        /// </summary>
        [JsonProperty("perfStats", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public PerfStats PerfStats { get; set; }

        /// <summary>
        /// Algorithm Version
        /// </summary>
        [Range(-2147483648, 1)]
        [JsonProperty("alVersion", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public int AlVersion { get; set; }

        /// <summary>
        /// Errors that occur during the execution of the request. If present, shipment content will not be returned.
        /// </summary>
        [JsonProperty("errors", Required = Required.AllowNull, NullValueHandling = NullValueHandling.Ignore)]
        public Errors Errors { get; set; }

        /// <summary>
        /// Currency code which is supplied on the request
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(3)]
        [JsonProperty("currencyCode", Required = Required.DisallowNull)]
        public string CurrencyCode { get; set; }

        /// <summary>
        /// ISO 3166 country code in which shipment ends
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(2)]
        [JsonProperty("importCountryCode", Required = Required.DisallowNull)]
        public string ImportCountryCode { get; set; }

        /// <summary>
        /// Total Vat for this shipment
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("totalVAT", Required = Required.DisallowNull)]
        public double TotalVAT { get; set; }

        /// <summary>
        /// This is sum of the Broker fee you have to pay
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("totalBrokerageFees", Required = Required.DisallowNull)]
        public double TotalBrokerageFees { get; set; }

        /// <summary>
        /// Customs Duty for this shipment.
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("totalDuties", Required = Required.DisallowNull)]
        public double TotalDuties { get; set; }

        /// <summary>
        /// Taxes for each commodities for this shipment
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("totalCommodityLevelTaxesAndFees", Required = Required.DisallowNull)]
        public double TotalCommodityLevelTaxesAndFees { get; set; }

        /// <summary>
        /// Taxes for shipping cost for this shipment
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("totalShipmentLevelTaxesAndFees", Required = Required.DisallowNull)]
        public double TotalShipmentLevelTaxesAndFees { get; set; }

        /// <summary>
        /// VAT + Duty for this shipment
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("totalDutyAndTax", Required = Required.DisallowNull)]
        public double TotalDutyAndTax { get; set; }

        /// <summary>
        /// This is sum of brokerage fees, total VAT and duty calculated. This is the amount you have to pay to custom.
        /// </summary>
        [Range(double.MinValue, 1d)]
        [JsonProperty("grandTotal", Required = Required.DisallowNull)]
        public double GrandTotal { get; set; }

        /// <summary>
        /// Collection of Brokerage Fee Items
        /// </summary>
        [Required]
        [JsonProperty("brokerageFeeItems", Required = Required.DisallowNull)]
        public ICollection<BrokerageFeeItems> BrokerageFeeItems { get; set; } = new Collection<BrokerageFeeItems>();

        /// <summary>
        /// Collection of Calculated Shipping Items
        /// </summary>
        [Required]
        [JsonProperty("shipmentItems", Required = Required.DisallowNull)]
        public ICollection<Response_ShipmentItems> ShipmentItems { get; set; } = new Collection<Response_ShipmentItems>();


    }

    /// <summary>
    /// PerfStatType
    /// </summary>
    public class PerfStats
    {
        /// <summary>
        /// Time taken to perform service layer activities
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(20)]
        [JsonProperty("absLayerTime", Required = Required.DisallowNull)]
        public string AbsLayerTime { get; set; }

        /// <summary>
        /// Time to fetch the request and response
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(32)]
        [JsonProperty("fulfillTime", Required = Required.DisallowNull)]
        public string FulfillTime { get; set; }

        /// <summary>
        /// Time to fetch request and  convert to object model
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(32)]
        [JsonProperty("receiptTime", Required = Required.DisallowNull)]
        public string ReceiptTime { get; set; }


    }

    /// <summary>
    /// Shape for a validation failure body, separate from ErrorResponse and from Errors on
    /// Shipment, so a caller has to pick the right type for the body it got back.
    /// </summary>
    public class ValidatedErrorResponse
    {
        /// <summary>
        /// The property names are lower case, with no JsonProperty attributes. They bind to the
        /// JSON only because Newtonsoft matches member names without regard to case when no
        /// attribute is given.
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// Short summary of the failure; null if the body leaves it out.
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// Stays 0 when the body has no status member, so 0 means absent, not a real status.
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// Maps a field name to the messages for that field. One field can carry several messages,
        /// for example "shipment.currencyCode" with two entries. The dictionary is null when there
        /// is no errors member, so check it before indexing.
        /// </summary>
        public Dictionary<string, string[]> errors { get; set; }
        /// <summary>
        /// Identifier echoed back for the call; null if absent. It is only carried here, not
        /// checked.
        /// </summary>
        public string traceId { get; set; }
    }
    /// <summary>
    /// Binds the base result wrapper to LandedCostResponse so landed-cost results travel in the
    /// same wrapper as other results. It adds no members of its own.
    /// </summary>
    public class LandedCostResult : Model.Base.result<LandedCostResponse>
    {

    }
}
