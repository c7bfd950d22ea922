/*
 * Bundles one pre-shipment header with its commodity lines and its package list; each is null
 * until assigned.
 */
using GalvaDex.Model.FedEx;
using System.Collections.Generic;

namespace GalvaDex.Model.FedExPre.Api
{
    public class FedEx_Pre_Request
    {
        public FedEx_Pre _FedEx_Pre { get; set; }
        public IEnumerable<FedEx_Pre_Commodities> _FedEx_Pre_Commodities { get; set; }
        public List<fedExReceiptPackage> Packages { get; set; }
    }
}
