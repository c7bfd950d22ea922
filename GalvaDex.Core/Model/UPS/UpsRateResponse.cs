/*
 * Result of a rate lookup: a residential flag plus error text and the raw response XML, all kept
 * as given.
 */
namespace GalvaDex.Model.UPS
{
    public class UPSRateResponse
    {
        public bool IsResidential { get; set; }
        public string ErrorMessage { get; set; }
        public string ResponseXml { get; set; }
    }
}
