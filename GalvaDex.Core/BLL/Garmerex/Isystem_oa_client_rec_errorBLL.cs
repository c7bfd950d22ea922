/*
 * Exposes a single error-record add at the Hessian route set in its attribute, returning an int.
 */
using HessianCSharp.server;
using GalvaDex.Model.Garmerex;

namespace GalvaDex.BLL.Garmerex
{
    [HessianRoute(Uri = "/Jalnorio/BLL/SalesManage/ClientSituation/Isystem_oa_client_rec_errorBLL")]
    public interface Isystem_oa_client_rec_errorBLL
    {
        int AddError(system_oa_client_rec_error_dto model);
    }
}
