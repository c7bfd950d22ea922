/*
 * Exposes the database package record under the API namespace, adding no members.
 */
using GalvaDex.Model.UPS.Database;

namespace GalvaDex.Model.UPS.API
{
    public class UpsReceiptPackageDto: UpsReceiptPackage
    {
    }
}
