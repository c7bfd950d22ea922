/*
 * Holds label detail for one mail item as strings: pickup and item identifiers, sort and facility
 * codes, service and mail type codes, the ordered product code, the banner text and the sorting
 * setup version.
 */
using xml;

namespace GalvaDex.Model.DHLGalvaDex
{
    public class op_gm_detail
    {
        public int DetailID { get; set; }
        public string PickupID { get; set; }
        public string MailItemId { get; set; }
        public string DelconFromImpb { get; set; }
        public string Construct { get; set; }
        public string Value { get; set; }
        public string ServiceTypeCode { get; set; }
        public string MailTypeCode { get; set; }
        public string InboundSortCode { get; set; }
        public string FacilityCode { get; set; }
        public string IntendedReceivingFacility { get; set; }
        public string OutboundSortCode { get; set; }
        public string SortingSetupVersion { get; set; }
        public string ServiceLevel { get; set; }
        public string OrderedProductCode { get; set; }
        public string MailBanner { get; set; }
    }
}
