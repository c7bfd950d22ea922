using GalvaDex.Model.Express;
using System.Collections.Generic;

namespace GalvaDex.Model.UPS.API
{
    /// <summary>
    /// Full input for creating a shipment. The weight fields come in pairs: a single value and an
    /// array of values, for both PackageWeights and DimWeights. With PackageNum packages, the
    /// arrays are expected to hold one entry per package, for example 3 packages give 3 weights.
    /// The invoice lines can be given both in Invoice.IncoiceDetail and in InvoiceDetail, so
    /// callers should fill only one or keep the two the same.
    /// </summary>
    public class UpsRequest
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public int Userid { get; set; }
        /// <summary>
        /// 追踪单号
        /// </summary>
        public string TrackingNumber { get; set; }
        /// <summary>
        /// 账号
        /// </summary>
        public string AccountNumber { get; set; }
        /// <summary>
        /// UPS 账号类
        /// </summary>
        public UpsAccountModel UpsAcccount { get; set; }
        /// <summary>
        /// 服务 Code
        /// </summary>
        public string ServiceCode { get; set; }
        /// <summary>
        /// 服务名称: UPS api 没有接口返回上述代码, 项目上传的货代使用此进行判断, Label 使用此属性显示文件名称
        /// </summary>
        public string ServiceName { get; set; }
        /// <summary>
        /// 包装模式: PackageCode == "02":BOX;"04":PALLET;"21":EXPRESS BOX;"24":25KG_BOX;"25":10KG_BOX;"2a":SMALL_EXPRESS_BOX;"2b":MEDIUM_EXPRESS_BOX;"2c":LARGE_EXPRESS_BOX
        /// 需要计算体积重,200KG 以下BOX 都可以计算,木箱"04" 则不计算体积重,集团有此种类型的无法使用
        /// PackageCode should be one of : BOX, PALLET, 02, 04, 2a, 2b, 2c, 25, 2544
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// 运输类型 TransportationType == 0: USER;TransportationType == 1: EXPORTER
        /// </summary>
        public int TransportationType { get; set; }
        /// <summary>
        /// 第三方账号
        /// </summary>
        public string ThirdpartyAccountT { get; set; }
        /// <summary>
        /// 运输账号信息
        /// </summary>
        public UpsThirdPartyAccountModel UpsAccountT { get; set; }
        /// <summary>
        /// 关税类型: DutiesType == 0: USER;DutiesType == 1: EXPORTER
        /// </summary>
        public int DutiesType { get; set; }
        /// <summary>
        /// 第三方关税账号
        /// </summary>
        public string ThirdpartyAccountD { get; set; }
        /// <summary>
        /// UPS 关税账号信息
        /// </summary>
        public UpsThirdPartyAccountModel UpsAccountD { get; set; }
        /// <summary>
        /// 物品简要说明: 禁止使用 "-" 此值会自动过滤并且不能为数字
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 物品件数
        /// </summary>
        public int PackageNum { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal PackageWeight { get; set; }
        /// <summary>
        /// 重量集合
        /// </summary>
        public decimal[] PackageWeights { get; set; }
        /// <summary>
        /// 体积重量
        /// </summary>
        public decimal DimWeight { get; set; }
        /// <summary>
        /// 体积重量集合
        /// </summary>
        public decimal[] DimWeights { get; set; }
        /// <summary>
        /// 计费重量
        /// </summary>
        public decimal ConvertWeight { get; set; }
        /// <summary>
        /// 重量单位
        /// </summary>
        public string WeightUnit { get; set; }
        /// <summary>
        /// 物品参考自定义信息 允许2个,可以为空
        /// </summary>
        public UpsReference[] Reference { get; set; }
        /// <summary>
        /// IP 地址
        /// </summary>
        public string LocalIP { get; set; }
        /// <summary>
        /// MAC 地址
        /// </summary>
        public string LocalMAC { get; set; }
        /// <summary>
        /// 文件保存批次执行的ID 只有执行文件保存的时候才会有此值返回
        /// </summary>
        public string batchInsertIden { get; set; }
        /// <summary>
        /// Label 文件的类型,默认"GIF" 格式, 可以选择"EPL" | "ZPL" 格式
        /// </summary>
        public string LabelType { get; set; }
        /// <summary>
        ///  Label 文件的保存位置,允许为空
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// 物品收件人地址信息
        /// </summary>
        public UpsAddress ShipTo { get; set; }
        /// <summary>
        /// 物品寄件人地址信息
        /// </summary>
        public UpsAddress ShipFrom { get; set; }
        /// <summary>
        /// 发票信息
        /// </summary>
        public UpsIncoice Invoice { get; set; }
        /// <summary>
        /// 发票明细
        /// </summary>
        public List<UpsIncoiceDetail> InvoiceDetail { get; set; }
        /// <summary>
        /// 退货服务
        /// </summary>
        public UpsReturnService ReturnService { get; set; }
        /// <summary>
        /// 海运关税?
        /// </summary>
        public UpsFreight Freight { get; set; }
        /// <summary>
        /// 物品类型
        /// </summary>
        public string GoodsTypes { get; set; }
        /// <summary>
        /// 保价金额
        /// </summary>
        public decimal Declarevalue { get; set; }
        /// <summary>
        /// 是否测试
        /// </summary>
        public bool IsTest { get; set; }

        /// <summary>
        /// 是否验证价物流
        /// </summary>
        public bool IsVerification { get; set; }
        /// <summary>
        /// 是否为住宅区打印标签 (目前新加坡没有此地区)
        /// </summary>
        public bool IsResidential { get; set; }
        /// <summary>
        /// 是偏远地区
        /// </summary>
        public bool SpecialException { get; set; }
        /// <summary>
        /// 签名要求
        /// </summary>
        public string DeliveryConfirm { get; set; }
        /// <summary>
        /// Label 的集合
        /// </summary>
        public List<UpsReceiptPackageDto> packages { get; set; }

        /// <summary>
        /// 用来查找物品税费的基于价格的信息 用于upslandedcost
        /// </summary>
        public ffa_express_landedcost landedcost { get; set; }
        /// <summary>
        /// 用来查找物品税费的基于价格的信息 用于upslandedcost
        /// </summary>
        public List<ffa_express_landedcost_goods> landedcost_goods { get; set; }
    }

