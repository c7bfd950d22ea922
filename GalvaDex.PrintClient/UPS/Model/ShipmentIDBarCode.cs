/*
 * Pairs a pno value with the raw bytes of its barcode.
 */
namespace GalvaDex.PrintClient.UPS.Model
{
    public class ShipmentIDBarCode
    {
        public string pno { get; set; }

        public byte[] BarCode { get; set; }
    }
}
