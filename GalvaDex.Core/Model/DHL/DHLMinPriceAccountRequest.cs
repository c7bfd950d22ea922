using System;

namespace GalvaDex.Model.DHL
{
    /// <summary>
    /// Query used to find the lowest-priced DHL account for an order; Dsysdate chooses which price
    /// time period applies.
    /// </summary>
    public class DHLMinPriceAccountRequest
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        ///  公司账户
        /// </summary>
        public string CompanyAccount { get; set; }

        /// <summary>
        ///  实际重量
        /// </summary>
        public decimal Fweight { get; set; }

        /// <summary>
        ///  国家二字简码
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        ///  类型:1：文件 2：包裹
        /// </summary>
        public int Nitemtype { get; set; }

        /// <summary>
        ///  判断当前时间所在时段
        /// </summary>
        public DateTime Dsysdate { get; set; }

        /// <summary>
        ///  查询所有价格，仅做返回用
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        ///  是否重采重量 客户提供实重
        /// </summary>
        public bool IsReceivingWeight { get; set; }

        /// <summary>
        ///  是否预测重量
        /// </summary>
        public bool IsPredictionWeight { get; set; }

        /// <summary>
        ///  电子编码
        /// </summary>
        public string Electrtype { get; set; } = "";

        /// <summary>
        /// DHL账户
        /// </summary>
        public string AccountNumber { get; set; } = "";

        /// <summary>
        /// 渠道
        /// </summary>
        public string Classname { get; set; } = "";
    }
}
