/*
 * Maps rows of the ffa_overseas_warehouse table for SqlSugar. Each row holds a warehouse code with
 * contact, company, country code, three address lines, city, postal code, province and two phone
 * fields. id is database-generated, and create_time is nullable, so rows without it read as null.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Manage.Overseas
{
    [SugarTable("ffa_overseas_warehouse")]
    public class ffa_overseas_warehouse
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }
        public string code { get; set; }
        public string contact { get; set; }
        public string company { get; set; }
        public string country_code { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string address3 { get; set; }
        public string city { get; set; }
        public string postal_code { get; set; }
        public string province { get; set; }
        public string tel { get; set; }
        public string phone { get; set; }
        public string create_user { get; set; }
        public DateTime? create_time { get; set; }
    }
}
