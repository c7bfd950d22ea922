/*
 * Extends the receipt model with a user name, a country name and Chinese state text; the last two
 * start empty.
 */
namespace GalvaDex.Model.FedEx
{
    public class FedExHistoryModel : FedExReceiptModel
    {
        public string UserName { get; set; }

        public string CountryName { get; set; } = "";

        public string ShipmentStateCn { get; set; } = "";
    }
}
