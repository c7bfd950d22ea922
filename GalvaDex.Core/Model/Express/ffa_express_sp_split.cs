/*
 * A tracking number row tied to an order by express_id; ffa_express_dto starts its sp_splits as an
 * empty list of these.
 */
namespace GalvaDex.Model.Express
{
    public class ffa_express_sp_split
    {
        public int id { get; set; }
        public int express_id { get; set; }
        public string trackingno { get; set; }
        // varchar(30)  
        public ffa_express_sp_split() { }
    }
}
