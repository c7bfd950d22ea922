namespace GalvaDex.Model.DHL.dataType
{
    /// <summary>
    /// The agency's own part of a shipment request: who sends it, how it is printed and the data
    /// the courier schema has no place for.
    /// </summary>
    public class TorravioAdditional
    {
        public int uid { get; set; }
        /// <summary>
        /// 关税支付方式 S 发件人 R 收件人 T 第三方
        /// </summary>
        public string DutyTaxPaymentType { get; set; }
        public bool printLabel { get; set; }
        public bool printInvoice { get; set; }
        /// <summary>
        /// 中文品名
        /// </summary>
        public string ChinaDesc { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public string cctype { get; set; }
        /// <summary>
        /// 电话清关编码
        /// </summary>
        public string ElectriInfo { get; set; }
        /// <summary>
        /// 货物类型：0 文件 1 物品
        /// </summary>
        public int cargotype { get; set; }
        public invoiceDetail InvoiceDetail { get; set; }
        /// <summary>
        /// 批量导入标识 (the batch's BatchNo), stored as LABLE_PRINT.batchInsertIden
        /// </summary>
        public string batchInsertIden { get; set; }
    }
}
