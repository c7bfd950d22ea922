using System.Collections.Generic;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// Everything shown when auditing a shipment: the record, its extensions, the recorded errors,
    /// the customs data, the goods category, the weights and the airline.
    /// </summary>
    public class express_audit
    {
        /// <summary>
        /// 异常消息
        /// </summary>
        public string error_message { get; set; }

        public client_rec_audit client_rec { get; set; }

        public client_rec_extensions client_rec_extensions { get; set; }

        public List<system_oa_client_rec_error_dto> system_client_errors { get; set; }

        
        public client_rec_customsinfo_dto customsInfo { get; set; }

        /// <summary>
        /// Fully qualified because this ems_kind sits in the root Model.Garmerex namespace, not in
        /// GalvaDex.Model.Garmerex.
        /// </summary>
        public global::Model.Garmerex.ems_kind ems_kind { get; set; }

        /// <summary>
        /// Package weights in the int2decmail form, so they can be bound in kilograms.
        /// </summary>
        public List<client_rec_weight_detail_int2decmail> client_rec_weight_detail { get; set; }

        public sys_airline sys_airline { get;  set; }
    }
}
