/*
 * Input for a barcode print run: barcode, quantity, invoice page count, page size and requesting
 * user; ffa_print_barcode_response carries back the file URL and errors.
 */
namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 执行最大打印
    /// </summary>
    public class ffa_print_barcode_request
    {
        public string barcode { get; set; }

        public int quantity { get; set; }

        public int invoice_page_quantity { get; set; }

        /// <summary>
        /// 条码尺寸: A4,PDF_10_15
        /// </summary>
        public string page_size { get; set; }

        public string create_user { get; set; }
    }
}
