using System;
using SqlSugar;

namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// VW_UPS_History(VW_UPS_History)数据实体
    /// </summary> 
    public class VW_UPS_History
    {
        /// <summary>
        /// id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// IdentificationNumber
        /// </summary>
        public string IdentificationNumber { get; set; }
        /// <summary>
        /// Userid
        /// </summary>
        public int Userid { get; set; }
        /// <summary>
        /// UserName
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// AccountNumber
        /// </summary>
        public string AccountNumber { get; set; }
        /// <summary>
        /// ServiceCode
        /// </summary>
        public string ServiceCode { get; set; }
        /// <summary>
        /// ServiceName
        /// </summary>
        public string ServiceName { get; set; }
        /// <summary>
        /// PackageCode
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// PackageName
        /// </summary>
        public string PackageName { get; set; }
        /// <summary>
        /// Creadate
        /// </summary>
        public DateTime Creadate { get; set; }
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
        /// TransportationType
        /// </summary>
        public int TransportationType { get; set; }
        /// <summary>
        /// TransportationTypeCn
        /// </summary>
        public string TransportationTypeCn { get; set; }
        /// <summary>
        /// DutiesType
        /// </summary>
        public int DutiesType { get; set; }
        /// <summary>
        /// DutiesTypeCn
        /// </summary>
        public string DutiesTypeCn { get; set; }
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
        public DateTime? Deldate { get; set; }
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
        /// batchInsertIden
        /// </summary>
        public string batchInsertIden { get; set; }
        /// <summary>
        /// LabelType
        /// </summary>
        public string LabelType { get; set; }
        /// <summary>
        /// isFreight
        /// </summary>
        public bool isFreight { get; set; }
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
        /// <summary>
        /// IsEDI
        /// </summary>
        public bool IsEDI { get; set; }
        /// <summary>
        /// is_remote_area
        /// </summary>
        public bool is_remote_area { get; set; }
        /// <summary>
        /// IsTest
        /// </summary>
        public bool IsTest { get; set; }
        /// <summary>
        /// IsVerification
        /// </summary>
        public bool IsVerification { get; set; }
        /// <summary>
        /// S_Name
        /// </summary>
        public string S_Name { get; set; }
        /// <summary>
        /// S_AttentionName
        /// </summary>
        public string S_AttentionName { get; set; }
        /// <summary>
        /// S_Phone
        /// </summary>
        public string S_Phone { get; set; }
        /// <summary>
        /// S_AddressLine1
        /// </summary>
        public string S_AddressLine1 { get; set; }
        /// <summary>
        /// S_AddressLine2
        /// </summary>
        public string S_AddressLine2 { get; set; }
        /// <summary>
        /// S_AddressLine3
        /// </summary>
        public string S_AddressLine3 { get; set; }
        /// <summary>
        /// S_CountryCode
        /// </summary>
        public string S_CountryCode { get; set; }
        /// <summary>
        /// S_StateProvinceCode
        /// </summary>
        public string S_StateProvinceCode { get; set; }
        /// <summary>
        /// S_City
        /// </summary>
        public string S_City { get; set; }
        /// <summary>
        /// S_PostalCode
        /// </summary>
        public string S_PostalCode { get; set; }
        /// <summary>
        /// S_AccountNumber
        /// </summary>
        public string S_AccountNumber { get; set; }
        /// <summary>
        /// S_EMailAddress
        /// </summary>
        public string S_EMailAddress { get; set; }
        /// <summary>
        /// S_Taxid
        /// </summary>
        public string S_Taxid { get; set; }
        /// <summary>
        /// S_IsRemote
        /// </summary>
        public int S_IsRemote { get; set; }
        /// <summary>
        /// S_IsResidential
        /// </summary>
        public bool S_IsResidential { get; set; }
        /// <summary>
        /// R_Name
        /// </summary>
        public string R_Name { get; set; }
        /// <summary>
        /// R_AttentionName
        /// </summary>
        public string R_AttentionName { get; set; }
        /// <summary>
        /// R_Phone
        /// </summary>
        public string R_Phone { get; set; }
        /// <summary>
        /// R_AddressLine1
        /// </summary>
        public string R_AddressLine1 { get; set; }
        /// <summary>
        /// R_AddressLine2
        /// </summary>
        public string R_AddressLine2 { get; set; }
        /// <summary>
        /// R_AddressLine3
        /// </summary>
        public string R_AddressLine3 { get; set; }
        /// <summary>
        /// R_CountryCode
        /// </summary>
        public string R_CountryCode { get; set; }
        /// <summary>
        /// R_StateProvinceCode
        /// </summary>
        public string R_StateProvinceCode { get; set; }
        /// <summary>
        /// R_City
        /// </summary>
        public string R_City { get; set; }
        /// <summary>
        /// R_PostalCode
        /// </summary>
        public string R_PostalCode { get; set; }
        /// <summary>
        /// R_AccountNumber
        /// </summary>
        public string R_AccountNumber { get; set; }
        /// <summary>
        /// R_EMailAddress
        /// </summary>
        public string R_EMailAddress { get; set; }
        /// <summary>
        /// R_Taxid
        /// </summary>
        public string R_Taxid { get; set; }
        /// <summary>
        /// R_IsRemote
        /// </summary>
        public int R_IsRemote { get; set; }
        /// <summary>
        /// R_IsResidential
        /// </summary>
        public bool R_IsResidential { get; set; }
        /// <summary>
        /// T_AccountNumber
        /// </summary>
        public string T_AccountNumber { get; set; }
        /// <summary>
        /// T_CountryCode
        /// </summary>
        public string T_CountryCode { get; set; }
        /// <summary>
        /// D_AccountNumber
        /// </summary>
        public string D_AccountNumber { get; set; }
        /// <summary>
        /// D_CountryCode
        /// </summary>
        public string D_CountryCode { get; set; }
        /// <summary>
        /// IsInvoice
        /// </summary>
        public bool IsInvoice { get; set; }
        /// <summary>
        /// CurrencyCode_R
        /// </summary>
        public string CurrencyCode_R { get; set; }
        /// <summary>
        /// DeclarationStatement
        /// </summary>
        public string DeclarationStatement { get; set; }
        /// <summary>
        /// TermsOfShipment
        /// </summary>
        public string TermsOfShipment { get; set; }
        /// <summary>
        /// ReasonForExport
        /// </summary>
        public string ReasonForExport { get; set; }
        /// <summary>
        /// DiscountCharges
        /// </summary>
        public decimal DiscountCharges { get; set; }
        /// <summary>
        /// Freight
        /// </summary>
        public decimal Freight { get; set; }
        /// <summary>
        /// Insurance
        /// </summary>
        public decimal Insurance { get; set; }
        /// <summary>
        /// OtherCharges
        /// </summary>
        public decimal OtherCharges { get; set; }
        /// <summary>
        /// Otherdescription
        /// </summary>
        public string Otherdescription { get; set; }
        /// <summary>
        /// DeclaredValue
        /// </summary>
        public decimal? DeclaredValue { get; set; }
        /// <summary>
        /// Inv_id
        /// </summary>
        public int Inv_id { get; set; }
        /// <summary>
        /// ShipmentStateCn
        /// </summary>
        public string ShipmentStateCn { get; set; }
        /// <summary>
        /// DimWeight
        /// </summary>
        public decimal DimWeight { get; set; }
        /// <summary>
        /// FreightClass
        /// </summary>
        public string FreightClass { get; set; }
        /// <summary>
        /// IsResidential
        /// </summary>
        public bool IsResidential { get; set; }
        /// <summary>
        /// Comments
        /// </summary>
        public string Comments { get; set; }
        /// <summary>
        /// SpecialException
        /// </summary>
        public bool SpecialException { get; set; }
        /// <summary>
        /// DeliveryConfirm
        /// </summary>
        public string DeliveryConfirm { get; set; }
        /// <summary>
        /// FilePath
        /// </summary>
        public string FilePath { get; set; }
        /// <summary>
        /// SoldToCompanyName
        /// </summary>
        public string SoldToCompanyName { get; set; }
    }
}
