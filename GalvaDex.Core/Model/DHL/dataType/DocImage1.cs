using GalvaDex.Model.Express;

namespace GalvaDex.Model.DHL.dataType
{
    /// <summary>
    /// A document image sent with a shipment request (type, image bytes, format), as DocImage.
    /// </summary>
    public class DocImage1 : DocImage
    {
    }
}
