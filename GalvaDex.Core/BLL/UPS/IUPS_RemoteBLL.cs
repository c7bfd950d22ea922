/*
 * Declares one check for whether a destination country code and postal code pair is listed as
 * remote.
 */
namespace GalvaDex.BLL.UPS
{
    public interface IUPS_RemoteBLL
    {
        bool ExistsRemote(string shipToCountroyCode, string shipToPostalCode);
    }
}
