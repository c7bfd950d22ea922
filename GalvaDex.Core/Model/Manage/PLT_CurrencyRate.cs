/*
 * Holds a currency name and code with a decimal RmbRate, keyed by id.
 */
namespace GalvaDex.Model.Manage
{
    public class PLT_CurrencyRate
    {
        public int id { get; set; }
        public string CurrencyName { get; set; }
        public string CurrencyCode { get; set; }
        public decimal RmbRate { get; set; }
    }
}
