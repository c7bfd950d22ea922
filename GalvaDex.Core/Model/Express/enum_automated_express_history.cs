/*
 * Integer status codes, with All mapping each of the five codes to its own name, 作废 at -1
 * included; All has a setter, so callers can replace the whole map.
 */
namespace GalvaDex.Model.Express
{
    public class enum_automated_express_history
    {
        public const int 失败 = 0;
        public const int 成功 = 1;
        public const int 正在处理 = 2;
        public const int 无效 = 3;
        public const int 作废 = -1;

        public static System.Collections.Generic.Dictionary<int, string> All { get; set; } = new System.Collections.Generic.Dictionary<int, string>() 
        { { 失败, "失败" }, { 成功, "成功" }, { 正在处理, "正在处理" }, { 无效, "无效" } , { 作废, "作废" }  };
    }
}
