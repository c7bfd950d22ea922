/*
 * Describes one special service with a charge and currency, and reads a blank service type back as
 * null.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class SpecialService_AP
    {
        private string _SpecialServiceType;

        public string SpecialServiceType {
            get
            {
                // Empty or whitespace-only text, such as "  ", reads back as null while the field
                // still keeps it.
                if (string.IsNullOrWhiteSpace(_SpecialServiceType))
                {
                    return null;
                }
                return _SpecialServiceType;

            }
            set 
            {
                _SpecialServiceType = value;

            }
        }

        public string ChargeValue { get; set; }

        public string CurrencyCode { get; set; }
    }
}
