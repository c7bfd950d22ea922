/*
 * Carries a cnum, a file_type and flags that choose which documents to print or view; all flags
 * start false.
 */
namespace GalvaDex.Model.Makelb
{
    /// <summary>
    /// 单据请求
    /// </summary>
    public class DocRequest
    {
        public string cnum { get; set; }
        public string file_type { get; set; }
        public bool IsPrintLabel { get; set; }
        public bool IsPrintArchive { get; set; }
        public bool IsPrintReport { get; set; }
        public bool IsPrintInvoice { get; set; }
        public bool ViewDocument { get; set; }
    }
}
