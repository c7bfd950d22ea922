using System.Collections.Generic;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    /// <summary>
    /// 邮编范围
    /// </summary>
    public class Zipcode
    {
        /// <summary>
        /// true为包含，false为不包含
        /// </summary>
        public bool Include { get; set; }
        /// <summary>
        /// 邮编范围
        /// </summary>
        public List<string> Ranges { get; set; }
    }
}
