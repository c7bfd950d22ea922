/*
 * Describes a field a delivery label must contain: name and desc, an expected value or a regex
 * pattern, and the error_message to show; clearance_infos groups them in fields, which stays null
 * until assigned.
 */
namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// 需派送面单必须字段
    /// </summary>
    public class clearance_info
    {
        public string name { get; set; }
        public string desc { get; set; }

        public string value { get; set; }
        //必须包括字符串时
        //(?<=value=\"konglie\")[\s\S]*?\<\/select\>
        public string regex { get; set; }
        public string error_message { get; set; }
    }

    public class clearance_infos
    {
        public System.Collections.Generic.List<clearance_info> fields { get; set; }
    }
}
