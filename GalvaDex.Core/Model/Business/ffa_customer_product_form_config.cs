/*
 * Maps one row per product_code and field_code to ffa_customer_product_form_config through
 * SqlSugar, flagging whether that form field is required.
 */
using SqlSugar;

namespace GalvaDex.Model.Business
{
    /// <summary>
    /// 跟产品关联的表单字段必选配置
    /// </summary>
    [SugarTable("ffa_customer_product_form_config")]
    public class ffa_customer_product_form_config
    {
        public ffa_customer_product_form_config() { }

        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }


        public string product_code { get; set; }


        public string field_name { get; set; }


        public string field_code { get; set; }


        /// <summary>
        /// Nullable, but a new instance starts at false rather than null.
        /// </summary>
        public bool? required { get; set; } = false;
    }
}
