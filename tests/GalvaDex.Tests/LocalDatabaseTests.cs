/*
 * Reads the local carrier lookup tables through the SQLite business and data classes and checks
 * their row counts, column mapping and filters. It then takes one address book entry through add,
 * edit, stop and delete. Only the address book test writes, and it removes its own row, so a
 * passing run leaves the files as they were.
 */
using System.Data;
using System.Linq;
using GalvaDex.Model.UPS;
using GalvaDex.SQLite.BLL;
using GalvaDex.SQLite.DAL;
using Xunit;

namespace GalvaDex.Tests
{
    /// <summary>
    /// The local lookups of GalvaDex.SQLite against the database files the build makes from GalvaDex.SQLite/db/*.sql.
    /// </summary>
    public class LocalDatabaseTests
    {
        [Fact]
        public void DhlCountryList_GivesCodeAndName()
        {
            DataTable countries = new DHL_ESDBLL().GetAllCountryName();

            // The country table has generic columns, with the code in Col001 and the name in
            // Col002; Single fails if the code appears twice.
            var china = countries.AsEnumerable().Single(r => r["Col001"].ToString() == "CN");
            Assert.Equal("CHINA", china["Col002"]);
            // This pins the row order too: the first row must be AU.
            Assert.Equal("AU", countries.Rows[0]["Col001"]);
        }

        [Fact]
        public void DhlCityAndPost_ListsTheCountrysCities()
        {
            DataTable cities = new DHL_ESDBLL().GetCityAndPost("US", "");

            // Each city row is reduced to city/postcode from the lower-case col005 and col007
            // columns. An unknown country gives an empty table, not null.
            var rows = cities.AsEnumerable().Select(r => r["col005"] + "/" + r["col007"]).ToList();
            Assert.Equal(3, rows.Count);
            Assert.Contains("NEW YORK/10001", rows);
            Assert.Empty(new DHL_ESDBLL().GetCityAndPost("ZZ", "").Rows);
        }

        [Fact]
        public void FedExAddress_MapsTheColumnsToCities()
        {
            // Unlike the table lookups above, this one returns typed city objects whose properties
            // come from the table columns, including the start and end of the postal code range.
            var cities = new FedEx_ESDBLL().GetFedExAddress("CN").ToList();

            var shanghai = cities.Single(c => c.City == "SHANGHAI");
            Assert.Equal("CHINA", shanghai.CountryName);
            Assert.Equal("SH", shanghai.StateProvinceCode);
            Assert.Equal("PVG", shanghai.AirportCode);
            Assert.Equal("200000", shanghai.PostalCode_S);
            Assert.Equal("202183", shanghai.PostalCode_E);
        }

        [Fact]
        public void UpsLookups_ReadCurrencyPackageTermsAndUnits()
        {
            Assert.Contains("USD", new UPS_CurrencyBLL().GetCurrencyCode());
            Assert.Equal(6, new UPS_CurrencyBLL().getCurrencyQuery().Rows.Count);

            // Stopped package types (isStop=1) are left out.
            var packages = new UPS_packageTypeBLL().getpackageTypeQuery().AsEnumerable().Select(r => r["name"].ToString()).ToList();
            Assert.Contains("UPS Express Box", packages);
            Assert.DoesNotContain("Pallet", packages);

            // The list starts with the blank 'unknown' choice; the typed list maps to TermsCode/TermsName.
            var terms = new UPS_TermsOfShipmentBLL().GetTermsOfShipmentQuery();
            Assert.Equal(7, terms.Rows.Count);
            var ddp = new UPS_TermsOfShipmentDAL().GetTermsOfShipments().Single(t => t.TermsCode == "DDP");
            Assert.Equal("Delivered Duty Paid", ddp.TermsName);

            var units = new UPS_UnitofMeasurementBLL().GetUnitQuery().AsEnumerable().Select(r => r["ucode"].ToString()).ToList();
            Assert.Contains("PCS", units);
        }

        [Fact]
        public void UpsAddressBook_AddEditStopDelete()
        {
            var bll = new Ups_FromToAdressBLL();
            var entry = new UpsAddressBookModel
            {
                Code = "T-ADDR", Name = "Test Consignee", AttentionName = "Ann", AddressLine1 = "5 Main St", AddressLine2 = "",
                AddressLine3 = "", Phone = "5550100", CountryCode = "US", StateProvinceCode = "NY", City = "NEW YORK",
                PostalCode = "10001", Taxid = "TX1"
            };
            Assert.Equal(1, bll.AddToAddressBook(entry));
            // Single needs exactly one T-ADDR entry, so a row left over from an earlier failed run
            // stops this test. The finally block deletes by the Id read back here.
            var saved = bll.GetToAdress().Single(a => a.Code == "T-ADDR");
            try
            {
                Assert.Equal("TX1", saved.Taxid);
                // AccountNumber is never set on the entry, yet it comes back as an empty string.
                Assert.Equal("", saved.AccountNumber);

                saved.City = "BROOKLYN";
                saved.IsStop = true;
                Assert.Equal(1, bll.EditToAddressBook(saved));
                // A stopped entry leaves the working list but stays in the full one.
                Assert.DoesNotContain(bll.GetToAdress(), a => a.Code == "T-ADDR");
                Assert.Equal("BROOKLYN", bll.GetAllToAdress().Single(a => a.Code == "T-ADDR").City);
            }
            finally
            {
                // Delete returns 1 for the one removed row. The check after it uses the full list,
                // because the working list already hides stopped entries.
                Assert.Equal(1, bll.DelToAddressBook(saved.Id));
            }
            Assert.DoesNotContain(bll.GetAllToAdress(), a => a.Code == "T-ADDR");
        }
    }
}
