/*
 * Maps a shipper address row to op_sweden_shippers through SqlSugar. It holds contact and address
 * fields, a PostType, two eligibility flags, an enabled flag and a postcode start and end kept as
 * strings.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.parcel
{
    /// <summary>
    /// Uses the fully qualified SqlSugar.SugarTable attribute; the table name matches the class
    /// name.
    /// </summary>
    [SqlSugar.SugarTable("op_sweden_shippers")]
    public class op_sweden_shippers
    {
        /// <summary>
        /// Identity key assigned by the database on insert; a new instance carries 0 until then.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, IsNullable = false)]
        public int stid { get; set; }

        public string AccountNumber { get; set; }
        public string fkey { get; set; }
        public string shname { get; set; }
        public string contact { get; set; }
        public string shcucode { get; set; }
        public string shaddr1 { get; set; }
        public string shaddr2 { get; set; }
        public string shaddr3 { get; set; }
        public string shctrycode { get; set; }
        public string shccode { get; set; }
        public string shpostcode { get; set; }
        public string shemail { get; set; }
        public string shcity { get; set; }
        public string shProvince { get; set; }
        public string shphone { get; set; }

        /// <summary>
        /// 寄件类型 Mini  Add
        /// </summary>
        public string PostType { get; set; }

        /// <summary>
        /// Non-nullable, so an unset sysdate reads as DateTime.MinValue.
        /// </summary>
        public DateTime sysdate { get; set; }

        /// <summary>
        /// 地址是否具备 Electr 服务资格
        /// </summary>
        public bool IsElectr { get; set; }

        /// <summary>
        /// 地址是否具备 FJ 服务资格
        /// </summary>
        public bool IsFj { get; set; }

        /// <summary>
        /// 电子申报类型
        /// </summary>
        public string Electrtype { get; set; } = "";   //where条件的值不能为null

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsUsed { get; set; }

        /// <summary>
        /// 邮编起始段号
        /// </summary>
        public string PostalCode_S { get; set; }

        /// <summary>
        ///  邮编截至段号
        /// </summary>
        public string PostalCode_E { get; set; }
    }
}
