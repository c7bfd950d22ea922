/*
 * Pairs a trackingno with its create_time and the table_name found for it.
 */
using System;

namespace GalvaDex.Model.Makelb
{
    /// <summary>
    /// 单号所在表查询结果
    /// </summary>
    public class FindTableNameResult
    {
        public string trackingno { get; set; }
        public DateTime create_time { get; set; }
        public string table_name { get; set; }
    }
}
