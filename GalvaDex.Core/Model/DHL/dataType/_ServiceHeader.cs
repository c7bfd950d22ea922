/*
 * Message time, reference, site ID and password carried in a message header.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _ServiceHeader
    {
        public string MessageTime;
        public string MessageReference;
        public string SiteID;
        public string Password;        
    }
}
