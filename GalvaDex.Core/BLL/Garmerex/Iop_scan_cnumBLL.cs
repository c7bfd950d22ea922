/*
 * Declares scan checks by cnum, one also tied to a user name, and a scan insert that returns an
 * op_scan_cnum_dto.
 */
using GalvaDex.Model.Garmerex;

namespace GalvaDex.BLL.Garmerex
{
    public interface Iop_scan_cnumBLL
    {
        bool ExistsCum(string cnum);
        bool ExistsCumByUserName(string strCnum, string UserName);

        /// <summary>
        /// 扫描封装
        /// </summary>
        /// <param name="barcode">总单号</param>
        /// <param name="iitem">箱号</param>
        GalvaDex.Model.Garmerex.op_scan_cnum_dto InsertTodb(string barcode, int iitem, string UserName);
    }
}
