/*
 * Holds one invoice line item as plain get/set properties over private backing fields, with no
 * validation or computed values. A line carries its invoice's IdentificationNumber and its own
 * RowNumber, and is held in List form by UpsInvoiceModel and UpsSubmitLogModel. Most strings start
 * as "", but PartNumber and UnitOfMeasurement start as null. Code reading a new instance must
 * therefore handle null for those two.
 */
namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// UpsInvoiceDetail
    /// 对应表：UpsInvoiceDetail 
    /// </summary>
    public class UpsInvoiceDetailModel
    {
        private int _id;
        /// <summary>
        /// This string is the only link kept here between a line and its invoice. It defaults to
        /// "", and nothing in this class checks that it matches any invoice.
        /// </summary>
        private string _IdentificationNumber = "";
        private int _rowNumber;
        private string _Description = "";
        /// <summary>
        /// This field has no initializer, so PartNumber returns null until it is set, unlike the ""
        /// defaults around it.
        /// </summary>
        private string _PartNumber;
        private string _CommodityCode = "";
        private string _OriginCountryCode = "";
        /// <summary>
        /// An unset quantity reads 0. The setter accepts any int, including negatives.
        /// </summary>
        private int _Number;
        /// <summary>
        /// This also has no initializer, so it is null by default. It is separate from
        /// UpsShipmentModel.UnitOfMeasurement, which starts as "KGS".
        /// </summary>
        private string _UnitOfMeasurement;
        /// <summary>
        /// An unset value is 0. It is stored as given and is not multiplied by Number here: a line
        /// with Number 3 and Value 10 still reports 10.
        /// </summary>
        private decimal _Value;
        private string _CurrencyCode = "";

        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// IdentificationNumber
        /// </summary>
        public string IdentificationNumber
        {
            get { return _IdentificationNumber; }
            set { _IdentificationNumber = value; }
        }

        /// <summary>
        /// RowNumber
        /// </summary>
        public int RowNumber
        {
            get { return _rowNumber; }
            set { _rowNumber = value; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// PartNumber
        /// </summary>
        public string PartNumber
        {
            get { return _PartNumber; }
            set { _PartNumber = value; }
        }

        /// <summary>
        /// CommodityCode
        /// </summary>
        public string CommodityCode
        {
            get { return _CommodityCode; }
            set { _CommodityCode = value; }
        }

        /// <summary>
        /// OriginCountryCode
        /// </summary>
        public string OriginCountryCode
        {
            get { return _OriginCountryCode; }
            set { _OriginCountryCode = value; }
        }

        /// <summary>
        /// Number
        /// </summary>
        public int Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        /// <summary>
        /// UnitOfMeasurement
        /// </summary>
        public string UnitOfMeasurement
        {
            get { return _UnitOfMeasurement; }
            set { _UnitOfMeasurement = value; }
        }

        /// <summary>
        /// Value
        /// </summary>
        public decimal Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// CurrencyCode
        /// </summary>
        public string CurrencyCode
        {
            get { return _CurrencyCode; }
            set { _CurrencyCode = value; }
        }
    }
}
