using System.Linq;

namespace GalvaDex.Model.Express
{
    public class enum_terms_of_shipment : EnumBase<enum_terms_of_shipment, Terms>
    {
        /// <summary>
        /// Placeholder with an empty key and description, used when no trade term is chosen;
        /// ToString on it gives an empty string.
        /// </summary>
        public static Terms UNKNOWN = new Terms("", "");

        /// <summary>
        /// Cost and Freight 发件人支付货物到目的地
        /// </summary>
        public static Terms CFR = new Terms("CFR", "Cost and Freight");
        /// <summary>
        /// Cost Insurance and Freight 发件人支付货物到目的地与保险
        /// </summary>
        public static Terms CIF = new Terms("CIF", "Cost Insurance and Freight");
        /// <summary>
        /// Carriage and Insurance Paid 发件人支付货物到目的地与保险
        /// </summary>
        public static Terms CIP = new Terms("CIP", "Carriage and Insurance Paid");
        /// <summary>
        /// Carriage Paid To 发件人支付货物到目的地
        /// </summary>
        public static Terms CPT = new Terms("CPT", "Carriage Paid To");
        /// <summary>
        /// Delivered at Frontier 发件人支付货物到目的地
        /// </summary>
        public static Terms DAF = new Terms("DAF", "Delivered at Frontier");
        /// <summary>
        /// Delivered at Place 发件人支付货物到目的地
        /// </summary>
        public static Terms DAP = new Terms("DAP", "Delivered at Place");
        /// <summary>
        /// Delivery Duty Paid 发件人支付货物到目的地
        /// </summary>
        public static Terms DDP = new Terms("DDP", "Delivery Duty Paid");
        /// <summary>
        /// Delivery Duty Unpaid 发件人支付货物到目的地
        /// </summary>
        public static Terms DDU = new Terms("DDU", "Delivery Duty Unpaid");
        /// <summary>
        /// Delivered Ex Quay 发件人支付货物到目的地
        /// </summary>
        public static Terms DEQ = new Terms("DEQ", "Delivered Ex Quay");
        /// <summary>
        /// Delivered Ex Ship 发件人支付货物到目的地
        /// </summary>
        public static Terms DES = new Terms("DES", "Delivered Ex Ship");
        /// <summary>
        /// Ex Works 收件人支付货物到目的地
        /// </summary>
        public static Terms EXW = new Terms("EXW", "Ex Works");
        /// <summary>
        /// Free Alongside Ship 发件人支付货物到目的地
        /// </summary>
        public static Terms FAS = new Terms("FAS", "Free Alongside Ship");
        /// <summary>
        /// Free Carrier 发件人支付货物到目的地
        /// </summary>
        public static Terms FCA = new Terms("FCA", "Free Carrier");
        /// <summary>
        /// Free On Board 发件人支付货物到目的地
        /// </summary>
        public static Terms FOB = new Terms("FOB", "Free On Board");
    }

    /// <summary>
    /// A trade term, keyed by its three-letter code with the English name kept as Description.
    /// </summary>
    public class Terms : EnumItem
    {
        public Terms(string key, string description) : base(key)
        {
            this.Description = description;
        }
        public string Description { get; set; } 

        /// <summary>
        /// With both parts present the result is "CIF - Cost Insurance and Freight". If only one
        /// part is present, that part alone is returned.
        /// </summary>
        public override string ToString()
        {
            // When the key is blank the description is returned, which may itself be blank or
            // null.
            if (string.IsNullOrWhiteSpace(this.Key)
            || string.IsNullOrWhiteSpace(this.Description))
            {
                if (string.IsNullOrWhiteSpace(this.Key))
                {
                    return Description;
                }
                else
                    return this.Key;
            }
            return string.Join(" - ", new[] { this.Key, this.Description });
        }
    }
}
