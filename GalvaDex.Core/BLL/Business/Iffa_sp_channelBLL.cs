/*
 * Declares the business contract for SP channel records: add, update and existence checks on one
 * record, a batch delete taking its ids as one string, and reads by id, by SP id, by a list of
 * channel codes, or paged by a filter string and order.
 */
using Common.DBUtility;
using GalvaDex.Model.Business;
using GalvaDex.Model.Express;
using System.Collections.Generic;

namespace GalvaDex.BLL.Business
{
    public interface Iffa_sp_channelBLL
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        int Add(ffa_sp_channel model);

        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(ffa_sp_channel model);

        /// <summary>
        /// 批量删除数据
        /// </summary>
        bool DeleteList(string idlist);

        /// <summary>
        /// Takes a record id together with the channel code, so both values reach the existence
        /// check.
        /// </summary>
        bool Exists(int id, string channel_code);
        /// <summary>
        /// 获取SP下的所有产品
        /// </summary>
        /// <param name="spid"></param>
        api_product_response GetAllSPProduct(int spid);
        ffa_sp_channel_dto GetModel(int id);
        List<ffa_sp_channel_dto> GetList();
        /// <summary>
        /// 查询数据并分页
        /// </summary>
        PagedList<ffa_sp_channel_dto> GetList(int pageIndex, int pageSize, string strWhere, string filedOrder);
        List<ffa_sp_channel_dto> GetListBySPId(int spid);
        /// <summary>
        /// Takes many codes in one call and returns dto rows rather than ffa_sp_channel models.
        /// </summary>
        List<ffa_sp_channel_dto> GetChannelByChannelCodes(List<string> channelCodes);

        // 根据频道code获取相关的服务类别、包裹类型信息
        ffa_express_channel_detail_dto GetDetailByChannelCode(string channelCode);
    }
}
