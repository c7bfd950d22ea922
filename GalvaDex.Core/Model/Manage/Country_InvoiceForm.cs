/*
 * Pairs a country code with its country name, keyed by Id.
 */
namespace GalvaDex.Model.Manage
{
    public class Country_InvoiceForm
    {
        public int Id { get; set; }
        public string country_code { get; set; }
        public string country_name { get; set; }
    }
}
