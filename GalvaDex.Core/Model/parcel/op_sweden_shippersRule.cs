using System;

namespace GalvaDex.Model.parcel
{
    /// <summary>
    /// Log snapshot of op_sweden_shippers with record counts and operator details added; it has no
    /// table mapping or identity attribute.
    /// </summary>
    public class op_sweden_shippersRule
    {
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
        /// 邮编起始段号
        /// </summary>
        public string PostalCode_S { get; set; }

        /// <summary>
        ///  邮编截至段号
        /// </summary>
        public string PostalCode_E { get; set; }

        /// <summary>
        /// addr_mini表记录数
        /// </summary>
        public string MiniNumber { get; set; }
        /// <summary>
        /// addr_add表记录数
        /// </summary>
        public string AddNumber { get; set; }
        /// <summary>
        /// 日志时间
        /// </summary>
        public DateTime? logDate { get; set; }
        /// <summary>
        /// 日志账号
        /// </summary>
        public string logAccount { get; set; }
        /// <summary>
        /// 日志操作者的Mac地址
        /// </summary>
        public string logMac { get; set; }

        /// <summary>
        /// 电子申报类型
        /// </summary>
        public string Electrtype { get; set; } = "";   //where条件的值不能为null
    }
}
