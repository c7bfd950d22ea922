/*
 * Lists document types as EnumBase items, each tagged with a category string from
 * enum_document_category: ADDRESS, ARCHIVE, CUSTOM, DELIVER and SYS_LABEL are LABEL, while
 * INVOICE, SYS_INVOICE and REPORT are FORM. For example, filtering ALL() by category == FORM
 * yields those three, and Dictionary()["SYS_LABEL"].category is "LABEL".
 */
namespace GalvaDex.Model.Express
{
    public class enum_document_type : EnumBase<enum_document_type, document_type>
    {
        /// <summary>
        /// 面单,标签
        /// </summary>
        public static document_type ADDRESS = new document_type("ADDRESS", enum_document_category.LABEL);
        /// <summary>
        /// 文件存档 
        /// </summary>
        public static document_type ARCHIVE = new document_type("ARCHIVE", enum_document_category.LABEL);
        /// <summary>
        /// 自拉标签
        /// </summary>
        public static document_type CUSTOM = new document_type("CUSTOM", enum_document_category.LABEL);
        /// <summary>
        /// 派送面单,面单标签
        /// </summary>
        public static document_type DELIVER = new document_type("DELIVER", enum_document_category.LABEL);
        /// <summary>
        /// 申报单标签
        /// </summary>
        public static document_type INVOICE = new document_type("INVOICE", enum_document_category.FORM);
        /// <summary>
        /// 系统面单
        /// </summary>
        public static document_type SYS_LABEL = new document_type("SYS_LABEL", enum_document_category.LABEL);
        /// <summary>
        /// 系统发票
        /// </summary>
        public static document_type SYS_INVOICE = new document_type("SYS_INVOICE", enum_document_category.FORM);
        /// <summary>
        /// 出库报告单标签
        /// </summary>
        public static document_type REPORT = new document_type("REPORT", enum_document_category.FORM);
    }

    public class document_type : EnumItem
    {
        /// <summary>
        /// category is a free string that accepts any value; the items above use only the two
        /// enum_document_category constants.
        /// </summary>
        public document_type(string key, string category) : base(key)
        {
            this.category = category;
        }
        /// <summary>
        /// 面单？or 单据？
        /// </summary>
        public string category { get; set; }

    }
    /// <summary>
    /// Plain constants rather than an EnumBase set, so they appear in no ALL() list.
    /// </summary>
    public class enum_document_category
    {
        public const string LABEL = "LABEL";
        public const string FORM = "FORM";
    }
}
