/*
 * Maps one landed-cost result for an export order to the ffa_express_landedcost table through
 * SqlSugar. express_id together with table_type locates the order, and the row holds the
 * destination country, trade currency and order-level totals for brokerage, duties, taxes, VAT and
 * their sums, with id generated by the database on insert. ffa_express_dto carries one of these
 * next to a list of ffa_express_landedcost_goods for the per-commodity figures.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 出口订单落地价格计算
    /// </summary>
    [SugarTable("ffa_express_landedcost")]
    public class ffa_express_landedcost
    {
        /// <summary>
        /// Every amount is a nullable decimal and stays null until set, so a missing total reads as
        /// null rather than 0.
        /// </summary>
        public ffa_express_landedcost()
        {
        }

        /// ID
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
           
        /// 表类型;ffa_express or ffa_express_arc
        public string table_type { get; set; }                
                
        /// 快件订单ID
        public int? express_id { get; set; }                
                
        /// refno
        public string refno { get; set; }                
                
        /// 目的国
        public string import_country_code { get; set; }                
                
        /// 贸易币种
        public string currency_code { get; set; }                
                
        /// 总金额：代理费
        public decimal? total_brokerage_fees { get; set; }                
                
        /// 总金额：关税
        public decimal? total_duties { get; set; }                
                                
        /// 总金额：商品税费
        public decimal? total_commodity_level_taxes_and_fees { get; set; }
                                
        /// 总金额：清关附加费
        public decimal? total_shipment_level_taxes_and_fees { get; set; }                
                
        /// 总金额：增值税
        public decimal? total_vat { get; set; }                
                
        /// 总金额：关税+增值税
        public decimal? total_duty_and_tax { get; set; }                
                
        /// 总金额：关税+增值税+代理费
        public decimal? grand_total { get; set; }                
                        
        /// 创建人
        public string create_user { get; set; }                
                
        /// create_time
        public DateTime? create_time { get; set; }

    }

}
