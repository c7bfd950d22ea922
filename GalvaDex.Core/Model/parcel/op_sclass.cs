/*
 * A record keyed by pkey with a description, a decimal weight window, a void flag, a Binding_Acc
 * value and audit fields; CreateTime may be null but ModifyTime may not.
 */
using System;

namespace GalvaDex.Model.parcel
{
    public class op_sclass
    {
        public string pkey { get; set; }

        public string pdescr { get; set; }

        /// <summary>
        /// Both bounds are 0 when not set.
        /// </summary>
        public decimal Weight_Min { get; set; }

        public decimal Weight_Max { get; set; }

        public bool Void_Flag { get; set; }

        public string Binding_Acc { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateUser { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyUser { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime ModifyTime { get; set; }
    }
}
