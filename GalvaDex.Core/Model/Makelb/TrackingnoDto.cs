/*
 * Holds cnum, cserviceno, cdes, an integer iitem and ckey; iitem starts at 0 and the strings start
 * null.
 */
namespace GalvaDex.Model.Makelb
{
    /// <summary>
    /// waybillref表请求对象
    /// </summary>
    public class TrackingnoDto
    {
        public string cnum { get; set; }
        public string cserviceno { get; set; }
        public string cdes { get; set; }
        public int iitem { get; set; }
        public string ckey { get; set; }
    }
}
