/*
 * Maps rows of the ffa_express_prompt_rules table, named with its database and schema, for
 * SqlSugar. It has the same shape as the customs item rule, but it stores a custom_message text in
 * place of action_json, and id is database-generated.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Business
{
    [SugarTable("garmerex1.dbo.ffa_express_prompt_rules")]
    public class ffa_express_prompt_rules
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
        public string name { get; set; }
        public int? priority { get; set; }
        public string type { get; set; }
        public string json { get; set; }
        public string custom_message { get; set; }
        public string create_user { get; set; }
        public DateTime? create_time { get; set; }
    }
}
