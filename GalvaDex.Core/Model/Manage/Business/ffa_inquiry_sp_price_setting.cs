/*
 * Defines a named price setting with a priority, plus a filter class whose priority and icid are
 * nullable. This lets an unset filter field be told apart from a real value such as priority 0.
 */
using System;

namespace GalvaDex.Model.Manage.Business
{
    public class ffa_inquiry_sp_price_setting
    {
        public int id { get; set; }
        public int priority { get; set; }
        public string name { get; set; }
        public string create_user { get; set; }
        public DateTime create_time { get; set; }
    }

    public class ffa_inquiry_sp_price_setting_condiction
    {
        public int? priority { get; set; }
        public string name { get; set; }
        public string product_code { get; set; }
        public int? icid { get; set; }
    }
}
