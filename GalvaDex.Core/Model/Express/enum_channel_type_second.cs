/*
 * Two enum-like item sets built on EnumBase: six channel_type_second values keyed by their name
 * strings, and three Statement values that pair a key with declaration text. Each set's
 * Dictionary() finds its items by reflecting over the public static fields typed exactly as the
 * item class.
 */
namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 渠道类型
    /// </summary>
    public class enum_channel_type_second : EnumBase<enum_channel_type_second, channel_type_second>
    {
        /// <summary>
        /// These fields are static but not readonly; reassigning one after Dictionary() has cached
        /// the map leaves the old item in that map.
        /// </summary>
        public static channel_type_second 香港DHL = new channel_type_second("香港DHL");
        public static channel_type_second 香港UPS = new channel_type_second("香港UPS");
        public static channel_type_second 香港Fedex = new channel_type_second("香港Fedex");
        /// <summary>
        /// 大陆DHL直邮
        /// </summary>
        public static channel_type_second 大陆DHL = new channel_type_second("大陆DHL");
        /// <summary>
        /// 大陆UPS直邮
        /// </summary>
        public static channel_type_second 大陆UPS = new channel_type_second("大陆UPS");
        /// <summary>
        /// 大陆Fedex直邮
        /// </summary>
        public static channel_type_second 大陆Fedex = new channel_type_second("大陆Fedex");
    }

    public class channel_type_second : EnumItem
    {
        public channel_type_second(string key) : base(key) { }
    }


    /// <summary>
    /// 产品名称
    /// </summary>
    public class enum_claration_statement : EnumBase<enum_claration_statement, Statement>
    {
        /// <summary>
        /// The [None] entry has an empty declaration, so choosing it yields no statement text;
        /// lookups must use the bracketed key "[None]".
        /// </summary>
        public static Statement None = new Statement("[None]", "");
        public static Statement EEA = new Statement("EEA", "The exporter of the products covered by this document declares that except where otherwise clearly indicated these products are of EEA preferential origin.");
        public static Statement Invoice = new Statement("Invoice", "I hereby certify that the information on this invoice is true and correct and the contents and value of this shipment is as stated above.");
    }

    public class Statement : EnumItem
    {
        public Statement(string key, string declarationStatement) : base(key)
        {
            this.DeclarationStatement = declarationStatement;
        }

        /// <summary>
        /// 声明
        /// </summary>
        public string DeclarationStatement { get; set; }

        /// <summary>
        /// Returns only Key, as the base class does, so the declaration text never appears in
        /// ToString output.
        /// </summary>
        public override string ToString()
        {
            return this.Key;
        }


    }
}
