/*
 * Charge line with name, amount and currency plus an optional exchange rate and orgin_currency;
 * sp_quote_item.fees holds a list of these.
 */
using SqlSugar;

namespace GalvaDex.Model.Express
{
    public class sp_charges
    {
        public string name { get; set; }

        public decimal value { get; set; }

        public string currency { get; set; }

        public decimal? exchange { get; set; }

        public string orgin_currency { get; set; }
    }
}
