/*
 * Pairs a product_code with a customer caccount, keyed by id.
 */
namespace GalvaDex.Model.Manage.Business
{
    public class ffa_customer_product
    {
        public int id { get; set; }
        public string product_code { get; set; }
        public string caccount { get; set; }
    }
}
