/*
 * Links a price setting, through setting_id, to one product_code. The dto adds the product's name
 * and classkind.
 */
namespace GalvaDex.Model.Manage.Business
{
    public class ffa_inquiry_sp_price_setting_product
    {
        public int id { get; set; }
        public int setting_id { get; set; }
        public string product_code { get; set; }
    }

    public class ffa_inquiry_sp_price_setting_product_dto : ffa_inquiry_sp_price_setting_product
    {
        public string product_name { get; set; }
        public string classkind { get; set; }
    }
}
