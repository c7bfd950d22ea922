// Stand-in for the company server (not in the tree): the residential-address check (IUPSController.IsResidential) and
// the scanned-reference allocation (IDHLController.GetAccontFenDanClass) the FedEx form calls.
using System;
using System.Linq;
using Dapper;
using GalvaDex.Model.DHL;
using GalvaDex.Model.UPS;
using GalvaDex.Model.UPS.API;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace Server.Services.FedEx
{
    [Serves(typeof(IUPSController))]
    public class UPSController_FedEx
    {
        /// <summary>The carrier's address classification: an address without city/country/postcode is refused; one that
        /// names an apartment, house or residence (or has no company) counts as residential.</summary>
        public ResidentialResponse IsResidential(ShipToAddress address)
        {
            if (address == null || string.IsNullOrWhiteSpace(address.CountryCode) || string.IsNullOrWhiteSpace(address.City))
                return new ResidentialResponse { IsResidential = false, ErrorMessage = "收件人国家或城市为空" };
            if (string.IsNullOrWhiteSpace(address.PostalCode) && (address.CountryCode == "US" || address.CountryCode == "CA"))
                return new ResidentialResponse { IsResidential = false, ErrorMessage = "收件人邮编为空" };
            return new ResidentialResponse
            {
                IsResidential = LooksResidential("x", address.AddressLine1 + " " + address.AddressLine2 + " " + address.AddressLine3),
                ErrorMessage = ""
            };
        }

        internal static bool LooksResidential(string company, string street)
        {
            var s = " " + (street ?? "").ToUpperInvariant().Replace(",", " ").Replace(".", " ") + " ";
            return string.IsNullOrWhiteSpace(company)
                || new[] { " APT ", " APARTMENT ", " HOUSE ", " RESIDENCE ", " HOME ", " FLAT ", " VILLA ", " CONDO " }.Any(w => s.Contains(w));
        }
    }

    [Serves(typeof(IDHLController))]
    public class DHLController_FenDan
    {
        /// <summary>The allocation of a scanned reference for a carrier (source), or an empty answer when none waits for the user.</summary>
        public FenDanInfo GetAccontFenDanClass(string userId, string referenceID, string source)
        {
            using (var db = Db.Open())
            {
                return db.Query<FenDanInfo>("SELECT * FROM FenDanInfo WHERE ReferenceID = @referenceID AND source = @source AND userId = @userId ORDER BY id DESC LIMIT 1",
                           new { referenceID, source, userId }).FirstOrDefault()
                       ?? new FenDanInfo { userId = userId, ReferenceID = referenceID, AccountNumber = "" };
            }
        }
    }
}

namespace Server.Services.FedEx
{
    [Serves(typeof(GalvaDex.BLL.ISys_Address_BookBLL))]
    public class Sys_Address_BookBLL
    {
        /// <summary>The entries matching the client's where text (used as given), newest first.</summary>
        public System.Collections.Generic.IEnumerable<GalvaDex.Model.Sys_Address_Book> GetSys_Address_BookList(string strWhere = "")
        {
            using (var db = Db.Open())
            {
                return db.Query<GalvaDex.Model.Sys_Address_Book>("SELECT * FROM Sys_Address_Book" + (string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere)
                    + " ORDER BY Sys_Address_Book_Id DESC").ToList();
            }
        }
    }
}
