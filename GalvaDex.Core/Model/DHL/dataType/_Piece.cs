/*
 * One package with its ID, type, weight, three dimensions and dimensional weight as doubles.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _Piece
    {
        public string PieceID;
        protected string pieceID;
        public string PackageType;
        public double Weight;
        public double Depth;
        public double Width;
        public double Height;
        public double DimWeight;
    }
}
