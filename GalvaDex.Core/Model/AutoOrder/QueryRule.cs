using System.Collections.Generic;

namespace GalvaDex.Model.AutoOrder
{
    /// <summary>
    /// 查询规则
    /// </summary>
    public class QueryRule
    {
        /// <summary>
        /// 客户收件人地址错误状态
        /// </summary>
        public ClientRecErrorStateRule ClientRecErrorState { get; set; }

        /// <summary>
        /// 状态规则
        /// </summary>
        public StateRule State { get; set; }

        /// <summary>
        /// 产品规则
        /// </summary>
        public ProductRule Product { get; set; }

        /// <summary>
        /// 客户规则
        /// </summary>
        public CustomerRule Customer { get; set; }

        /// <summary>
        /// 包裹类型规则
        /// </summary>
        public CargoTypeRule CargoType { get; set; }

        /// <summary>
        /// 邮编规则
        /// </summary>
        public ZipcodeRule Zipcode { get; set; }

        /// <summary>
        /// 重量规则
        /// </summary>
        public WeightRule Weight { get; set; }

        /// <summary>
        /// 付款类型规则
        /// </summary>
        public PaymentTypeRule PaymentType { get; set; }

        /// <summary>
        /// 关税付款类型规则
        /// </summary>
        public DutyPaymentTypeRule DutyPaymentType { get; set; }

        /// <summary>
        /// 危险品规则
        /// </summary>
        public DgContentRule DgContent { get; set; }

        /// <summary>
        /// 渠道规则
        /// </summary>
        public ChannelRule Channel { get; set; }

        /// <summary>
        /// 物流商账号规则
        /// </summary>
        public SpAccountRule SpAccount { get; set; }

        /// <summary>
        /// 目的国规则
        /// </summary>
        public DestinationCountryRule DestinationCountry { get; set; }

        /// <summary>
        /// 申报价值规则
        /// </summary>
        public DeclaredValueRule DeclaredValue { get; set; }

        /// <summary>
        /// 发件仓库规则
        /// </summary>
        public WarehouseRule Warehouse { get; set; }

        /// <summary>
        /// 站点规则
        /// </summary>
        public StationRule Station { get; set; }
    }

    /// <summary>
    /// 客户收件人地址错误状态规则
    /// </summary>
    public class ClientRecErrorStateRule : IRule
    {
        /// <summary>
        /// The rules below follow IRule: Include chooses whether the values are matched in or
        /// excluded.
        /// </summary>
        public bool Include { get; set; }

        /// <summary>
        /// Uses string states, while StateRule uses int states.
        /// </summary>
        public List<string> State { get; set; }
    }

    /// <summary>
    /// 状态规则
    /// </summary>
    public class StateRule : IRule
    {
        public bool Include { get; set; }

        /// <summary>
        /// Numeric status codes.
        /// </summary>
        public List<int> State { get; set; }
    }

    /// <summary>
    /// 产品规则
    /// </summary>
    public class ProductRule : IRule
    {
        public bool Include { get; set; }

        public List<string> ProductCodes { get; set; }
    }

    /// <summary>
    /// 客户规则
    /// </summary>
    public class CustomerRule : IRule
    {
        public bool Include { get; set; }

        public List<string> Caccount { get; set; }
    }

    /// <summary>
    /// 包裹类型规则
    /// </summary>
    public class CargoTypeRule : IRule
    {
        public bool Include { get; set; }

        /// <summary>
        /// Numeric cargo type codes.
        /// </summary>
        public List<int> CargoTypes { get; set; }
    }

    /// <summary>
    /// 邮编规则
    /// </summary>
    public class ZipcodeRule : IRule
    {
        public bool Include { get; set; }

        /// <summary>
        /// Range entries are strings; their format is set by the code that reads them.
        /// </summary>
        public List<string> Ranges { get; set; }
    }

    /// <summary>
    /// 重量规则
    /// </summary>
    public class WeightRule : IRule
    {
        public bool Include { get; set; }

        /// <summary>
        /// These bounds cannot be nullable, so an unset bound reads as 0.
        /// </summary>
        public decimal Min { get; set; }

        public decimal Max { get; set; }
    }

    /// <summary>
    /// 付款类型规则
    /// </summary>
    public class PaymentTypeRule : IRule
    {
        public bool Include { get; set; }

        public List<int> Types { get; set; }
    }

    /// <summary>
    /// 关税付款类型规则
    /// </summary>
    public class DutyPaymentTypeRule : IRule
    {
        public bool Include { get; set; }

        /// <summary>
        /// Separate from PaymentTypeRule: this covers who pays duty, not who pays freight.
        /// </summary>
        public List<int> Types { get; set; }
    }

    /// <summary>
    /// 危险品规则
    /// </summary>
    public class DgContentRule : IRule
    {
        public bool Include { get; set; }

        /// <summary>
        /// A flag for any dangerous goods, separate from the list of specific contents.
        /// </summary>
        public bool HasDgContent { get; set; }

        public List<string> DgContents { get; set; }
    }

    /// <summary>
    /// 渠道规则
    /// </summary>
    public class ChannelRule : IRule
    {
        public bool Include { get; set; }

        public List<string> ChannelCodes { get; set; }
    }

    /// <summary>
    /// 物流商账号规则
    /// </summary>
    public class SpAccountRule : IRule
    {
        public bool Include { get; set; }

        public List<string> Accounts { get; set; }
    }

    /// <summary>
    /// 目的国规则
    /// </summary>
    public class DestinationCountryRule : IRule
    {
        public bool Include { get; set; }

        /// <summary>
        /// Country codes in the same form as CountryCode on the shipment.
        /// </summary>
        public List<string> CountryCodes { get; set; }
    }
    /// <summary>
    /// 申报价值规则
    /// </summary>
    public class DeclaredValueRule : IRule
    {
        public bool Include { get; set; }
        /// <summary>
        /// 最小申报价值
        /// </summary>
        public decimal? Min { get; set; }
        /// <summary>
        ///  最大申报价值
        /// </summary>
        public decimal? Max { get; set; }
    }
    /// <summary>
    /// 包裹发件仓库规则
    /// </summary>
    public class WarehouseRule : IRule
    {
        public bool Include { get; set; }

        /// <summary>
        /// 从接收仓库
        /// </summary>
        public List<string> ReceiveWarehouse { get; set; }
    }

    /// <summary>
    /// 包裹站点规则
    /// </summary>
    public class StationRule : IRule
    {
        public bool Include { get; set; }

        /// <summary>
        /// 派件站点
        /// </summary>
        public List<string> Station { get; set; }

    }

}
