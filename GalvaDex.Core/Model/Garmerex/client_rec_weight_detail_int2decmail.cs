/*
 * Adds kilogram and gram views of the inherited integer weight, and an alias for cnum.
 */
namespace GalvaDex.Model.Garmerex
{
    public class client_rec_weight_detail_int2decmail : client_rec_weight_detail
    {
        /// <summary>
        /// 重量KG
        /// </summary>
        public decimal actweight { 
            get {
                // The weight is stored in thousandths, so 1500 reads as 1.5, and the setter
                // truncates 1.2345 to 1234.
                return (decimal)this.iweight / 1000;
            }
            set
            { 
                this.iweight = (int)(value*1000); 
            }
        }

        /// <summary>
        /// 重量 G
        /// </summary>
        public decimal iweightes { get { return (decimal)iweight; } }

        /// <summary>
        /// 提交人姓名+ COMMERCIALINFORMATION 30 + 快递员手机号码
        /// </summary>
        public string ccnum
        {
            get
            {

                return this.cnum;
            }
            set
            {
                this.cnum = value;
            }
        }

    }
}
