/*
 * Holds one commodity line of a shipment, keyed by id and TrackingNumber, with pieces,
 * description, origin country, weights, quantity, unit price, total amount, currency and
 * harmonized code. Numeric fields start at 0, QuantityUnits starts as "PCS" and HarmonizedCode
 * starts empty, while the remaining strings start null. fAmount is stored on its own and nothing
 * here computes it. For example, Quantity 3 with UnitPrice 2.50 leaves fAmount at whatever was
 * last set, not 7.50.
 */
namespace GalvaDex.Model.FedEx
{
    public class FedExCommoditiesModel
    {
        private int _id;
        private string _trackingnumber;
        public int id { get { return _id; } set { _id = value; } }
        public string TrackingNumber { get { return _trackingnumber; } set { _trackingnumber = value; } }
        /// <summary>
        /// NumberOfPieces is a string that starts null, and it is not linked to the integer
        /// Quantity.
        /// </summary>
        string _numberofpieces;
        /// <summary>
        ///  number of pieces 件数
        /// </summary>
        public string NumberOfPieces { get { return _numberofpieces; } set { _numberofpieces = value; } }

        string _cdescription;
        public string cDescription { get { return _cdescription; } set { _cdescription = value; } }
        string _countryofmanufacture;
        public string CountryOfManufacture { get { return _countryofmanufacture; } set { _countryofmanufacture = value; } }
        /// <summary>
        /// fWeight and discountWeight are independent totals that both start at 0, and neither is
        /// derived from the other here.
        /// </summary>
        decimal _fweight = 0;
        /// <summary>
        /// 总重量
        /// </summary>
        public decimal fWeight { get { return _fweight; } set { _fweight = value; } }

        decimal _discountWeight = 0;
        /// <summary>
        /// 折扣总重量
        /// </summary>
        public decimal discountWeight { get { return _discountWeight; } set { _discountWeight = value; } }
        int _quantity = 0;
        /// <summary>
        /// 件数
        /// </summary>
        public int Quantity { get { return _quantity; } set { _quantity = value; } }
        /// <summary>
        /// "PCS" stays in place until a caller sets another unit.
        /// </summary>
        string quantityUnits = "PCS";
        /// <summary>
        /// 件数单位
        /// </summary>
        public string QuantityUnits { get { return quantityUnits; } set { quantityUnits = value; } }
        decimal _unitprice = 0;
        /// <summary>
        /// 单件价
        /// </summary>
        public decimal UnitPrice { get { return _unitprice; } set { _unitprice = value; } }
        decimal _famount;
        /// <summary>
        /// 总报运价值
        /// </summary>
        public decimal fAmount { get { return _famount; } set { _famount = value; } }
        string _currency;
        /// <summary>
        /// amount的币种
        /// </summary>
        public string Currency { get { return _currency; } set { _currency = value; } }
        string _HarmonizedCode = "";
        /// <summary>
        /// Commodity Code商品code
        /// </summary>
        public string HarmonizedCode { get { return _HarmonizedCode; } set { _HarmonizedCode = value; } }
    }
}
