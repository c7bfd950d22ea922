using GalvaDex.Model.Manage.Shipping.HSCode;
using GalvaDex.Model.UPS.API;
using System.Collections.Generic;
using System.Data;

namespace GalvaDex.BLL.Manage.Shipping.HSCode
{
    /// <summary>
    /// Business contract for HS code checks.
    /// </summary>
    public interface Ihk_hscodeBLL
    {
        /// <summary>
        /// UPS HS Code验证
        /// </summary>
        /// <param name="invoiceDetails">Invoice Details</param>
        /// <returns></returns>
        check_hscode_response CheckInvoiceDetails(string accountNumber, List<UpsIncoiceDetail> invoiceDetails);
        /// <summary>
        /// UPS HS Code验证（国家代码统一）
        /// </summary>
        /// <param name="invoiceDetails">Invoice Details</param>
        /// <returns></returns>
        check_hscode_response CheckUpsInvoiceDetails(string accountNumber, string countryCode, List<UpsIncoiceDetail> invoiceDetails);

        /// <summary>
        /// HSCode 海关编码验证
        /// </summary>
        /// <param name="accountNumber"></param>
        /// <param name="hsCodes">需要Check的CODE 编码列表</param>
        /// <returns>验证结果，key:"SUCCESS" 通过，大于或等于0，可抛单 "FAIL" 不通过，小于0，不可抛单,key：返回不通过原因</returns>
        check_hscode_response CheckHSCode(string accountNumber, List<string> hsCodes);

        //
        // 摘要:
        //     对传入的编码列表进行筛查
        //     （将 BankCodeMain 表中没有的编码筛选出来）
        //
        // 参数:
        //   hscodes:
        //     需要Check的CODE 编码列表
        //
        // 返回结果:
        //     CODE 编码列表中，在 BankCodeMain 表中没有的编码
        DataTable BulkFindNotExists(List<string> hscodes);
    }
}
