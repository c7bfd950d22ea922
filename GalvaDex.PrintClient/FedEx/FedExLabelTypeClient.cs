/*
 * Carries one label type's TypeCnName and TypeEnName, deserialized by GetLabelTypeList.
 */
namespace GalvaDex.PrintClient.FedEx
{
    public class FedExLabelTypeClient
    {
        public string TypeCnName { get; set; }
        public string TypeEnName { get; set; }
    }
}
