using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;

using Dapper;
using GalvaDex.Model.FedEx;

namespace xml.FedEx
{
    /// <summary>
    /// The FedEx address book of this computer (FedEx\FedExAddressBook.db beside the program, made on first use):
    /// senders (State 发件人) and recipients (State 收件人), kept by FrmAddressBook and picked from by FrmShowAddress.
    /// </summary>
    public static class FedExAddressBook
    {
        private const string Columns = "Code, PersonName, CompanyName, PhoneNumber, StreetLine1, StreetLine2, City, StateOrProvinceCode, PostalCode, CountryCode, State";

        public static string FileName => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FedEx", "FedExAddressBook.db");

        private static SQLiteConnection Open()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            var connection = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = FileName }.ToString());
            connection.Open();
            connection.Execute("CREATE TABLE IF NOT EXISTS AddressBook (Id INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, PersonName TEXT, CompanyName TEXT, PhoneNumber TEXT, "
                + "StreetLine1 TEXT, StreetLine2 TEXT, City TEXT, StateOrProvinceCode TEXT, PostalCode TEXT, CountryCode TEXT, State TEXT)");
            return connection;
        }

        /// <summary>The entries of one kind (发件人/收件人), or all when state is empty; newest first.</summary>
        public static List<FedExAddressBookModel> GetList(string state)
        {
            using (var db = Open())
            {
                return db.Query<FedExAddressBookModel>("SELECT CAST(Id AS TEXT) AS Id, " + Columns + " FROM AddressBook"
                    + (string.IsNullOrWhiteSpace(state) ? "" : " WHERE State = @state") + " ORDER BY Id DESC", new { state }).ToList();
            }
        }

        /// <summary>Adds the entry (Id "0") or updates the entry of its Id; answers the entry's Id.</summary>
        public static string Save(FedExAddressBookModel model)
        {
            using (var db = Open())
            {
                if (string.IsNullOrWhiteSpace(model.Id) || model.Id == "0")
                {
                    model.Id = db.ExecuteScalar<long>("INSERT INTO AddressBook (" + Columns + ") VALUES (@Code, @PersonName, @CompanyName, @PhoneNumber, @StreetLine1, "
                        + "@StreetLine2, @City, @StateOrProvinceCode, @PostalCode, @CountryCode, @State); SELECT last_insert_rowid();", model).ToString();
                }
                else
                {
                    db.Execute("UPDATE AddressBook SET Code = @Code, PersonName = @PersonName, CompanyName = @CompanyName, PhoneNumber = @PhoneNumber, StreetLine1 = @StreetLine1, "
                        + "StreetLine2 = @StreetLine2, City = @City, StateOrProvinceCode = @StateOrProvinceCode, PostalCode = @PostalCode, CountryCode = @CountryCode, "
                        + "State = @State WHERE Id = @Id", model);
                }
                return model.Id;
            }
        }

        public static int Delete(string id)
        {
            using (var db = Open())
            {
                return db.Execute("DELETE FROM AddressBook WHERE Id = @id", new { id });
            }
        }
    }
}
