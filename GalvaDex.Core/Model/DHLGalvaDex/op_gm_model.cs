/*
 * Pairs a package object with its label detail record.
 */
using xml;

namespace GalvaDex.Model.DHLGalvaDex
{
    public class op_gm_model
    {
       public SwendenPackge swendenPackge { get; set; }
        public op_gm_detail labeldetail { get; set; }

    }


}
