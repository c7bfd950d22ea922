/*
 * Carries caccount, name, admin_id and admin as plain settable properties.
 */
namespace GalvaDex.Model.FedEx
{
    public class FedexCustomerInfo
    {
        public string caccount { get; set; }
        public string name { get; set; }
        public int admin_id { get; set; }
        public string admin { get; set; }
    }
}
