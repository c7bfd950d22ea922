/*
 * Aggregates a bulk document run: documents_response entries are split into SucessOrders and
 * FailOrders, and the chosen label and form types, label file type, page size and dimensions sit
 * beside the merged LabelBytes and FormBytes. Ack reflects only the top-level Errors list, so it
 * can be true while FailOrders is non-empty.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{

    /// <summary>
    /// 返回结果
    /// </summary>
    public class documents_bulk_response_dto
    {
        public documents_bulk_response_dto()
        {
            // Only Errors, SucessOrders and FailOrders are created here; LabelTypes and FormTypes
            // stay null until assigned.
            Errors = new List<Error>();
            SucessOrders = new List<documents_response>();
            FailOrders = new List<documents_response>();
        }
        /// <summary>
        /// 是否处理成功
        /// </summary>
        public bool Ack
        {
            get { return Errors == null || Errors.Count == 0; }
        }
        public bool IsBulk { get; set; }

        public List<Error> Errors { get; set; }

        /// <summary>
        /// 选择的标签类型
        /// </summary>
        public List<string> LabelTypes { get; set; }

        
        public string LabelFileType { get; set; }
        public string LabelPageSize { get; set; }
        /// <summary>
        /// Plain ints that default to 0; nothing in this class derives them from LabelPageSize.
        /// </summary>
        public int LabelWidth { get; set; }
        public int LabelHeight { get; set; }
        public byte[] LabelBytes { get; set; }
        /// <summary>
        /// 选择的表单类型
        /// </summary>
        public List<string> FormTypes { get; set; }

        /// <summary>
        /// 表单类型； INVOICE-发票，INVOICE_ENGLISH-发票（中英文）， REPORT-清单， PAYMENT-申报单， PAYMENT_COMMITMENT-报关委托书， EXEMPTION-免税证明，PAYMENT_COMMITMENT_CN-报关委托书（新，中文），PAYMENT_COMMITMENT_ENGLISH-报关委托书
        /// </summary>
        public byte[] FormBytes { get; set; }

        /// <summary>
        /// 提交成功的包裹信息
        /// </summary>
        public List<documents_response> SucessOrders { get; set; }
        /// <summary>
        /// 提交失败的包裹信息
        /// </summary>
        public List<documents_response> FailOrders { get; set; }
    }
}