    /// <summary>
    /// One reference entry on a request. The Reference array on the request allows at most 2 of
    /// these and may be empty.
    /// </summary>
    public class UpsReference
    {
        /// <summary>
        /// 类型,可以为空
        /// </summary>
        public string ReferenceType { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string referenceNumber { get; set; }

    }

    /// <summary>
    /// Return service settings. Code and Package_Description count only when IsReturn is true.
    /// </summary>
    public class UpsReturnService
    { 
        /// <summary>
        /// 启用回邮服务
        /// </summary>
        public bool IsReturn { get; set; }
        /// <summary>
        /// Code 
        /// </summary>
        public string Code { get; set; }

     
        /// <summary>
        /// Return service 退货服务
        /// </summary>
        public string Package_Description { get; set; }
    }

    /// <summary>
    /// Freight options attached to a request.
    /// </summary>
    public class UpsFreight
    {
        /// <summary>
        /// Free-form freight class text.
        /// </summary>
        public string FreightClass { get; set; }

        /// <summary>
        /// Marks the shipment for the freight option.
        /// </summary>
        public bool IsUpsFreight { get; set; }

        /// <summary>
        /// Kept as a string, not a number, so any unit or formatting in it passes through as
        /// written.
        /// </summary>
        public string VolumeWeight { get; set; }

        /// <summary>
        /// Marks the shipment as less than truckload.
        /// </summary>
        public bool IsLTL { get; set; }
    }
          
    /// <summary>
    /// Delivery address in plain lines. Going by the notes on the first two lines, text written
    /// into them is also used to carry an encoded message, so changing their content can affect
    /// that message.
    /// </summary>
    public class ShipToAddress
    {
        /// <summary>
        ///  With in the second 2 lines are used for encode the message
        /// </summary>
        public string AddressLine1 { get; set; }
        /// <summary>
        ///  With in the second 2 lines are used for encode the message
        /// </summary>
        public string AddressLine2 { get; set; }

        /// <summary>
        /// Third address line, with no extra meaning attached.
        /// </summary>
        public string AddressLine3 { get; set; }
        /// <summary>
        /// City name.
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// Kept as a string so leading zeros and letters survive.
        /// </summary>
        public string PostalCode { get; set; }
        /// <summary>
        /// State or province code.
        /// </summary>
        public string StateProvinceCode { get; set; }
        /// <summary>
        /// Country code.
        /// </summary>
        public string CountryCode { get; set; }
    }
}
