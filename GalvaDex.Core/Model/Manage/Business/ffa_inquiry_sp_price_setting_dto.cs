/*
 * Bundles a price setting with its product, channel and customer child lists. It also carries a
 * setting_id of its own next to the inherited id.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business
{
    public class ffa_inquiry_sp_price_setting_dto : ffa_inquiry_sp_price_setting
    {
        public int setting_id { get; set; }
        public List<ffa_inquiry_sp_price_setting_product_dto> products { get; set; }
        public List<ffa_inquiry_sp_price_setting_channel_dto> channels { get; set; }
        public List<ffa_inquiry_sp_price_setting_customer_dto> customers { get; set; }
    }
}
