/*
 * Extends the ffa_express order entity with the data an order carries alongside its stored fields:
 * error and warning lists, label and form formats, display names, channel and product objects,
 * child lists (packages, documents, tracking numbers, options, splits) and landed-cost results.
 * The constructor fills defaults so a new order starts with no errors, cargo type 1, shipper-paid
 * freight, recipient-paid duties, KGS weight and PDF A4 forms. Checking code adds to Errors and
 * then reads Ack, and cn_cargo_type is recomputed from cargo_type on every read.
 */
using GalvaDex.Model.Business;
using GalvaDex.Model.DHL;
using GalvaDex.Model.Garmerex;
using SqlSugar;
using System;
using System.Collections.Generic;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 国际快件订单表
    /// </summary>
    public class ffa_express_dto : ffa_express
    {
        /// <summary>
        /// Only Errors, Warrings, documents and sp_splits start as empty lists; packages, options,
        /// trackingnos, doc_images, landedcost_goods and the object properties stay null until
        /// assigned, so readers must check for null.
        /// </summary>
        public ffa_express_dto()
        {
            Errors = new List<Error>();
            Warrings = new List<Error>();
            cargo_type = 1;
            // The payment, file-type and page-size defaults store the Key of static
            // enum_payment_type, enum_file_type and enum_page_size members, not the members
            // themselves.
            bill_paymenttype = enum_payment_type.Shipper.Key;
            bill_duty_paymenttype = enum_payment_type.Recipient.Key;
            weight_unit = "KGS";
            form_file_type = enum_file_type.PDF.Key;
            form_size = enum_page_size.A4.Key;
            documents = new List<ffa_express_document_dto>();
            sp_splits = new List<ffa_express_sp_split>();
        }

        /// <summary>
        /// True when Errors is null or empty; Warrings is never consulted, so warnings alone never
        /// make Ack false.
        /// </summary>
        public bool Ack { get { return Errors == null || Errors.Count == 0; } }

        public List<Error> Errors { get; set; }

        public List<Error> Warrings { get; set; }

        /// <summary>
        /// webapi调用app密钥
        /// </summary>
        public string app_key { get; set; }

        public string label_file_type { get; set; }

        public string label_size { get; set; }

        public string form_file_type { get; set; }

        public string form_size { get; set; }

        public string customer { get; set; }

        public string sender_countryname { get; set; }

        public string receiver_countryname { get; set; }

        public string receiver_cn_countryname { get; set; }

        /// <summary>
        /// Turns cargo_type into its number string and parses it with Enum.TryParse into
        /// enum_cargo_type, returning the member name on success and the number text otherwise. A
        /// numeric string parses even when no member has that value, and ToString then gives the
        /// digits back, so cargo_type 1 yields the name of the member valued 1 if one exists, else
        /// "1".
        /// </summary>
        public string cn_cargo_type
        {
            get
            {
                string key = cargo_type.ToString();
                enum_cargo_type type;
                if (Enum.TryParse(key, out type))
                {
                    return type.ToString();
                }
                return key;
            }
        }

        public string channel_name { get; set; }

        /// <summary>
        /// The global:: prefix makes Model.Garmerex resolve from the root namespace; inside
        /// GalvaDex.Model.Express a bare Model would bind to GalvaDex.Model.
        /// </summary>
        public global::Model.Garmerex.ems_kind product_object { get; set; }

        /// <summary>
        /// 出口报关渠道详细
        /// </summary>
        public ffa_sp_channel_dto channel_object { get; set; }

        /// <summary>
        /// 自有发票
        /// </summary>
        public bool use_customer_invoice { get; set; }

        /// <summary>
        /// 是否需要发票
        /// </summary>
        public bool has_invoice { get; set; }

        /// <summary>
        /// 寄递特殊说明：需求，注意事项
        /// </summary>
        public string special_instructions { get; set; }

        public string sold_to_company { get; set; }

        /// <summary>
        /// 客户是否开启了无纸化
        /// </summary>
        public bool? customer_enable_paperless { get; set; }

        public bool is_intra_express { get; set; }

        public bool? split_void_flag { get; set; }

        public bool immediately_add_track { get; set; }
        
        /// <summary>
        /// CRMT客户类型
        /// </summary>
        public string crmtkind { get; set; }

        /// <summary>
        /// 渠道折扣ID
        /// </summary>
        public string sp_rate_id { get; set; }

        /// <summary>
        /// 是手动编辑渠道代码
        /// </summary>
        public bool has_set_channel_code { get; set; }

        public string export_supervision_type { get; set; }
        
        public ffa_express_customsinfo_dto customsInfo { get; set; }

        public List<DocImage> doc_images { get; set; }

        public List<ffa_express_document_dto> documents { get; set; }

        public List<ffa_express_trackingno> trackingnos { get; set; }

        public List<ffa_express_options> options { get; set; }

        public List<ffa_express_package> packages { get; set; }

        public List<ffa_express_sp_split> sp_splits { get; set; }

        public ffa_express_channel_detail_dto channel_detail { get; set; }

        public FenDanInfo FenDanInfo { get; set; }

        public int index { get; set; }

        public string task_result { get; set; }

        public ActionNoteType ActionNote { get; set; }

        public documents_request PrintRequest { get; set; }

        public ffa_express_landedcost landedcost { get; set; }

        public List<ffa_express_landedcost_goods> landedcost_goods { get; set; }

        /// <summary>
        /// 收件人地址（简体中文）
        /// </summary>
        public string receiver_address_cn { get; set; }

        /// <summary>
        /// 是否需要传递欧盟B2C商品ID
        /// </summary>
        public bool requires_eu_b2c_product_id { get; set; }
    }
}
