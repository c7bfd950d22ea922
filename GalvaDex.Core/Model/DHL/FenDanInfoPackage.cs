namespace GalvaDex.Model.DHL
{
    /// <summary>
    /// One package of a split (分单) shipment: its size and actual weight.
    /// </summary>
    public class FenDanInfoPackage
    {
        public int Length { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public decimal Weight { get; set; }
    }
}
