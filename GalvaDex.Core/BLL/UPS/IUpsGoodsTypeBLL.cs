/*
 * Declares add, delete, edit, existence check and list queries for UPS goods types.
 */
using GalvaDex.Model.UPS;
using System.Collections.Generic;

namespace GalvaDex.BLL.UPS
{
    public interface IUpsGoodsTypeBLL
    {
        int AddGoodsType(string str_GoodsType);
        int DelGoodsType(int i_id);
        int EditGoodsType(UpsGoodsTypeModel upsGoodsType);
        bool ExistsGoodsType(string str_GoodsType);
        List<UpsGoodsTypeModel> GetGoodsTypeQuery();
        /// <summary>
        /// The overload filters by the isStop flag; the parameterless version takes no filter.
        /// </summary>
        List<UpsGoodsTypeModel> GetGoodsTypeQuery(bool isStop);
	}
}
