/*
 * Describes the packages returned in a shipment validation response. The wrapper gathers them as
 * repeated Piece elements, each with a number, size, weight, type, contents and license plate
 * barcode bytes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GalvaDex.Model.DHL.dataType
{
    public class _ShipValResponsePiece
    {
        /// <summary>
        /// Value-type fields read as zero or the first enum value when the reply leaves them out.
        /// </summary>
        public int PieceNumber;
        public double Depth;
        public double Width;
        public double Height;
        public double Weight;
        public _PackageType PackageType;
        public double DimWeight;
        public string PieceContents;
        public string DataIdentifier;
        public string LicensePlate;
        public byte[] LicensePlateBarCode;
    }

    public class _ShipValResponsePieces
    {
        [XmlElement(ElementName = "Piece")]
        public List<_ShipValResponsePiece> Piece = new List<_ShipValResponsePiece>();
    }
}
