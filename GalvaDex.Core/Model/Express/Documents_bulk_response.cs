/*
 * Bulk document result in which LabelBytes and FormBytes hold the merged output and FailOrders
 * lists failed orders as ffa_express_dto. Ack looks only at Errors, which the constructor starts
 * empty, so Ack starts true and stays true whatever FailOrders holds.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 返回结果
    /// </summary>
    public class documents_bulk_response
    {
        public documents_bulk_response()
        {
            Errors = new List<Error>();
            FailOrders = new List<ffa_express_dto>();
        }
        /// <summary>
        /// 是否处理成功
        /// </summary>
        public bool Ack
        {
            get { return Errors == null || Errors.Count == 0; }
        }

        public List<Error> Errors { get; set; }


        public bool IsBulk { get; set; }

        public byte[] LabelBytes { get; set; }
        public byte[] FormBytes { get; set; }
        public List<ffa_express_dto> FailOrders { get; set; }
    }
}
