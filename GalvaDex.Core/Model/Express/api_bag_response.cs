/*
 * Bag operation result in which ErrorOrders records per-tracking-number failures with a code and
 * message, but Ack looks only at Errors, so failed orders alone leave it true. bag_no and
 * bag_label_url carry the bag outputs.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 返回
    /// </summary>
    public class api_bag_response
    {
        public api_bag_response()
        {
            Errors = new List<Error>();
            ErrorOrders = new List<ErrorOrder>();
        }

        public bool Ack
        {
            get { return Errors == null || Errors.Count == 0; }
        }

        public List<Error> Errors { get; set; }
        public List<ErrorOrder> ErrorOrders { get; set; }
        public string bag_no { get; set; }
        public string bag_label_url { get; set; }

    }
    public class ErrorOrder
    {
        public string trackingno { get; set; }
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
