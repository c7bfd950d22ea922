/*
 * Declares one read that returns the full check_point list.
 */
using GalvaDex.Model.Garmerex;
using System.Collections.Generic;

namespace GalvaDex.BLL.Garmerex
{
    public interface Icheck_pointBLL
    {
        /// <summary>
        /// 获取仓代接口
        /// </summary>
        List<check_point> GetList();
    }
}
