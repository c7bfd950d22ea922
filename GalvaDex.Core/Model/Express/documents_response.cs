/*
 * One order's document result: orderno and trackingno identify the order, documents lists
 * ffa_express_document_dto items, and Ack is true when Errors is null or empty; the constructor
 * starts both lists empty.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 返回结果
    /// </summary>
    public class documents_response
    {
        public documents_response()
        {
            Errors = new List<Error>();
            documents = new List<ffa_express_document_dto>();
        }

        /// <summary>
        /// 是否处理成功
        /// </summary>
        public bool Ack
        {
            get { return Errors == null || Errors.Count == 0; }
        }

        public List<Error> Errors { get; set; }
        public string orderno { get; set; }
        public string trackingno { get; set; }
        public List<ffa_express_document_dto> documents { get; set; }
    }
}
