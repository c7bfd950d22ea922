namespace GalvaDex.Model.Manage.Business.Restrict
{
    /// <summary>
    /// 限制通达产品限制条件
    /// </summary>
    public class RestrictProductCondition
    {
        /// <summary>
        /// 产品范围
        /// </summary>
        public Product Product { get; set; }
        /// <summary>
        /// 用户范围
        /// </summary>
        public Customer Customer { get; set; }
        /// <summary>
        /// 代理商范围
        /// </summary>
        public Caccount Caccount { get; set; }
        /// <summary>
        /// 目的国范围
        /// </summary>
        public Country Country { get; set; }
        /// <summary>
        /// 邮编范围
        /// </summary>
        public Zipcode Zipcode { get; set; }
        /// <summary>
        /// 保价范围
        /// </summary>
        public DeclaredValue DeclaredValue { get; set; }
        /// <summary>
        /// 内件范围
        /// </summary>
        public CargoType CargoType { get; set; }
        /// <summary>
        /// 付款方式范围
        /// </summary>
        public PaymentType PaymentType { get; set; }
        /// <summary>
        /// 发票付款范围
        /// </summary>
        public PaymentType DutyPaymentType { get; set; }
        /// <summary>
        /// 重量范围
        /// </summary>
        public Weight Weight { get; set; }
        /// <summary>
        /// 危险品
        /// </summary>
        public DgContent DgContent { get; set; }
        /// <summary>
        /// 运输方式
        /// </summary>
        public Channel Channel { get; set; }
        /// <summary>
        /// 运营商范围
        /// </summary>
        public SpAccount SpAccount { get; set; }
    }
}
