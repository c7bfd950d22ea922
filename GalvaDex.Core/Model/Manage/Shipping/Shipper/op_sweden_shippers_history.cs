/*
 * Maps rows of the op_sweden_shippers_history table for SqlSugar. Each row holds a sender_company
 * with the receiver, receiver company and receiver country code, plus integer account_type and
 * receiver_type codes. id is database-generated, and create_time is non-nullable.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Manage.Shipping.Shipper
{
    [SugarTable("op_sweden_shippers_history")]
    public class op_sweden_shippers_history
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int id { get; set; }
        public string sender_company { get; set; }
        public int account_type { get; set; }
        public int receiver_type { get; set; }
        public string receiver { get; set; }
        public string receiver_company { get; set; }
        public string receiver_countrycode { get; set; }
        public DateTime create_time { get; set; }
    }
}
