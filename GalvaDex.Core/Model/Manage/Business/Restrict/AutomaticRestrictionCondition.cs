/*
 * Groups the condition objects of an automatic restriction rule. Each object holds its own Include
 * flag and its values or Min/Max range. PaymentType and DutyPaymentType share the
 * AutomaticPaymentType shape with integer codes. Any member that is not assigned stays null, so
 * code that reads a condition has to check for null before using its fields.
 */
namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class AutomaticRestrictionCondition
    {
        public AutomaticClientRecErrorState ClientRecErrorState { get; set; }
        public AutomaticState State { get; set; }
        public AutomaticProduct Product { get; set; }
        public AutomaticCustomer Customer { get; set; }
        public AutomaticZipcode Zipcode { get; set; }
        public AutomaticCargoType CargoType { get; set; }
        public AutomaticWeight Weight { get; set; }
        public AutomaticPaymentType PaymentType { get; set; }
        public AutomaticPaymentType DutyPaymentType { get; set; }
        public AutomaticDgContent DgContent { get; set; }
        public AutomaticChannel Channel { get; set; }
        public AutomaticSpAccount SpAccount { get; set; }
        public AutomaticDestinationCountry DestinationCountry { get; set; }
        public AutomaticDeclaredValue DeclaredValue { get; set; }
        public AutomaticWarehouse Warehouse { get; set; }
        public AutomaticStation Station { get; set; }
    }
}
