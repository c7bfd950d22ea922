/*
 * Maps rows of the ffa_express_customsitem_rules table, named with its database and schema, for
 * SqlSugar. A rule's condition is stored in json and its action in action_json, and id is a
 * database-generated identity key.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Business
{
    [SugarTable("garmerex1.dbo.ffa_express_customsitem_rules")]
    public class ffa_express_customsitem_rules
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public string type { get; set; }
        public string json { get; set; }
        public string action_json { get; set; }
        public string create_user { get; set; }
        public DateTime? create_time { get; set; }

    }
}
