/*
 * Pairs an old item description with a new description, a new HS code, an origin country code and
 * a decimal unit price discount.
 */
namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class DeclaredItemUpdateDto
    {
        public string OldDescription { get; set; }
        public string NewDescription { get; set; }
        public string NewHsCode { get; set; }
        public decimal UnitPriceDiscount { get; set; }
        public string OriginCountryCode { get; set; }
    }
}
