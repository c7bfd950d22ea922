/*
 * Tracking-number row for an order, linked by express_id, with trackingno and two more slots,
 * trackingno1 and trackingno2; ffa_express_dto.trackingnos holds the list.
 */
using SqlSugar;

namespace GalvaDex.Model.Express
{
    public class ffa_express_trackingno
    {
        public int id { get; set; }		//int 		
        public int express_id { get; set; }		//int 		
        public string trackingno { get; set; }		//varchar(30) 		
        public string trackingno1 { get; set; }		//varchar(30) 		
        public string trackingno2 { get; set; }		//varchar(30) 		
        public ffa_express_trackingno() { }
    }
}
