/*
 * Exposes one asynchronous landed-cost lookup on a Hessian route, taking a LandedCostRequest and
 * an optional string dictionary.
 */
using HessianCSharp.server;
using GalvaDex.Model.UPS.API;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvaDex.Model.UPS
{
    [HessianRoute("/Api/IUpsLandedCostBLL.do")]
    public interface IUpsLandedCostBLL
    {
        Task<LandedCostResult> GetUpsLandedCost(LandedCostRequest request, Dictionary<string,string> paras=null);
    }
}
