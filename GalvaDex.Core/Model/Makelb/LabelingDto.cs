/*
 * Carries cnum, cserviceno, cno and ckey as plain strings, all null until set.
 */
namespace GalvaDex.Model.Makelb
{
    /// <summary>
    /// 进入面单请求体
    /// </summary>
    public class LabelingDto
    {
        public string cnum { get; set; }
        public string cserviceno { get; set; }
        public string cno { get; set; }
        public string ckey { get; set; }
    }
}
