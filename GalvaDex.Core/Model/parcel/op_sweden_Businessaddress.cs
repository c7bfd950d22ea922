using System;
using SqlSugar;

namespace GalvaDex.Model.parcel
{
    //向前端返回的实体
    public class addr_Map : ICloneable
    {
        public int id { get; set; }
        public string uid { get; set; }
        /// <summary>
        /// 省/州/地区
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 市/镇
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 县/街道办/片区
        /// </summary>
        public string Area { get; set; }
        /// <summary>
        /// 小区
        /// </summary>
        public string Residential { get; set; }
        /// <summary>
        /// 完整英文地址
        /// </summary>
        public string Address_English { get; set; }


        /// <summary>
        /// 是否停止运输上门
        /// </summary>
        public bool isStop { get; set; } = false;

        /// <summary>
        /// MemberwiseClone is shallow, but every field is a value type or an immutable string, so
        /// the copy shares no mutable state.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    /// <summary>
    /// 修改地址的实体
    /// </summary>
    public class Addaddr_Maps
    {
        /// <summary>
        /// 完整英文地址
        /// </summary>
        public string Address_English { get; set; }
        /// <summary>
        /// 生成时间
        /// </summary>
        public DateTime GenerationTime { get; set; }
    }
}
