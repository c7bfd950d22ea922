/*
 * Links one restriction, through restrict_id, to one product_code, so a single restriction can
 * cover several products.
 */
namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class ffa_restriction_product
    {
        public int id { get; set; }
        public int restrict_id { get; set; }
        public string product_code { get; set; }
    }
}
