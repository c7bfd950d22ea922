namespace GalvaDex.Model.DHL.LabelService.Request
{
    /// <summary>
    /// Asks for the label of one airway bill, with the kind of label and the output format wanted.
    /// </summary>
    public class LabelRequest
    {
        /// <summary>
        /// 送机运单
        /// </summary>
        public string AirWayBillNumber { get; set; }

        /// <summary>
        /// 请求内容
        /// </summary>
        public LabelType LabelType { get; set; }

        /// <summary>
        /// 输出格式
        /// </summary>
        public OutPutFormat OutPutFormat { get; set; }
    }

}
