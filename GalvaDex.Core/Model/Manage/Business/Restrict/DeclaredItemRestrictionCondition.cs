/*
 * Groups the conditions a declared-item rule can test, each an Include flag with values or a
 * Min/Max range. Customer matches on integer CompanyIds, while Caccount matches on account
 * strings. PaymentType and DutyPaymentType share one string-typed shape. Members that are not
 * assigned stay null.
 */
namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class DeclaredItemRestrictionCondition
    {
        public ProductDeclaredItems Product { get; set; }
        public CustomerDeclaredItems Customer { get; set; }
        public CaccountDeclaredItems Caccount { get; set; }
        public CountryDeclaredItems Country { get; set; }
        public ZipcodeDeclaredItems Zipcode { get; set; }
        public DeclaredValueDeclaredItems DeclaredValue { get; set; }
        public CargoTypeDeclaredItems CargoType { get; set; }
        public PaymentTypeDeclaredItems PaymentType { get; set; }
        public PaymentTypeDeclaredItems DutyPaymentType { get; set; }
        public WeightDeclaredItems Weight { get; set; }
        public DgContentDeclaredItems DgContent { get; set; }
        public ChannelDeclaredItems Channel { get; set; }
        public SpAccountDeclaredItems SpAccount { get; set; }
    }
}
