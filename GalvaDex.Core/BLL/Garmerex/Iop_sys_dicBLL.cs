using System.Collections.Generic;

namespace GalvaDex.BLL.Garmerex
{
    /// <summary>
    /// 接口层op_sys_dic
    /// </summary>
    public interface Iop_sys_dicBLL
    {
        /// <summary>
        /// 按幂利类型 取得 幂利直接下级 幂利名称
        /// </summary>
        List<Model.Garmerex.op_sys_dic> GetATypeList(string type);

        /// <summary>
        /// Returns the names of the child entries under a parent name.
        /// </summary>
        List<string> GetNamesByParentName(string name);
    }
}
