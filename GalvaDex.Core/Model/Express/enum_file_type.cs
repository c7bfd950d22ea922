/*
 * Six file-format items; because FieldType is EnumItem itself, every field matches exactly, and
 * ALL() returns all six keyed by their upper-case names.
 */
namespace GalvaDex.Model.Express
{
    public class enum_file_type : EnumBase<enum_file_type, EnumItem>
    {
        public static EnumItem PDF = new EnumItem("PDF");
        public static EnumItem EPL2 = new EnumItem("EPL2");
        public static EnumItem ZPL2 = new EnumItem("ZPL2");
        public static EnumItem PNG = new EnumItem("PNG");
        public static EnumItem JPG = new EnumItem("JPG");
        public static EnumItem HTML = new EnumItem("HTML");
    }
}
