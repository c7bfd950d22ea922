/*
 * Declares one asynchronous upload that takes a UpsPaperlessRequest and returns a result.
 */
using GalvaDex.Model.Base;
using GalvaDex.Model.UPS;
using System.Threading.Tasks;

namespace GalvaDex.BLL.UPS
{
    public interface IUpsPaperlessBLL
    {
        Task<result> Upload(UpsPaperlessRequest model);
    }
}
