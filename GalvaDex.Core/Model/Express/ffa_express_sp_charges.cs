/*
 * Maps one typed, named charge of an order to the ffa_express_sp_charges table, with amount and
 * currency plus an optional exchange rate and orgin_currency; sp_charges holds the same amount
 * fields without id, express_id and type.
 */
using SqlSugar;

namespace GalvaDex.Model.Express
{
    [SqlSugar.SugarTable("ffa_express_sp_charges")]
    public class ffa_express_sp_charges
    {
        public int id
        { get; set; }

        // int express_id
        public int express_id
        { get; set; }

        // varchar(30)  
        public string type
        { get; set; }

        // varchar(80)  
        public string name
        { get; set; }

        // decimal 
        public decimal value
        { get; set; }

        //varchar(10)  
        public string currency
        { get; set; }

        public decimal? exchange
        { get; set; }

        public string orgin_currency
        { get; set; }

        public ffa_express_sp_charges() { }
    }
}
