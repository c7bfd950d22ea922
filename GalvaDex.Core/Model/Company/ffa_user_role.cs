/*
 * A role owned by one company through company_id, with an admin flag, remark and creation fields;
 * no function list is held here.
 */
using System;

namespace GalvaDex.Model.Company
{
    public class ffa_user_role
    {
        public int id { get; set; }

        public int company_id { get; set; }

        /// <summary>
        /// 是否为管理员
        /// </summary>
        public bool is_admin { get; set; }

        public string name { get; set; }

        public string remark { get; set; }

        public string create_user { get; set; }

        public DateTime create_time { get; set; }
    }
}
