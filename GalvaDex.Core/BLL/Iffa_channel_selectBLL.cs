using GalvaDex.Model.Business;
using GalvaDex.Model.Express;
using System.Collections.Generic;

namespace GalvaDex.BLL
{
    /// <summary>
    /// Business contract for channel selectors and the third-party accounts a product may use.
    /// </summary>
    public interface Iffa_channel_selectBLL
    {
        /// <summary>
        /// 新增选择器，返回新 id
        /// </summary>
        int Add(ffa_channel_select_dto model);

        /// <summary>
        /// 修改选择器
        /// </summary>
        bool Update(ffa_channel_select_dto model);

        /// <summary>
        /// 获取选择器
        /// </summary>
        ffa_channel_select_dto GetModel(int id);

        /// <summary>
        /// 获取产品的选择器列表
        /// </summary>
        List<ffa_channel_select_dto> GetList(string product_code);

        /// <summary>
        /// 获取产品可用的第三方账户
        /// </summary>
        /// <param name="product_code">产品代码</param>
        /// <param name="type">0 运费账户，1 关税账户</param>
        List<ffa_third_party_account> GetThirdPartyByProductCode(string product_code, int type);
    }
}
