/*
 * Holds a ccode, a creserve text and a problem flag that starts false.
 */
namespace GalvaDex.Model.Makelb
{
    /// <summary>
    /// 面单状态
    /// </summary>
    public class LabelingStatus
    {
        public string ccode { get; set; }
        public string creserve { get; set; }
        public bool problem { get; set; }
    }
}
