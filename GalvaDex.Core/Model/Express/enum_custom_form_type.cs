/*
 * Two invoice-type string constants; FedExRequestModel.InvoiceType defaults to PRO_FORMA_INVOICE's
 * value.
 */
namespace GalvaDex.Model.Express
{
    public class enum_custom_form_type
    {
        public const string PRO_FORMA_INVOICE = "PRO_FORMA_INVOICE";
        public const string COMMERCIAL_INVOICE = "COMMERCIAL_INVOICE";
    }
}
