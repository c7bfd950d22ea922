/*
 * Holds per-product rule settings: three integer selection codes and an is_parcel flag. The codes
 * are not interpreted in this class.
 */
namespace GalvaDex.Model.Business
{
    public class ffa_product_rule
    {
        public int id { get; set; }
        public string product_code { get; set; }
        public int available_customer_type { get; set; }
        public int channel_select_type { get; set; }
        public int customer_channel_select_type { get; set; }
        public bool is_parcel { get; set; }
    }
}
