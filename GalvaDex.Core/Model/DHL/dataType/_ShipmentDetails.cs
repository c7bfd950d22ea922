/*
 * Shipment totals, product codes, date, contents, door-to and dutiable flags and currency, with
 * the package list created up front; numeric fields read zero when unset.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _ShipmentDetails
    {
        public int NumberOfPieces;
        public double Weight;
        public string WeightUnit;
        public string ProductCode;
        public string GlobalProductCode;
        public string LocalProductCode;
        public string Date;
        public string Contents;
        public _DoorTo DoorTo;
        public string DimensionUnit;
        public double InsuredAmount;
        public _PackageType PackageType;
        public _YesNo IsDutiable;
        public string CurrencyCode;
        public _Pieces Pieces = new _Pieces();
    }
}
