/*
 * Declares add, update, delete, two single lookups and a filtered list for DHLInvoiceImage
 * records.
 */
using GalvaDex.Model.Manage;
using System.Collections.Generic;

namespace GalvaDex.BLL.Manage
{
    /// <summary>
    /// A record can be fetched by its Reference2 string or by its integer id; GetList's strWhere
    /// defaults to empty.
    /// </summary>
    public interface IDHLInvoiceImageBLL
    {
        //添加InvoiceImage信息
        int Add(DHLInvoiceImage model);

        //更改InvoiceImage信息
        bool Update(DHLInvoiceImage model);

        //删除InvoiceImage信息
        bool Delete(int id);

        //获取特定InvoiceImage信息
        DHLInvoiceImage GetInvoiceImageByRefno(string Reference2);

        //获取特定InvoiceImage信息
        DHLInvoiceImage GetInvoiceImageById(int id);

        //获取所有InvoiceImage信息
        IEnumerable<DHLInvoiceImage> GetList(string strWhere = "");

    }
}
