/*
 * A named role with an admin flag, a remark and creation fields; it holds no company or function
 * links itself.
 */
using System;

namespace GalvaDex.Model.Company
{
    public class ffa_company_role
    {
        public int id { get; set; }

        public string name { get; set; }
        /// <summary>
        /// 是否为管理员
        /// </summary>
        public bool is_admin { get; set; }
        public string remark { get; set; }
        public string create_user { get; set; }

        public DateTime create_time { get; set; }
    }
}
