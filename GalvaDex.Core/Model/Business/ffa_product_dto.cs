/*
 * Extends ffa_product_rule with cemskind, cmemo and a decimal faddons value, so one object carries
 * a product's rule and details.
 */
namespace GalvaDex.Model.Business
{
    public class ffa_product_dto : ffa_product_rule
    {
        public string cemskind { get; set; }
        public string cmemo { get; set; }
        public decimal faddons { get; set; }
    }
}
