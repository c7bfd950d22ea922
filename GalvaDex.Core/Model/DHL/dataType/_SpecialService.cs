/*
 * One special service with its type, communication address and kind, charge, currency and a waived
 * flag.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _SpecialService
    {
        public string SpecialServiceType;
        public string CommunicationAddress;
        public _CommunicationType CommunicationType;
        public string ChargeValue;
        public string CurrencyCode;
        public _YesNo IsWaived;
    }
}
