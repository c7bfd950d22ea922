/*
 * SqlSugar entity for one declared goods line under a customs info record, linked by the plain int
 * customsinfo_id with no declared relation, carrying descriptions, quantity, price, weights, codes
 * and product details.
 */
using SqlSugar;

namespace GalvaDex.Model.Garmerex
{
    [SugarTable("garmerex.dbo.tms_order_customsitem")]
    public class tms_order_customsitem
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public int customsinfo_id { get; set; }

        public string cn_description { get; set; }

        public string description { get; set; }

        public int quantity { get; set; }

        public string quantity_unit { get; set; }

        public decimal unit_price { get; set; }

        public string currency { get; set; }

        /// <summary>
        /// unit_weight, weight and gross_weight are stored separately; nothing here multiplies
        /// unit_weight by quantity, so each holds what the writer set.
        /// </summary>
        public decimal unit_weight { get; set; }

        public decimal weight { get; set; }

        public string hscode { get; set; }

        public string origin_countrycode { get; set; }

        public string sku { get; set; }

        public string model { get; set; }

        public string brand { get; set; }

        public string material { get; set; }

        public string purpose { get; set; }

        public string sales_url { get; set; }

        public string photo_url { get; set; }

        public string import_hscode { get; set; }

        public decimal gross_weight { get; set; }
    }
}
