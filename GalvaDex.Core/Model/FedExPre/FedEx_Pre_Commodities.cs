/*
 * One commodity line tied to a pre-shipment through FedEx_Pre_id. It mirrors the commodity model's
 * item fields but uses auto-properties with no defaults, so QuantityUnits is null rather than
 * "PCS" until it is set.
 */
namespace GalvaDex.Model.FedExPre
{
    public class FedEx_Pre_Commodities
    {
        public int id { get; set; }

        public int FedEx_Pre_id { get; set; }

        /// <summary>
        /// 件号
        /// </summary>
        public string NumberOfPieces { get; set; }

        public string cDescription { get; set; }

        public string CountryOfManufacture { get; set; }

        /// <summary>
        /// 总重量
        /// </summary>
        public decimal fWeight { get; set; }

        /// <summary>
        /// 总数量
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// 总数量单位
        /// </summary>
        public string QuantityUnits { get; set; }

        /// <summary>
        /// UnitPrice and fAmount are stored separately, and nothing here multiplies Quantity by
        /// UnitPrice to fill fAmount.
        /// </summary>
        public  decimal UnitPrice { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal fAmount { get; set; }

        /// <summary>
        /// 币种,USD
        /// </summary>
        public string Currency { get; set; }

        public string HarmonizedCode { get; set; }


    }
}
