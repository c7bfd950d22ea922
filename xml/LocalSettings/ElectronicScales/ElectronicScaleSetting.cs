using System.IO.Ports;
using Common.LocalSettings;

namespace GalvaDex.LocalSettings.ElectronicScales
{
    /// <summary>The local settings of this machine's electronic scale (LocalSettings&lt;ElectronicScalesSettings&gt;).</summary>
    public class ElectronicScalesSettings
    {
        public static readonly LocalSettingKey<ElectronicScale> Scale = new LocalSettingKey<ElectronicScale>("ElectronicScale", "本机电子磅秤");
    }

    /// <summary>How the scale is attached: the serial port and its line settings.</summary>
    public class ElectronicScale
    {
        public string PortName { get; set; } = "COM1";

        public int BaudRate { get; set; } = 9600;

        public int DataBits { get; set; } = 8;

        public Parity Parity { get; set; } = Parity.None;

        public StopBits StopBits { get; set; } = StopBits.One;
    }
}
