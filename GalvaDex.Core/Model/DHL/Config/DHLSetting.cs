/*
 * Holds a single switch for EPL2-format labels, built on AppBase<DHLSetting>.
 */
using Common.Media;

namespace GalvaDex.Model.DHL.Config
{
    public class DHLSetting : AppBase<DHLSetting>
    {
        /// <summary>
        /// 使用EPL2格式面单
        /// </summary>
        public bool UseEPL2Label { get; set; }
    }
}
