using System.Collections.Generic;

namespace GalvaDex.BLL.parcel
{
    /// <summary>
    /// Business contract for parcel post types (op_posttype).
    /// </summary>
    public interface Iop_posttypeBLL
    {
        /// <summary>
        /// 获取所有邮寄类型
        /// </summary>
        List<string> GetAllType();
    }
}
