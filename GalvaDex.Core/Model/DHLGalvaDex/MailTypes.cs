/*
 * Supplies a shared list of mail types that is built on the first call and reused afterwards. Each
 * entry is an id and a name, and ToString returns the name so an entry can be shown directly.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.DHLGalvaDex
{
    /// <summary>
    /// 包裹类型
    /// </summary>
    public class MailTypes
    {
        /// <summary>
        /// Static cache: every caller gets the same list instance, so changes one caller makes are
        /// seen by all.
        /// </summary>
        private static List<OrderMailType> _Products = null;
        public static List<OrderMailType> GetMailTypes()
        {
            if (_Products == null)
            {
                _Products = new List<OrderMailType>();
               
                // The list holds a single entry, with id 7.
                _Products.Add(new OrderMailType { MailTypeID = 7, Name = "Parcel Select Mach" });
            }
            return _Products;
        }
    }
    /// <summary>
    /// 产品名称
    /// </summary>
    public class OrderMailType
    {
        /// <summary>
        /// 产品名称索引ID
        /// </summary>
        public int MailTypeID { get; set; }
        /// <summary>
        /// 产品简称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 重写字符串显示格式
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A null Name gives null here rather than an empty string.
            return this.Name;
        }
    }
}
