/*
 * Publishes, at a Hessian route, one call that returns a list of API service items.
 */
using HessianCSharp.server;
using System.Collections.Generic;

namespace GalvaDex.BLL.ApiService
{
    [HessianRoute("/Api/IApiServeiceBLL.do")]
    public interface IApiServeiceBLL
    {
        List<Model.ApiService.api_service_item> GetAllApiService();
    }
}
