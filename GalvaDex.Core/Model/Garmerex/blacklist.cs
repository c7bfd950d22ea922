/*
 * Row with an int id, Company_name and Company_name2, plus F4 and F5 string columns.
 */
namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 面单黑名单
    /// </summary>
    public class blacklist
    {
        public int id { get; set; }
        public string Company_name { get; set; }
        public string Company_name2 { get; set; }
        public string F4 { get; set; }
        public string F5 { get; set; }
    }
}
