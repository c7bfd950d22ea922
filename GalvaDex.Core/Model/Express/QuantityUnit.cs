namespace GalvaDex.Model.Express
{
    /// <summary>
    /// Unit codes are the keys sent in customs item data; quantity_unit on customs items stores one
    /// of these keys.
    /// </summary>
    public class enum_quantity_unit : EnumBase<enum_quantity_unit, QuantityUnit>
    {
        /// <summary>
        /// Pieces,件
        /// </summary>
        public static QuantityUnit PCS = new QuantityUnit("PCS", "Pieces", "件");
        /// <summary>
        /// Barrel,琵琶桶
        /// </summary>
        public static QuantityUnit BA = new QuantityUnit("BA", "Barrel", "琵琶桶");
        /// <summary>
        /// Bundle,捆
        /// </summary>
        public static QuantityUnit BE = new QuantityUnit("BE", "Bundle", "捆");
        /// <summary>
        /// Bag,袋
        /// </summary>
        public static QuantityUnit BG = new QuantityUnit("BG", "Bag", "袋");
        /// <summary>
        /// Bunch,串
        /// </summary>
        public static QuantityUnit BH = new QuantityUnit("BH", "Bunch", "串");
        /// <summary>
        /// Box,箱
        /// </summary>
        public static QuantityUnit BOX = new QuantityUnit("BOX", "Box", "箱");
        /// <summary>
        /// Bolt,匹
        /// </summary>
        public static QuantityUnit BT = new QuantityUnit("BT", "Bolt", "匹");
        /// <summary>
        /// Butt,布脱
        /// </summary>
        public static QuantityUnit BU = new QuantityUnit("BU", "Butt", "布脱");
        /// <summary>
        /// Canister,罐
        /// </summary>
        public static QuantityUnit CI = new QuantityUnit("CI", "Canister", "罐");
        /// <summary>
        /// Centimeter,厘米
        /// </summary>
        public static QuantityUnit CM = new QuantityUnit("CM", "Centimeter", "厘米");
        /// <summary>
        /// Container,集装箱
        /// </summary>
        public static QuantityUnit CON = new QuantityUnit("CON", "Container", "集装箱");
        /// <summary>
        /// Crate,木箱
        /// </summary>
        public static QuantityUnit CR = new QuantityUnit("CR", "Crate", "木箱");
        /// <summary>
        /// Case,盒
        /// </summary>
        public static QuantityUnit CS = new QuantityUnit("CS", "Case", "盒");
        /// <summary>
        /// Carton,板条箱
        /// </summary>
        public static QuantityUnit CT = new QuantityUnit("CT", "Carton", "板条箱");
        /// <summary>
        /// Cylinder,铁桶
        /// </summary>
        public static QuantityUnit CY = new QuantityUnit("CY", "Cylinder", "铁桶");
        /// <summary>
        /// Dozen,打
        /// </summary>
        public static QuantityUnit DOZ = new QuantityUnit("DOZ", "Dozen", "打");
        /// <summary>
        /// Each,个
        /// </summary>
        public static QuantityUnit EA = new QuantityUnit("EA", "Each", "个");
        /// <summary>
        /// Envelope,信封
        /// </summary>
        public static QuantityUnit EN = new QuantityUnit("EN", "Envelope", "信封");
        /// <summary>
        /// Feet,英尺
        /// </summary>
        public static QuantityUnit FT = new QuantityUnit("FT", "Feet", "英尺");
        /// <summary>
        /// Kilogram,公斤
        /// </summary>
        public static QuantityUnit KG = new QuantityUnit("KG", "Kilogram", "公斤");
        /// <summary>
        /// Kilograms,公斤
        /// </summary>
        public static QuantityUnit KGS = new QuantityUnit("KGS", "Kilograms", "公斤");
        /// <summary>
        /// Pounds,英镑
        /// </summary>
        public static QuantityUnit LBS = new QuantityUnit("LBS", "Pounds", "英镑");
        /// <summary>
        /// Liter,升
        /// </summary>
        public static QuantityUnit L = new QuantityUnit("L", "Liter", "升");
        /// <summary>
        /// Meter,米
        /// </summary>
        public static QuantityUnit M = new QuantityUnit("M", "Meter", "米");
        /// <summary>
        /// Number,若干
        /// </summary>
        public static QuantityUnit NMB = new QuantityUnit("NMB", "Number", "若干");
        /// <summary>
        /// Packet,小包
        /// </summary>
        public static QuantityUnit PA = new QuantityUnit("PA", "Packet", "小包");
        /// <summary>
        /// Pallet,板
        /// </summary>
        public static QuantityUnit PAL = new QuantityUnit("PAL", "Pallet", "板");
        /// <summary>
        /// Package,大包
        /// </summary>
        public static QuantityUnit PKG = new QuantityUnit("PKG", "Package", "大包");
        /// <summary>
        /// Pairs,对
        /// </summary>
        public static QuantityUnit PRS = new QuantityUnit("PRS", "Pairs", "对");
        /// <summary>
        /// Roll,卷
        /// </summary>
        public static QuantityUnit RL = new QuantityUnit("RL", "Roll", "卷");
        /// <summary>
        /// Set,套
        /// </summary>
        public static QuantityUnit SET = new QuantityUnit("SET", "Set", "套");
        /// <summary>
        /// Square Meters,平方米
        /// </summary>
        public static QuantityUnit SME = new QuantityUnit("SME", "Square Meters", "平方米");
        /// <summary>
        /// Square Yards,平方码
        /// </summary>
        public static QuantityUnit SYD = new QuantityUnit("SYD", "Square Yards", "平方码");
        /// <summary>
        /// Tube,管
        /// </summary>
        public static QuantityUnit TU = new QuantityUnit("TU", "Tube", "管");
        /// <summary>
        /// Yard,码
        /// </summary>
        public static QuantityUnit YD = new QuantityUnit("YD", "Yard", "码");
        /// <summary>
        /// 其他
        /// </summary>
        public static QuantityUnit OTH = new QuantityUnit("OTH", "Other", "其他");
    }
    /// <summary>
    /// An item keyed by its unit code, with English and Chinese names kept only for display.
    /// </summary>
    public class QuantityUnit : EnumItem
    {
        public QuantityUnit(string key, string enName, string cnName) : base(key)
        {
            this.EnName = enName;
            this.CnName = cnName;
        }
        public string EnName { get; set; }
        public string CnName { get; set; }
        /// <summary>
        /// Shows both names, e.g. "Pieces(件)"; the key is left out, so map back through the item,
        /// not this text.
        /// </summary>
        public string Display { get { return string.Format("{0}({1})", this.EnName, this.CnName); } }

        /// <summary>
        /// Returns the key, so string conversion gives the carrier code, e.g. "PCS".
        /// </summary>
        public override string ToString()
        {
            return this.Key;
        }
    }
}
