/*
 * Data shapes linking UPS services, package types and shipper accounts. CusServerPackage carries
 * three flat lists: services, packages and account maps, where each CusUPSAccountMap row joins a
 * service id, a package id and an account id. The nested form is CusUPSService holding its
 * CusUPSPackage list, each package holding its UPSShipperAccount list. Each account in turn holds
 * separate transport and duty lists of UpsThirdPartyAccount, which add a ParentId to the inherited
 * third-party fields.
 */
using System.Collections.Generic;

namespace GalvaDex.Model.UPS.UPS_Authority
{
    public class UPSShipperAccount
    {
        public int id { get; set; }
        public string AccountNumber { get; set; }
        public string name { get; set; }
        public string AttentionName { get; set; }
        public string Phone { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string CountryCode { get; set; }
        public string StateProvinceCode { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string EMailAddress { get; set; }
        /// <summary>
        /// These four flags are explicitly initialized to false, so a new account is neither
        /// default, stopped, transport sender nor duties sender until set.
        /// </summary>
        public bool isDefault { get; set; } = false;
        public bool isStop { get; set; } = false;
        public bool isTranSender { get; set; } = false;
        public bool isDutiesSender { get; set; } = false;
        public string unitCode { get; set; }
        public int labelPrintType { get; set; }
        public string labelPrint { get; set; }
        public int invoiceCheckType { get; set; }
        public string invoiceCheck { get; set; }
        public bool isReference { get; set; }
        public string ReferenceType01 { get; set; }
        public string ReferenceType02 { get; set; }
        public bool isLTL { get; set; }
        public bool IsEDI { get; set; }
        public int AccountAuthorityId { get; set; }
        public bool IsPostalCode_Sender { get; set; }
        /// <summary>
        /// Transport and duty third-party accounts are kept in two separate lists; both are null
        /// until assigned, not empty.
        /// </summary>
        public List<UpsThirdPartyAccount> TransportThirdPartyAccount { get; set; }
        public List<UpsThirdPartyAccount> DutyThirdPartyAccount { get; set; }
        public int AuthId { get; set; }
    }
    public class UpsThirdPartyAccount : UpsThirdPartyAccountModel
    {
        public int ParentId { get; set; }
    }
    public class CusUPSService : UpsServiceTypeModel
    {
        public List<CusUPSPackage> UPSPackages { get; set; }
    }
    public class CusUPSPackage : UpsPackageTypeModel
    {
        /// <summary>
        /// Adds a service id to the inherited package fields, so an entry in a flat package list
        /// can be matched to a service.
        /// </summary>
        public int ServiceId { get; set; }
        public List<UPSShipperAccount> UPSShipperAccounts { get; set; }
    }
    /// <summary>
    /// Each row joins three ids: a service, a package and a shipper account.
    /// </summary>
    public class CusUPSAccountMap
    {
        public int ServiceID { get; set; }
        public int PackageId { get; set; }
        public int AccountNumberID { get; set; }
    }
    /// <summary>
    /// All three lists start null, so a consumer must check them before iterating.
    /// </summary>
    public class CusServerPackage
    {
        public List<CusUPSService> Services { get; set; }
        public List<CusUPSPackage> Packages { get; set; }
        public List<CusUPSAccountMap> UPSAccountMaps { get; set; }
    }
}
