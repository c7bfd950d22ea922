using System;
using SqlSugar;
namespace GalvaDex.Model.UPS.Database
{
    /// <summary>
    /// UpsReceipt面单信息（Ups_Receipt）数据实体
    /// </summary> 
    public class UpsReceipt
    {
        /// <summary>
        /// id
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// 物流单号
        /// </summary>
        public string IdentificationNumber { get; set; }
        /// <summary>
        /// Userid
        /// </summary>
        public int Userid { get; set; }

        /// <summary>
        /// icid
        /// </summary>
        public int icid { get; set; }

        /// <summary>
        /// AccountNumber
        /// </summary>
        public string AccountNumber { get; set; }
        /// <summary>
        /// ServiceCode
        /// </summary>
        public string ServiceCode { get; set; }
        /// <summary>
        /// PackageCode
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// TransportationType
        /// </summary>
        public int TransportationType { get; set; }
        /// <summary>
        /// DutiesType
        /// </summary>
        public int DutiesType { get; set; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// PackageNum
        /// </summary>
        public int PackageNum { get; set; }
        /// <summary>
        /// PackageWeight
        /// </summary>
        public decimal PackageWeight { get; set; }
        /// <summary>
        /// UOM
        /// </summary>
        public string UOM { get; set; }
        /// <summary>
        /// IsInvoice
        /// </summary>
        public bool IsInvoice { get; set; }
        /// <summary>
        /// Creadate
        /// </summary>
        public DateTime Creadate { get; set; }
        /// <summary>
        /// ReferenceType01
        /// </summary>
        public string ReferenceType01 { get; set; }
        /// <summary>
        /// ReferenceNumber01
        /// </summary>
        public string ReferenceNumber01 { get; set; }
        /// <summary>
        /// ReferenceType02
        /// </summary>
        public string ReferenceType02 { get; set; }
        /// <summary>
        /// ReferenceNumber02
        /// </summary>
        public string ReferenceNumber02 { get; set; }
        /// <summary>
        /// Deldate
        /// </summary>
        public DateTime Deldate { get; set; }
        /// <summary>
        /// ShipmentState
        /// </summary>
        public int ShipmentState { get; set; }
        /// <summary>
        /// LocalIP
        /// </summary>
        public string LocalIP { get; set; }
        /// <summary>
        /// LocalMAC
        /// </summary>
        public string LocalMAC { get; set; }
        /// <summary>
        /// ShipmentID
        /// </summary>
        public string ShipmentID { get; set; }
        /// <summary>
        /// TrackStade
        /// </summary>
        public string TrackStade { get; set; }
        /// <summary>
        /// BatchInsertIden
        /// </summary>
        public string BatchInsertIden { get; set; }
        /// <summary>
        /// LabelType
        /// </summary>
        public string LabelType { get; set; }
        /// <summary>
        /// IsFreight
        /// </summary>
        public bool IsFreight { get; set; }
        /// <summary>
        /// IsLTL
        /// </summary>
        public bool IsLTL { get; set; }
        /// <summary>
        /// LTLServiceCode
        /// </summary>
        public string LTLServiceCode { get; set; }
        /// <summary>
        /// TransportationCharges
        /// </summary>
        public decimal TransportationCharges { get; set; }
        /// <summary>
        /// ServiceOptionsCharges
        /// </summary>
        public decimal ServiceOptionsCharges { get; set; }
        /// <summary>
        /// TotalCharges
        /// </summary>
        public decimal TotalCharges { get; set; }
        /// <summary>
        /// NegotiatedRateCharges
        /// </summary>
        public decimal NegotiatedRateCharges { get; set; }
        /// <summary>
        /// GrossCharge
        /// </summary>
        public decimal GrossCharge { get; set; }
        /// <summary>
        /// DiscountAmount
        /// </summary>
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// DiscountPercentage
        /// </summary>
        public decimal DiscountPercentage { get; set; }
        /// <summary>
        /// NetCharge
        /// </summary>
        public decimal NetCharge { get; set; }
        /// <summary>
        /// CurrencyCode
        /// </summary>
        public string CurrencyCode { get; set; }

    }
}
