/*
 * Origin service area code, description and outbound sort code.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _OriginServiceArea
    {
        public string ServiceAreaCode;
        public string Description;
        public string OutboundSortCode;
    }
}
