/*
 * A reference ID paired with its type code.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _Reference
    {
        public string ReferenceID;
        public string ReferenceType;
    }
}
