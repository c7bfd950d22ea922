/*
 * Row of c_point: paired text fields with and without an e suffix (cname/cnamee, cplace/cplacee,
 * cinfo/cinfoe), contact, address and memo strings, ntype and nstate ints, decimal coordinates and
 * voption as raw bytes.
 */
namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// c_point
    /// </summary>
    public class check_point
    { 
        public int iid { get; set; }

        public string cname { get; set; }

        public string caccount { get; set; }

        public string cplace { get; set; }

        public string cinfo { get; set; }

        public string cnextpoint { get; set; }

        /// <summary>
        /// Raw bytes; this class applies no layout to them.
        /// </summary>
        public byte[] voption { get; set; }

        public string caddr { get; set; }

        public string cphone { get; set; }

        public string cmemo { get; set; }

        public string cunit { get; set; }

        public string clinkman { get; set; }

        public string carea { get; set; }

        public string cnamee { get; set; }

        public string cplacee { get; set; }

        public string cinfoe { get; set; }

        public string cuser { get; set; }

        public int ntype { get; set; }

        public int nstate { get; set; }

        public string creserve { get; set; }

        /// <summary>
        /// The coordinates are non-nullable decimals, so an unknown position reads as 0 rather than
        /// null.
        /// </summary>
        public decimal flongitude { get; set; }

        public decimal flatitude { get; set; }

        public decimal faltitude { get; set; }

        public string cnumber { get; set; }
    }
}
