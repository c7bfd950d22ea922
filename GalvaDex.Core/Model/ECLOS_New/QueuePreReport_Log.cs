/*
 * Maps a row of ECLOS_New.dbo.QueuePreReport_Log through SqlSugar: a database-generated id, an
 * optional PreReportId, free-text cinput and an optional creation time.
 */
using SqlSugar;
using System;

namespace GalvaDex.Model.ECLOS_New
{
    [SugarTable("ECLOS_New.dbo.QueuePreReport_Log")]
    public class QueuePreReport_Log
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public int? PreReportId { get; set; }

        public string cinput { get; set; }

        public DateTime? create_time { get; set; }
    }
}
