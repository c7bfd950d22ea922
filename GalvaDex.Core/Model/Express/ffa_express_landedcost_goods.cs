/*
 * Maps the per-commodity duty and tax figures of a landed-cost result to the
 * ffa_express_landedcost_goods table through SqlSugar, with a database-generated id.
 */
using System;
using SqlSugar;

namespace GalvaDex.Model.Express
{
    /// <summary>
    /// 出口订单落地价格计算:商品明细
    /// </summary>
    [SugarTable("ffa_express_landedcost_goods")]
    public class ffa_express_landedcost_goods
    {
        public ffa_express_landedcost_goods()
        {
        }
                
        /// ID
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
        
        /// <summary>
        /// Links the line to its ffa_express_landedcost header; since the header id is an identity,
        /// the header has to be inserted before this can be filled, and an unset value reads as 0.
        /// </summary>
        public int landedcost_id { get; set; }        
                
        /// 海关编码
        public string import_hscode { get; set; }                
                
        /// 商品ID
        public string commodity_id { get; set; }                
                
        /// 币种
        public string commodity_currency_code { get; set; }                
                
        /// 个别税费：关税
        public decimal? commodity_duty { get; set; }                                

        /// <summary>
        /// Nullable like the other amounts, so an absent figure stays null.
        /// </summary>
        public decimal? total_commodity_taxes_and_fees { get; set; }
        
        /// 个别税费：关税+后续增值税调税
        public decimal? total_commodity_duty_and_tax { get; set; }                
                
        /// 个别税费：后续增值税调税
        public decimal? commodity_vat { get; set; }                                

        /// 创建人
        public string create_user { get; set; }                
                
        /// create_time
        public DateTime? create_time { get; set; }                
                
    }
}
