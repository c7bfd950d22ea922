/*
 * Request envelope whose service header is created with it, so it starts non-null.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _Request
    {
        public _ServiceHeader ServiceHeader = new _ServiceHeader();
    }
}
