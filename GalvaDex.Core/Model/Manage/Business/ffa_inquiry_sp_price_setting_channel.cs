/*
 * Links a price setting, through setting_id, to one channel_code. The dto adds the provider name
 * and channel name for display.
 */
namespace GalvaDex.Model.Manage.Business
{
    public class ffa_inquiry_sp_price_setting_channel
    {
        public int id { get; set; }
        public int setting_id { get; set; }
        public string channel_code { get; set; }
    }

    public class ffa_inquiry_sp_price_setting_channel_dto : ffa_inquiry_sp_price_setting_channel
    {
        public string sp_name { get; set; }
        public string channel_name { get; set; }
    }
}
