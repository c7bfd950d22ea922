/*
 * Declares country place reads: the whole sys_place list and one entry by country code.
 */
using System.Collections.Generic;

namespace GalvaDex.BLL.Garmerex
{
    public interface Isys_placeBLL
    {
        IEnumerable<GalvaDex.Model.Garmerex.sys_place> GetList();
        /// <summary>
        /// 电商平台接口用 通过传当前平台的国家代码，得到国家名称
        /// </summary>
        /// <param name="CtryCode"></param>
        /// <returns></returns>
        GalvaDex.Model.Garmerex.sys_place GetCountryNameByCountryCode(string CtryCode);
    }
}
