/*
 * Declares synchronous and asynchronous retrieval of the tms_hk_hscode list, with no parameters.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvaDex.Model.Garmerex
{
    public interface Itms_hk_hscodeBLL
    {
        List<tms_hk_hscode> GetList();
        Task<List<tms_hk_hscode>> GetListAsync();
    }
}
