namespace GalvaDex.Model.FedEx
{
    /// <summary>
    /// The size of one package of a FedEx shipment.
    /// </summary>
    public class fedExReceiptPackage
    {
        public int Length { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
