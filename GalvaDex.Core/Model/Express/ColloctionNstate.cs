/*
 * Defines shipment-state codes 0 to 10 as integer constants, a dictionary from each code to its
 * label, and named groups of codes. Items lists every single state except 销毁 and then each group,
 * all as nstate_item whose value is a list of codes. A filter can therefore treat one state and a
 * group alike by testing membership in value.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 网单状态
    /// </summary>
    public class enum_nstate
    {
        /// <summary>
        /// Keys come from the constants, so two constants sharing a value would make Add throw
        /// while the type initializes.
        /// </summary>
        public static Dictionary<int,string> All { get; set; } =new Dictionary<int,string>()
        {
            { 未发送,"未发送"},
            { 已发送,"已发送"} ,
            { 转运中,"转运中"} ,
            { 送达,"送达"},
            { 超时,"超时"} ,
            { 扣关,"扣关"} ,
            { 地址错误,"地址错误"},
            { 快件丢失,"快件丢失"} ,
            { 退件,"退件"} ,
            { 其他异常,"其他异常"},
            { 销毁,"销毁"},
        };
        public const int 未发送 = 0;
        public const int 已发送 = 1;
        public const int 转运中 = 2;
        public const int 送达 = 3;
        public const int 超时 = 4;
        public const int 扣关 = 5;
        public const int 地址错误 = 6;
        public const int 快件丢失 = 7;
        public const int 退件 = 8;
        public const int 其他异常 = 9;
        public const int 销毁 = 10;

        /// <summary>
        /// Groups overlap: 送达 (3) sits in both 所有已发送 and 可能正常件, and 退件 (8) sits in three groups.
        /// </summary>
        public static List<int> 所有已发送 = new List<int>() { 已发送, 转运中, 送达,退件,其他异常 };
        public static List<int> 未送达正常件 = new List<int>() { 未发送, 已发送, 转运中 };
        public static List<int> 所有异常件 = new List<int>() { 退件, 其他异常 };
        public static List<int> 可能正常件 = new List<int>() { 未发送, 已发送,转运中,送达 };
        public static List<int> 丢失退件销毁 = new List<int>() { 快件丢失, 退件, 销毁 };
        public static List<int> 有必要追踪 = new List<int>() { 已发送, 转运中,其他异常 };
        /// <summary>
        /// Static initializers run in textual order, so the group lists above must stay declared
        /// before Items; otherwise Items would capture nulls. The group entries share those same
        /// list instances.
        /// </summary>
        public static List<nstate_item> Items =new List<nstate_item>()
        {
                        new nstate_item(){key= "未发送",value=new List<int> {未发送 } },
                        new nstate_item(){key= "已发送",value=new List<int> {已发送 } },
                        new nstate_item(){key= "转运中",value=new List<int> {转运中 } },
            new nstate_item(){key= "送达",value=new List<int> {送达 } },
                        new nstate_item(){key= "超时",value=new List<int> {超时 } },
                        new nstate_item(){key= "扣关",value=new List<int> {扣关 } },
                        new nstate_item(){key= "地址错误",value=new List<int> {地址错误 } },
                        new nstate_item(){key= "快件丢失",value=new List<int> {快件丢失 } },
                        new nstate_item(){key= "退件",value=new List<int> {退件 } },
                        new nstate_item(){key= "其他异常",value=new List<int> {其他异常 } },

                        new nstate_item(){key= "所有已发送",value=所有已发送 },
                        new nstate_item(){key= "未送达正常件",value=未送达正常件 },
                        new nstate_item(){key= "所有异常件",value=所有异常件 },
                        new nstate_item(){key= "可能正常件",value=可能正常件 },
                        new nstate_item(){key= "丢失退件销毁",value=丢失退件销毁 },
                        new nstate_item(){key= "有必要追踪",value=有必要追踪 },

        };
    }
    /// <summary>
    /// ToString returns key, so list controls show the label.
    /// </summary>
    public class nstate_item
    {
        public string key { get; set; }
        public List<int> value { get; set; }
        public override string ToString()
        {
            return key;
        }
    }
}
