/*
 * Declares one call that returns API service items as a list.
 */
using System.Collections.Generic;
using GalvaDex.Model.ApiService;

namespace GalvaDex.BLL.ApiService
{
    public interface Iapi_serviceBLL
    {
        List<api_service_item> GetAllApiService();
    }
}
