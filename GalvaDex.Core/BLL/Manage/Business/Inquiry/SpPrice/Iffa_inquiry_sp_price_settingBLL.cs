/*
 * Declares the operations on ffa_inquiry_sp_price_setting_dto records: paged listing, add, update
 * and delete by a list of ids. HasInquirySpPrice matches a ffa_express_dto against the settings
 * and returns ffa_sp_quote_item_dto entries.
 */
using Common.DBUtility;
using GalvaDex.Model.Express;
using GalvaDex.Model.Manage.Business;
using GalvaDex.Model.Manage.Business.Inquiry.SpPrice;
using System.Collections.Generic;

namespace GalvaDex.BLL.Manage.Business.Inquiry.SpPrice
{
    /// <summary>
    /// 商业报价 - 的贸易条款 
    /// </summary>
    public interface Iffa_inquiry_sp_price_settingBLL
    {
        /// <summary>
        /// 获取索引列表 
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="name"></param>
        /// <param name="product_code"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        [System.Obsolete]
        PagedList<ffa_inquiry_sp_price_setting_dto> GetList(int pageIndex, int pageSize, string name, string product_code,string filedOrder);

        /// <summary>
        /// Takes its filters as one ffa_inquiry_sp_price_setting_condiction object instead of the
        /// separate name and product_code strings of the Obsolete GetList. filedOrder comes before
        /// the filter here but after it there.
        /// </summary>
        PagedList<ffa_inquiry_sp_price_setting_dto> GetList1(
            int pageIndex,
            int pageSize,
            string filedOrder,
            ffa_inquiry_sp_price_setting_condiction condiction);

        /// <summary>
        /// Takes the same dto type that the list queries return.
        /// </summary>
        int Add(ffa_inquiry_sp_price_setting_dto model);

        bool Update(ffa_inquiry_sp_price_setting_dto model);

        /// <summary>
        /// Ids are passed as a List&lt;int&gt;; the result is only a bool.
        /// </summary>
        bool DeleteList(List<int> list);

        /// <summary>
        /// 查找快件有无资料
        /// </summary>
        /// <param name="express"></param>
        /// <returns></returns>
        List<ffa_sp_quote_item_dto> HasInquirySpPrice(ffa_express_dto express);
    }
}
