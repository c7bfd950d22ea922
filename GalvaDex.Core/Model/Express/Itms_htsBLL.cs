/*
 * Declares a synchronous and a Task-based way to fetch the full tms_hts list; neither takes a
 * parameter.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 接口层tms_hts
    /// </summary>
    public interface Itms_htsBLL
    {
        List<tms_hts> GetList();
        Task<List<tms_hts>> GetListAsync();
    }
}
