/*
 * A key, value and display-name row tied to an order by express_id; ffa_express_dto keeps a list
 * of them in options.
 */
using SqlSugar;

namespace GalvaDex.Model.Express
{
    public class ffa_express_options
    {
        public int id { get; set; }
        public int express_id { get; set; }
        public string key { get; set; }

        // varchar(80)  
        public string value { get; set; }

        // varchar(80)  
        public string name { get; set; }
        public ffa_express_options() { }
    }
}
