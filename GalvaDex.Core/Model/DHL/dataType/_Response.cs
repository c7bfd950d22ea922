/*
 * Response envelope holding a service header created on construction.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _Response
    {
        public _ServiceHeader ServiceHeader = new _ServiceHeader();
    }
}
