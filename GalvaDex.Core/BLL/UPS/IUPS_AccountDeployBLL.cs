/*
 * Declares the links between a UPS account id and its service and package type ids: add, delete,
 * edit, existence checks, and queries for linked and other types.
 */
using GalvaDex.Model.UPS;
using System.Collections.Generic;
 
namespace GalvaDex.BLL.UPS
{
    public interface IUPS_AccountDeployBLL
    {
        int AddPackage(int AccountNumberID,int ServiceID,int PackageID);
		int AddService(int AccountNumberID,int ServiceID);
		int DelPackage(int AccountNumberID, int ServiceID, int PackageID);
		int DelService(int AccountNumberID, int ServiceID);
		/// <summary>
		/// Receives both PackageID and PackageIDO alongside the account and service ids;
		/// EditService follows the same pattern with ServiceIDO.
		/// </summary>
		int EditPackage(int AccountNumberID, int ServiceID, int PackageID, int PackageIDO);
		int EditService(int AccountNumberID, int ServiceID, int ServiceIDO);
		/// <summary>
		/// ExistsPackage takes only account and service ids, not a package id.
		/// </summary>
		bool ExistsPackage(int AccountNumberID, int ServiceID);
		bool ExistsService(int AccountNumberID, int ServiceID);
		/// <summary>
		/// The Other queries return the same model types as GetPackageQuery and GetServiceQuery and
		/// take the same keys.
		/// </summary>
		List<UpsPackageTypeModel> GetOtherPackageQuery(int AccountNumberID,int ServiceID);
		List<UpsServiceTypeModel> GetOtherServiceQuery(int AccountNumberID);
		List<UpsPackageTypeModel> GetPackageQuery(int AccountNumberID, int ServiceID);
		List<UpsServiceTypeModel> GetServiceQuery(int AccountNumberID);
		/// <summary>
		/// Keyed by UserId rather than AccountNumberID, unlike the other queries here.
		/// </summary>
		List<UpsServiceTypeModel> GetServiceQueryU(int UserId);
	}
}
