/*
 * Declares FedEx channel operations: fetching a result asynchronously from a request model,
 * deleting through a delete request, rate and address-validation calls, and lookups of countries,
 * services, packings, accounts and third-party accounts.
 */
using GalvaDex.Model.FedEx;
using GalvaDex.Model.FedEx.API;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace wcf.gardevia.com.Areas.GalvaDex.Controllers
{
    /// <summary>
    /// FedEx物流渠道
    /// </summary>
    public interface IFedExController
    {
        FedExDeleteResponseModel DelFedExResult(FedExDeleteRequestModel request);
        /// <summary>
        /// Each id narrows the lookup: accounts by user, service and packing; packings by user and
        /// service; services by user alone.
        /// </summary>
        IEnumerable<FedExAccountModel> GetAccountList(int UserId, int ServiceId, int PackingId);
        /// <summary>
        /// Returns object, so callers must cast the result themselves.
        /// </summary>
        object GetAddressValidationWebService(FedExRequestModel request);
        IEnumerable<FedExCountryModel> GetFedExCountry();
        IEnumerable<FedExCountryModel> GetFedExCountryNull();
        Task<FedExResponseModel> GetFedExResult(FedExRequestModel request);
        IEnumerable<FedExPackingModel> GetPackingList(int UserId, int ServiceId);
        object GetRateWebService(FedExRequestModel request);
        IEnumerable<FedExServiceModel> GetServiceList(int UserId);
        IEnumerable<FedExThirdpartAccountModel> GetThirdpartAccountList(int UserId, int AccountId, int AccountType);
    }

}
