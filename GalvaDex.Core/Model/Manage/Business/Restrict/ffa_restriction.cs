/*
 * A restriction rule row with a priority, a type, its condition as json text and a custom_message.
 * Unlike the prompt rule row, its priority and create_time are non-nullable.
 */
using System;

namespace GalvaDex.Model.Manage.Business.Restrict
{
    public class ffa_restriction
    {
        public int id { get; set; }
        public string name { get; set; }
        public int priority { get; set; }
        public string type { get; set; }
        public string json { get; set; }
        public string custom_message { get; set; }
        public string create_user { get; set; }
        public DateTime create_time { get; set; }
    }
}
