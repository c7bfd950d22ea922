/*
 * Package line of an order, linked by express_id, holding number, whole-number length, width and
 * height, and a decimal actual_weight; ffa_express_dto.packages holds the list.
 */
using SqlSugar;

namespace GalvaDex.Model.Express
{
    public class ffa_express_package
    {
        public int id { get; set; }		//int 		
        public int express_id { get; set; }		//int 		
        public int number { get; set; }		//int 		
        public int length { get; set; }		//int 		
        public int width { get; set; }		//int 		
        public int height { get; set; }		//int 		
        public decimal actual_weight { get; set; }		//decimal 		
        public ffa_express_package() { }
    }

}
