/*
 * String status constants whose values equal their names; All maps each of the three to itself,
 * and its setter allows replacing the map.
 */
namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 纠错 - 处理状态
    /// </summary>
    public class enum_client_rec_error_sstate
    {
        public const string 未处理 = "未处理";
        public const string 处理中 = "处理中";
        public const string 已处理 = "已处理";

        public static System.Collections.Generic.Dictionary<string, string> All { get; set; } = new System.Collections.Generic.Dictionary<string, string>() { { 未处理, "未处理" }, { 处理中, "处理中" }, { 已处理, "已处理" }  };
    }
}
