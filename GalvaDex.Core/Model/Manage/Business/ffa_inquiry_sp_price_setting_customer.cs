/*
 * Links a price setting, through setting_id, to a customer identified by an integer icid. The dto
 * adds that customer's caccount and cunitname.
 */
namespace GalvaDex.Model.Manage.Business
{
    public class ffa_inquiry_sp_price_setting_customer
    {
        public int id { get; set; }
        public int setting_id { get; set; }
        public int icid { get; set; }
    }

    public class ffa_inquiry_sp_price_setting_customer_dto : ffa_inquiry_sp_price_setting_customer
    {
        public string caccount { get; set; }
        public string cunitname { get; set; }
    }
}
