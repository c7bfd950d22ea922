// Stands in for DevExpress (WinForms suite): members the FedEx single-shipment screen calls.
namespace DevExpress.Utils
{
    /// <summary>When a grid cell's editor opens (GridOptionsBehavior.EditorShowMode).</summary>
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
}

namespace DevExpress.Utils.Drawing
{
    public partial class IndicatorObjectInfoArgs
    {
        /// <summary>How the indicator cell is painted (a row's CustomDrawRowIndicator handler may change it).</summary>
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }
}
