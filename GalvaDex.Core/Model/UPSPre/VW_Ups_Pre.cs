/*
 * Flat row that joins one Ups_Pre entry with three full address blocks, two short account blocks
 * and invoice fields, and uses name prefixes to tell the blocks apart. Every member is an
 * auto-property with no logic. Strings start null, numbers at zero, flags at false, and DateTime
 * fields at DateTime.MinValue until set. The integers TransportationType and DutiesType each sit
 * beside a string property of the same name ending in Cn.
 */
using System;
using System.Web;

namespace GalvaDex.Model.UPSPre
{
    public class VW_Ups_Pre
    {
          /// <summary>
          /// Fields from here through ReturnDescription describe the shipment itself: code, user,
          /// account, service and package codes with names, package count and weight, reference
          /// pairs and state flags.
          /// </summary>
          public   int Ups_Pre_id
        {get;set;}
        public   string Ups_Pre_code
        { get; set; }
        public   int Userid
        { get; set; }
        public string UserName
        { get; set; }
        public string RealName
        { get; set; }
        public   string AccountNumber
        { get; set; }
        public   string ServiceCode
        { get; set; }
        public   string ServiceName
        { get; set; }
        public   string PackageCode
        { get; set; }
        public   string PackageName
        { get; set; }
        public int TransportationType
        { get; set; }
        public string TransportationTypeCn
        { get; set; }
        public int DutiesType
        { get; set; }
        public string DutiesTypeCn
        { get; set; }
        public   string Description
        { get; set; }
        public   int PackageNum
        { get; set; }
        public   decimal PackageWeight
        { get; set; }
        public   string UOM
        { get; set; }
        public   bool IsInvoice
        { get; set; }
        public   bool IsSoldTo
        { get; set; }
        /// <summary>
        /// Creadate and Deldate are non-nullable DateTime, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public   DateTime Creadate
        { get; set; }
        /// <summary>
        /// References come in two numbered pairs, 01 and 02, and each type sits just before its
        /// number.
        /// </summary>
        public   string ReferenceType01
        { get; set; }
        public   string ReferenceNumber01
        { get; set; }
        public   string ReferenceType02
        { get; set; }
        public   string ReferenceNumber02
        { get; set; }
        public   DateTime Deldate
        { get; set; }
        public   int ShipmentState
        { get; set; }
        public   string LocalIP
        { get; set; }
        public   string LocalMAC
        { get; set; }
        public   string batchInsertIden
        { get; set; }

        /// <summary>
        /// LabelType, the freight and LTL flags and LTLServiceCode are independent; nothing here
        /// ties LTLServiceCode to IsLTL being true.
        /// </summary>
        public   string LabelType
        { get; set; }
        public   bool IsFreight
        { get; set; }
        public   bool IsLTL
        { get; set; }
        public   string LTLServiceCode
        { get; set; }

        /// <summary>
        /// IsReturn and ReturnDescription are likewise unlinked, so a description is kept even when
        /// IsReturn is false.
        /// </summary>
        public bool IsReturn { get; set; }
        public string ReturnDescription { get; set; }

        /// <summary>
        /// Properties prefixed S_ form one complete address block with its own id, contact, address
        /// lines, location, email, tax id and residential flag.
        /// </summary>
        public   int S_Ups_Pre_Address_id
        { get; set; }
        public   string S_Name
        { get; set; }
        public   string S_AttentionName
        { get; set; }
        public   string S_Phone
        { get; set; }
        public   string S_AddressLine1
        { get; set; }
        public   string S_AddressLine2
        { get; set; }
        public   string S_AddressLine3
        { get; set; }
        public   string S_CountryCode
        { get; set; }
        public   string S_StateProvinceCode
        { get; set; }
        public   string S_City
        { get; set; }
        public   string S_PostalCode
        { get; set; }
        public   string S_EMailAddress
        { get; set; }
        public   string S_Taxid
        { get; set; }
        public   bool S_IsResidential
        { get; set; }

        /// <summary>
        /// The R_ block repeats the S_ layout field for field, residential flag included, for a
        /// second address.
        /// </summary>
        public   int R_Ups_Pre_Address_id
        { get; set; }
        public   string R_Name
        { get; set; }
        public   string R_AttentionName
        { get; set; }
        public   string R_Phone
        { get; set; }
        public   string R_AddressLine1
        { get; set; }
        public   string R_AddressLine2
        { get; set; }
        public   string R_AddressLine3
        { get; set; }
        public   string R_CountryCode
        { get; set; }
        public   string R_StateProvinceCode
        { get; set; }
        public   string R_City
        { get; set; }
        public   string R_PostalCode
        { get; set; }
        public   string R_EMailAddress
        { get; set; }
        public   string R_Taxid
        { get; set; }
        public   bool R_IsResidential
        { get; set; }


        /// <summary>
        /// The T_ and D_ groups each hold only an account number, a country code and a postal code,
        /// with no name or street lines.
        /// </summary>
        public   string T_AccountNumber
        { get; set; }
        public   string T_CountryCode
        { get; set; }
        public   string T_PostalCode
        { get; set; }


        public   string D_AccountNumber
        { get; set; }
        public   string D_CountryCode
        { get; set; }
        public   string D_PostalCode
        { get; set; }

        /// <summary>
        /// The four charge amounts in this invoice group are decimals that start at zero, with
        /// currency, terms, reason and other text alongside.
        /// </summary>
        public   int Ups_Pre_Invoice_id
        { get; set; }
        public   string CurrencyCode
        { get; set; }
        public   string DeclarationStatement
        { get; set; }
        public   string TermsOfShipment
        { get; set; }
        public   string ReasonForExport
        { get; set; }
        public   decimal DiscountCharges
        { get; set; }
        public   decimal Freight
        { get; set; }
        public   decimal Insurance
        { get; set; }
        public   decimal OtherCharges
        { get; set; }
        public   string Otherdescription
        { get; set; }

        /// <summary>
        /// The St_ block matches S_ and R_ except that it has no residential flag.
        /// </summary>
        public   int St_Ups_Pre_Address_id
        { get; set; }
        public   string St_Name
        { get; set; }
        public   string St_AttentionName
        { get; set; }
        public   string St_Phone
        { get; set; }
        public   string St_AddressLine1
        { get; set; }
        public   string St_AddressLine2
        { get; set; }
        public   string St_AddressLine3
        { get; set; }
        public   string St_CountryCode
        { get; set; }
        public   string St_StateProvinceCode
        { get; set; }
        public   string St_City
        { get; set; }
        public   string St_PostalCode
        { get; set; }
        public   string St_EMailAddress
        { get; set; }
        public   string St_Taxid
        { get; set; }
    }
}
