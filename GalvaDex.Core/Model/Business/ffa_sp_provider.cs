/*
 * Maps rows of the ffa_sp_provider table, named with its database and schema. Each row holds a
 * service provider's API url, label_url, an app_key, a json settings text, and sender details: an
 * account, an is_fixed_sender flag, contact, company and address fields. id is database-generated,
 * and create_time is non-nullable, so an unset value reads as DateTime.MinValue.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Business
{
    [SugarTable("garmerex1.dbo.ffa_sp_provider")]
    public class ffa_sp_provider
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
        public string name { get; set; }
        public string url { get; set; }
        public string label_url { get; set; }
        public string remark { get; set; }
        public string json { get; set; }
        public string sender_account { get; set; }
        public bool is_fixed_sender { get; set; }
        public string contact { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string address { get; set; }
        public string app_key { get; set; }
        public string company { get; set; }
        public string countrycode { get; set; }
        public string provincecode { get; set; }
        public string city { get; set; }
        public string zipcode { get; set; }
        public DateTime create_time { get; set; }
        public string create_user { get; set; }

    }
}
