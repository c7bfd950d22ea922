/*
 * Minimal receipt summary with a tracking number, a state and a test flag; AddDate is held as a
 * string, not as a DateTime.
 */
namespace GalvaDex.Model.FedEx.API
{
    public class FedExReceiptSimpleModel
    {
        public string AddDate { get; set; }

        public string TrackingNumber { get; set; }
        public int ShipmentState { get; set; }
        public bool isTest { get; set; }
    }


}
