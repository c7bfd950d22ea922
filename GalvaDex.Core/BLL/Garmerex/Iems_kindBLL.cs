/*
 * Declares ems_kind product reads: an existence check, DataSet lists, typed lists, a per-company
 * pre-alert list and a list joined with class kinds as ems_kind_dto.
 */
using System.Collections.Generic;
using System.Data;

namespace GalvaDex.BLL.Garmerex
{
    /// <summary>
    /// 产品BLL
    /// </summary>
    public interface Iems_kindBLL
    {
        bool Exists(string cemskind);
        /// <summary>
        /// Returns an untyped DataSet, unlike the typed lists declared below.
        /// </summary>
        DataSet GetAllList();

        /// <summary>
        /// 获取产品列表（不包含禁用状态产品）
        /// </summary>
        List<global::Model.Garmerex.ems_kind> GetList();
        /// <summary>
        /// Scopes the result to one company_id.
        /// </summary>
        List<global::Model.Garmerex.ems_kind> GetPreAlterProduct(int company_id);
        DataSet GetPrerecordList();

        /// <summary>
        /// 获取可用渠道产品列表(不包含禁用状态产品)
        /// </summary>
        List<global::Model.Garmerex.ems_kind> GetAvailableList();
        List<global::Model.Garmerex.ems_kind_dto> GetListWithClassKind();

        /// <summary>
        /// 获取产品列表与类别产品
        /// </summary>
        List<global::Model.Garmerex.ems_kind> GetChannelSelectKind();
        List<global::Model.Garmerex.ems_kind> GetChannel_Select_Kind();
    }
}
