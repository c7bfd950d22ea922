

/*
 * Two commodity line-item shapes for FedEx customs data. FedExCommodityApiModel is the reduced
 * form, and FedExCommodityModel adds a row id, a piece count, weight units and two currency
 * fields. Both are plain holders whose setters store values unchanged. Both start with manufacture
 * country CN, quantity units PCS and an empty harmonized code, so an untouched commodity never
 * reads null in those three fields.
 */
namespace GalvaDex.Model.FedEx.API
{
    /// <summary>
    /// Carries no weight units or currency of its own, unlike FedExCommodityModel below, so Weight
    /// is a bare decimal whose unit is not recorded in this shape.
    /// </summary>
    public class FedExCommodityApiModel
    {
        /// <summary>
        /// These defaults hold per instance until a setter overwrites them; no setter checks its
        /// value, so assigning null through the property replaces a default with null.
        /// </summary>
        private string _CountryOfManufacture = "CN";
        private string _QuantityUnits = "PCS";
        /// <summary>
        /// Empty rather than null, so a reader can call string members on HarmonizedCode without a
        /// null check unless a caller has set it to null.
        /// </summary>
        private string _HarmonizedCode = "";


        /// <summary>
        /// These fields have no initializer, so strings start as null and numbers as 0: an unset
        /// Quantity reads 0 and an unset Description reads null.
        /// </summary>
        private string _Description;
        private decimal _Weight;
        private decimal _discountWeight;
        private int _Quantity;
        private decimal _UnitPrice;
        private decimal _Amount;

        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
            }
        }

        public string CountryOfManufacture
        {
            get
            {
                return _CountryOfManufacture;
            }

            set
            {
                _CountryOfManufacture = value;
            }
        }

        public decimal Weight
        {
            get
            {
                return _Weight;
            }

            set
            {
                _Weight = value;
            }
        }

        private decimal DiscountWeight
        {
            get
            {
                return _discountWeight;
            }

            set
            {
                _discountWeight = value;
            }
        }

        public int Quantity
        {
            get
            {
                return _Quantity;
            }

            set
            {
                _Quantity = value;
            }
        }

        public string QuantityUnits
        {
            get
            {
                return _QuantityUnits;
            }

            set
            {
                _QuantityUnits = value;
            }
        }

        /// <summary>
        /// UnitPrice holds no currency in this shape, so the amount and price values here are
        /// unitless decimals.
        /// </summary>
        public decimal UnitPrice
        {
            get
            {
                return _UnitPrice;
            }

            set
            {
                _UnitPrice = value;
            }
        }

        /// <summary>
        /// Amount is stored as given; nothing here multiplies UnitPrice by Quantity, so for 3 units
        /// at 2.50 the value 7.50 appears only if a caller sets it.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return _Amount;
            }

            set
            {
                _Amount = value;
            }
        }

        public string HarmonizedCode
        {
            get
            {
                return _HarmonizedCode;
            }

            set
            {
                _HarmonizedCode = value;
            }
        }
    }

    /// <summary>
    /// Full commodity shape, used as the element type of FedExShipmentModel.FedExCommoditys.
    /// </summary>
    public class FedExCommodityModel
    {
        private string _CountryOfManufacture = "CN";
        /// <summary>
        /// Weight is paired with WeightUnits here, so a Weight of 2.5 with untouched units reads as
        /// 2.5 KG.
        /// </summary>
        private string _WeightUnits = "KG";
        private string _QuantityUnits = "PCS";
        /// <summary>
        /// Currency defaults to USD, but UnitPriceCurrency below has no default and stays null
        /// until set; the two are independent fields, and neither setter copies into the other.
        /// </summary>
        private string _Currency = "USD";
        private string _HarmonizedCode = "";


        private int rid;
        /// <summary>
        /// NumberOfPieces is a string while Quantity is an int, so any arithmetic on the piece
        /// count needs parsing first, and an unset value is null, not 0.
        /// </summary>
        private string _NumberOfPieces;
        private string _Description;
        private decimal _Weight;
        private decimal _discountWeight;
        private int _Quantity;
        private decimal _UnitPrice;
        private string _UnitPriceCurrency;
        private decimal _Amount;

        public int Rid
        {
            get
            {
                return rid;
            }

            set
            {
                rid = value;
            }
        }

        public string NumberOfPieces
        {
            get
            {
                return _NumberOfPieces;
            }

            set
            {
                _NumberOfPieces = value;
            }
        }

        public string Description
        {
            get
            {
                return _Description;
            }

            set
            {
                _Description = value;
            }
        }

        public string CountryOfManufacture
        {
            get
            {
                return _CountryOfManufacture;
            }

            set
            {
                _CountryOfManufacture = value;
            }
        }

        public decimal Weight
        {
            get
            {
                return _Weight;
            }

            set
            {
                _Weight = value;
            }
        }

        /// <summary>
        /// Stored beside Weight with no computed link; setting one never changes the other.
        /// </summary>
        public decimal DiscountWeight
        {
            get
            {
                return _discountWeight;
            }

            set
            {
                _discountWeight = value;
            }
        }

        public string WeightUnits
        {
            get
            {
                return _WeightUnits;
            }

            set
            {
                _WeightUnits = value;
            }
        }

        public int Quantity
        {
            get
            {
                return _Quantity;
            }

            set
            {
                _Quantity = value;
            }
        }

        public string QuantityUnits
        {
            get
            {
                return _QuantityUnits;
            }

            set
            {
                _QuantityUnits = value;
            }
        }

        public decimal UnitPrice
        {
            get
            {
                return _UnitPrice;
            }

            set
            {
                _UnitPrice = value;
            }
        }

        public string UnitPriceCurrency
        {
            get
            {
                return _UnitPriceCurrency;
            }

            set
            {
                _UnitPriceCurrency = value;
            }
        }

        /// <summary>
        /// As in the API shape, Amount is independent of UnitPrice and Quantity and changes only
        /// when set directly.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return _Amount;
            }

            set
            {
                _Amount = value;
            }
        }

        public string Currency
        {
            get
            {
                return _Currency;
            }

            set
            {
                _Currency = value;
            }
        }

        public string HarmonizedCode
        {
            get
            {
                return _HarmonizedCode;
            }

            set
            {
                _HarmonizedCode = value;
            }
        }
    }
}
