/*
 * Holds the result data of a UPS shipment operation: status, identification and tracking numbers,
 * weight, several forms of charge amounts, label images, invoice and report text, and warnings and
 * errors. UPS_Warning and UPS_Error have the same Code and Info shape, so both lists can be read
 * the same way. UPS_Void_Request and UPS_Void_Response are a separate pair that carries an account
 * and identification number in and a status with error details out.
 */
using GalvaDex.Model.Express;

namespace GalvaDex.Model.UPS.API
{
    public class UpsResponse
    {
        /// <summary>
        /// 用于数据库插入使用
        /// </summary>
        public int rid { get; set; }

        /// <summary>
        /// 成功 -> 确认数据生成：1 -> 证实
        /// </summary>
        public int StatusCode { get; set; }
        public string Description { get; set; }
        public string IdentificationNumber { get; set; }

        /// <summary>
        /// 单号集合
        /// </summary>
        public string[] TrackingNumbers { get; set; }
        /// <summary>
        /// 物品重量
        /// </summary>
        public decimal Weight { get; set; }

        /// <summary>
        /// ShipmentID
        /// </summary>
        public string ShipmentID { get; set; }

        /// <summary>
        /// Paperless 类型物品
        /// </summary>
        public bool IsEDI { get; set; }

        /// <summary>
        /// 总价格
        /// </summary>
        public decimal TransportationCharges { get; set; }
        /// <summary>
        /// 总价格
        /// </summary>
        public decimal ServiceOptionsCharges { get; set; }
        /// <summary>
        /// 公布价
        /// </summary>
        public decimal TotalCharges { get; set; }
        /// <summary>
        /// 协议价
        /// </summary>
        public decimal NegotiatedRateCharges { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public decimal GrossCharge { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// 折扣比率
        /// </summary>
        public decimal DiscountPercentage { get; set; }
        public decimal NetCharge { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// Each UPS_Label carries a tracking number with its label image in the format named by
        /// ImageCode; the array stays null until assigned.
        /// </summary>
        public UPS_Label[] labels { get; set; }

        public string InvoiceInfo { get; set; }

        public string ReportInfo { get; set; }

        /// <summary>
        /// Warnings and errors are kept in separate arrays, and neither is initialized here, so
        /// either can be null.
        /// </summary>
        public UPS_Warning[] warnings { get; set; }

        public UPS_Error[] errors { get; set; }

        /// <summary>
        /// 是否偏远
        /// </summary>
        public bool is_remote_area { get; set; }
    }

    public class UPS_Warning
    {
        public string Code { get; set; }
        public string Info { get; set; }
    }

    public class UPS_Error
    {
        public string Code { get; set; }
        public string Info { get; set; }
    }

    public class UPS_Void_Request
    {
        public string AccountNumber { get; set; }

        public string IdentificationNumber { get; set; }
    }
    public class UPS_Void_Response
    {
        /// <summary>
        /// StatusCode is a string here, unlike the int StatusCode on UpsResponse, so checks must
        /// compare text.
        /// </summary>
        public string StatusCode { get; set; }
        public string ErrCode { get; set; }
        public string ErrInfo { get; set; }
    }
     
     
}
