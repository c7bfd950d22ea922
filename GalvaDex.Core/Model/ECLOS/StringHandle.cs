using System;

namespace GalvaDex.Model.ECLOS
{
    /// <summary>
    /// Row for a string substitution rule: OrginString is the value matched, StringReplace what it
    /// becomes; the Hide, Replace and SaveData flags decide separately how a match is treated.
    /// </summary>
    public class StringHandle
    {
       
        public int Id { get; set; }
        /// <summary>
        /// 替换后
        /// </summary>
        public string StringReplace { get; set; }
        /// <summary>
        /// 原始值
        /// </summary>
        public string OrginString { get; set; }
        /// <summary>
        /// 是否隐藏
        /// </summary>
        public bool Hide { get; set; }
        /// <summary>
        /// 是否替换
        /// </summary>
        public bool Replace { get; set; }
        /// <summary>
        /// 是否保存优化数据
        /// </summary>
        public bool SaveData { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
        public string CreateUser { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
    }
}
