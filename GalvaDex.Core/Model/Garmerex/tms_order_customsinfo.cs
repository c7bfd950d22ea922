/*
 * SqlSugar entity for customs paperwork attached to an order: invoice and shipment terms, a
 * sold-to party block and three charge amounts. order_id is a plain int with no declared relation,
 * so linking to garmerex.dbo.tms_order is left to queries.
 */
using SqlSugar;

namespace GalvaDex.Model.Garmerex
{
    [SugarTable("garmerex.dbo.tms_order_customsinfo")]
    public class tms_order_customsinfo
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public int order_id { get; set; }

        public string invoice_number { get; set; }

        public string terms_of_shipment { get; set; }

        public string reason_for_export { get; set; }

        public string special_instructions { get; set; }

        public string declaration_statement { get; set; }

        /// <summary>
        /// This flag and the sold_to fields are stored independently; the class copies nothing from
        /// the order's receiver when it is true.
        /// </summary>
        public bool sold_to_is_receiver { get; set; }

        public string sold_to_contact { get; set; }

        public string sold_to_company { get; set; }

        public string sold_to_address { get; set; }

        public string sold_to_countrycode { get; set; }

        public string sold_to_zipcode { get; set; }

        public string sold_to_city { get; set; }

        public string sold_to_provincecode { get; set; }

        public string sold_to_phone { get; set; }

        public string sold_to_email { get; set; }

        public string sold_to_taxno { get; set; }

        public string sold_to_eori { get; set; }

        public string sold_to_ioss { get; set; }

        public string form_type { get; set; }

        public decimal freight_charges { get; set; }

        public decimal other_charges { get; set; }

        public decimal insurance_charges { get; set; }

    }
}
