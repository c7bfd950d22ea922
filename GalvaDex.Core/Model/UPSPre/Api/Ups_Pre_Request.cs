/*
 * Bundles a Ups_Pre record with its address array, one Ups_Pre_Invoice and its detail array; all
 * four are null until set.
 */
namespace GalvaDex.Model.UPSPre.Api
{
    /// <summary>
    /// 预包API接口请求类
    /// </summary>
    public class Ups_Pre_Request
    {
        public Ups_Pre _Ups_Pre { get; set; }
        public Ups_Pre_Address[] _Ups_Pre_Addresses { get; set; }

        public Ups_Pre_Invoice _Ups_Pre_Invoice { get; set; }
        public Ups_Pre_InvoiceDetail[] _Ups_Pre_InvoiceDetails { get; set; }
    }
}
