/*
 * Declares two DHL scan operations: one returns a DhlScanShipment for a cnum, the other works on a
 * DHLScanPrint.
 */
using GalvaDex.Model.DHL.ScanImport;

namespace GalvaDex.BLL.DHL
{
    public interface IDHL_ScanBLL
    {
        DhlScanShipment GetDHLScanShipment(string cnum, DhlScanShipment dhlScanShipment);

        /// <summary>
        /// 批客户的箱号核销
        /// </summary>
        /// <param name="scanPrint"></param>
        void GetDHLAirwayBillNumberScan(Model.DHL.DHLScanPrint scanPrint);
    }
}
