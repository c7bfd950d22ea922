/*
 * Defines who pays freight as three static Payment items keyed by a one-letter code, S, R or T,
 * each with a Chinese name.
 */
namespace GalvaDex.Model.Express
{
    public class enum_payment_type : EnumBase<enum_payment_type, Payment>
    {
        /// <summary>
        /// 发件人账户支付运费
        /// </summary>
        public static Payment Shipper = new Payment("S", "发件人");
        /// <summary>
        /// 由收件人账户支付 
        /// </summary>
        public static Payment Recipient = new Payment("R", "收件人");
        /// <summary>
        /// 第三方
        /// </summary>
        public static Payment Third_Party = new Payment("T", "第三方");
    }
    public class Payment : EnumItem
    {
        public Payment(string key, string name) : base(key)
        {
            this.Name = name;
        }
        public string Name { get; set; }
        /// <summary>
        /// Returns the name, so Shipper converts to "发件人"; read Key to get the letter code.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
