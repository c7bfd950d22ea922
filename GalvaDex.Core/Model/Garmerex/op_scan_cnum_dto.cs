/*
 * Pairs a DataTable of barcodes with an inv string.
 */
using System.Data;

namespace GalvaDex.Model.Garmerex
{
    public class op_scan_cnum_dto
    {
        public DataTable Barcodes { get; set; }
        public string inv { get; set; }
    }
}
