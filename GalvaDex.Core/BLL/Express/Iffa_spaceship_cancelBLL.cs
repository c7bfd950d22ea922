/*
 * Declares an asynchronous cancel that returns its dto wrapped in result<>, and a paged list of
 * cancel records filtered by a where string.
 */
using Common.DBUtility;
using GalvaDex.Model.Base;
using GalvaDex.Model.Express;
using System.Threading.Tasks;

namespace GalvaDex.BLL.Express
{
    public interface Iffa_spaceship_cancelBLL
    {
        Task<result<ffa_spaceship_cancel_dto>> CancelAsync(ffa_spaceship_cancel_dto item);

        /// <summary>
        /// 获取挂号取消
        /// </summary>
        /// <returns></returns>
        PagedList<ffa_spaceship_cancel_dto> GetList(
            int pageIndex,
            int pageSize,
            string where,
            string filedOrder);
    }
}
