/*
 * irid, wpos and npos are ints and the rest are strings, cdate included, so its date is kept as
 * text.
 */
namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 检查明细
    /// </summary>
    public class check_detail
    { 
        public int irid { get; set; }

        public int wpos { get; set; }

        public int npos { get; set; }

        public string cdate { get; set; }

        public string cplace { get; set; }

        public string cinfo { get; set; }

        public string cinput { get; set; }

        public string cextra { get; set; }
    }
}
