/*
 * SqlSugar entity for one shipment order row. It holds identifiers and reference numbers, three
 * address blocks for sender, receiver and return party, parcel totals, freight and duty billing
 * accounts, customs flags, platform fields and audit columns. Only id is generated by the
 * database; by default every other property is written as set on insert. Value-type columns are
 * non-nullable here, so an instance that was never filled carries 0, false or DateTime.MinValue in
 * them rather than null.
 */
using SqlSugar;
using System;

namespace GalvaDex.Model.Garmerex
{
    /// <summary>
    /// The table name includes the database, so this entity always maps to garmerex.dbo.tms_order
    /// whatever the connection's default database is.
    /// </summary>
    [SugarTable("garmerex.dbo.tms_order")]
    public class tms_order
    {
        /// <summary>
        /// Identity primary key assigned by the database on insert, so any value set before
        /// inserting is not stored.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        /// <summary>
        /// user_id, icid, iid and irid are plain non-nullable ints with no declared relation, so
        /// any left unset are stored as 0.
        /// </summary>
        public int user_id { get; set; }

        public int icid { get; set; }

        public int iid { get; set; }

        public int irid { get; set; }

        /// <summary>
        /// Four separate reference strings; the entity imposes no uniqueness or format on any of
        /// them, which leaves such rules to the database or to callers.
        /// </summary>
        public string orderno { get; set; }

        public string refno { get; set; }

        public string refno1 { get; set; }

        public string trackingno { get; set; }

        public string platform { get; set; }

        public string platform_warehouse { get; set; }

        public string central_warehouse_no { get; set; }

        /// <summary>
        /// This flag is stored next to the explicit sender fields, and the class does not switch
        /// between them, so whatever code reads it decides which sender applies.
        /// </summary>
        public bool use_sys_sender { get; set; }

        public string sender { get; set; }

        public string sender_company { get; set; }

        public string sender_cn_company { get; set; }

        public string sender_countrycode { get; set; }

        public string sender_address { get; set; }

        public string sender_city { get; set; }

        public string sender_zipcode { get; set; }

        public string sender_provincecode { get; set; }

        public string sender_phone { get; set; }

        public string sender_tel { get; set; }

        public string sender_email { get; set; }

        public string sender_taxno { get; set; }

        public string sender_eori { get; set; }

        public string sender_ioss { get; set; }

        public string sender_houseno { get; set; }

        public string sender_card_name { get; set; }

        public string sender_card_type { get; set; }

        public string sender_card_no { get; set; }

        /// <summary>
        /// Card issue dates are kept as strings, as is receiver_card_issue_date, so no date parsing
        /// or format check happens on read or write.
        /// </summary>
        public string sender_card_issue_date { get; set; }

        public string receiver { get; set; }

        public string receiver_company { get; set; }

        public string receiver_cn_company { get; set; }

        public string receiver_address { get; set; }

        public string receiver_address_code { get; set; }

        public string receiver_countrycode { get; set; }

        public string receiver_provincecode { get; set; }

        public string receiver_zipcode { get; set; }

        public string receiver_city { get; set; }

        public string receiver_suburb { get; set; }

        public string receiver_houseno { get; set; }

        public string receiver_phone { get; set; }

        public string receiver_tel { get; set; }

        public string receiver_email { get; set; }

        public string receiver_taxno { get; set; }

        public string receiver_eori { get; set; }

        public string receiver_ioss { get; set; }

        public string receiver_tin { get; set; }

        public string receiver_card_type { get; set; }

        public string receiver_card_no { get; set; }

        public string receiver_card_name { get; set; }

        public string receiver_card_issue_date { get; set; }

        public string receiver_address_type { get; set; }

        public string receiver_warehouse_code { get; set; }

        public string receiver_warehouse_no { get; set; }

        public string receiver_warehouse_refno { get; set; }

        public string return_name { get; set; }

        public string return_company { get; set; }

        public string return_cn_company { get; set; }

        public string return_address { get; set; }

        public string return_countrycode { get; set; }

        public string return_zipcode { get; set; }

        public string return_city { get; set; }

        public string return_suburb { get; set; }

        public string return_regioncode { get; set; }

        public string return_provincecode { get; set; }

        public string return_houseno { get; set; }

        public string return_phone { get; set; }

        public string return_tel { get; set; }

        public string return_email { get; set; }

        /// <summary>
        /// Order-level totals: quantity, weight and declared_value are not derived here from
        /// customs items, so they stay 0 unless a caller fills them.
        /// </summary>
        public int quantity { get; set; }

        public decimal weight { get; set; }

        public string contents { get; set; }

        public decimal declared_value { get; set; }

        public string declared_currency { get; set; }

        /// <summary>
        /// cargo_type and status are bare ints with no enum in this class, so their meanings come
        /// from whatever code sets and reads them.
        /// </summary>
        public int cargo_type { get; set; }

        public bool has_battery { get; set; }

        public string dg_content_id { get; set; }

        public string dg_content_id_cn { get; set; }

        public string product_external_code { get; set; }

        public string product_code { get; set; }

        public string sender_account { get; set; }

        /// <summary>
        /// Freight billing and duty billing each carry their own payment type, account, company,
        /// country and zip code, so the two can name different payers.
        /// </summary>
        public string bill_paymenttype { get; set; }

        public string bill_account { get; set; }

        public string bill_account_companyname { get; set; }

        public string bill_account_countrycode { get; set; }

        public string bill_account_zipcode { get; set; }

        public string bill_duty_paymenttype { get; set; }

        public string bill_duty_account { get; set; }

        public string bill_duty_account_companyname { get; set; }

        public string bill_duty_account_countrycode { get; set; }

        public string bill_duty_account_zipcode { get; set; }

        public string freight_class { get; set; }

        public bool enable_paperless { get; set; }

        public bool special_exception { get; set; }

        public string delivery_confirm { get; set; }

        /// <summary>
        /// 是否申报清关
        /// </summary>
        public bool customs_verification { get; set; }

        public string customs_supervision_type { get; set; }

        public bool customs_need_tax_rebate { get; set; }

        public string customs_business_platform { get; set; }

        public int status { get; set; }

        /// <summary>
        /// Stored as text; nothing here computes or checks it, so its value is whatever the writer
        /// supplies.
        /// </summary>
        public string md5 { get; set; }

        public string update_user { get; set; }

        /// <summary>
        /// Audit times are non-nullable DateTime, so an instance written without setting them
        /// carries DateTime.MinValue.
        /// </summary>
        public DateTime update_time { get; set; }

        public string create_user { get; set; }

        public DateTime create_time { get; set; }

        public bool is_pre_environment { get; set; }

        public bool platform_brand_service { get; set; }

        public string platform_delivery_priority { get; set; }

        public string platform_charge_time { get; set; }

        public string platform_logistics_code { get; set; }

        public string tags { get; set; }

        public string features { get; set; }

        public string platform_service_code { get; set; }

        public string platform_fulfillment_no { get; set; }

        public string sender_regioncode { get; set; }

        public string receiver_regioncode { get; set; }

        /// <summary>
        /// 揽收状态
        /// </summary>
        public string pickup_status { get; set; }

        /// <summary>
        /// Holds JSON as plain text; the entity does not parse or validate it, so malformed content
        /// is stored unchanged.
        /// </summary>
        public string clearance_info_json { get; set; }

        public bool platform_change_line { get; set; }
    }
}
