/*
 * Bundles a shipment, its invoice and invoice lines with a state string and log text. This list is
 * a separate reference from upsInvoice.upsInvoiceDetails, and the two are not kept equal.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.UPS
{
    public class UpsSubmitLogModel
    {
        public int id { get; set; }
        public string State { get; set; }
        public string IdentificationNumber { get; set; }
        public string LogInfo { get; set; }
        public UpsShipmentModel upsShipment { get; set; }
        public UpsInvoiceModel upsInvoice { get; set; }
        public List<UpsInvoiceDetailModel> upsInvoiceDetails { get; set; }
    }
}
