/*
 * Destination service area code, description, facility code and inbound sort code from a
 * validation response.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _DestinationServiceArea
    {
        public string ServiceAreaCode;
        public string Description;
        public string FacilityCode;
        public string InboundSortCode;
    }
}
