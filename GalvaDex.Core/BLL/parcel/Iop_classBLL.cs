using GalvaDex.Model.parcel;
using System.Collections.Generic;

namespace GalvaDex.BLL.parcel
{
    /// <summary>
    /// Business contract for parcel classes (op_sclass).
    /// </summary>
    public interface Iop_classBLL
    {
        /// <summary>
        /// 获取渠道列表
        /// </summary>
        /// <param name="strWhere">null or blank for all</param>
        List<op_sclass> GetList(string strWhere);

        /// <summary>
        /// 修改渠道，返回影响行数
        /// </summary>
        int Update(op_sclass model);
    }
}
