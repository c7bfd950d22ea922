/*
 * Carries one document image as raw bytes with free-text Type and ImageFormat strings;
 * DocImageType holds three string constants, but Type is a plain string, so nothing enforces them.
 */
namespace GalvaDex.Model.Express
{
    public class DocImage
    {
        public string Type { get; set; }
        public byte[] Image { get; set; }

        /// <summary>
        /// EPL2（仅在票据为Label时生效，票据为Form时，无论请求为何值，响应报文都将强制返回PDF格式）。
        /// ZPL2（仅在票据为Label时生效，票据为Form时，无论请求为何值，响应报文都将强制返回PDF格式）。
        /// PDF
        /// </summary>
        public string ImageFormat { get; set; }

    }

    public class DocImageType
    {
        public const string INVOICE = "INVOICE";
        public const string PAYMENT = "PAYMENT";
        public const string LICENCE = "LICENCE";
    }
}
