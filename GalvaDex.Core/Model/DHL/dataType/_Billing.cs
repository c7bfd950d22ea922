/*
 * Holds the shipper, billing and duty account numbers, with enum-typed shipping and duty payment
 * kinds.
 */
namespace GalvaDex.Model.DHL.dataType
{
    public class _Billing
    {
        public string ShipperAccountNumber;
        public _PaymentType ShippingPaymentType;
        public string BillingAccountNumber;
        public _DutyTaxPaymentType DutyPaymentType;
        public string DutyAccountNumber;
    }
}
