// Stand-in for the company server (not in the tree): the FedEx account screens' members of IFedExCountryBLL,
// IFedExAccountBLL and IFedEx_AccountGroupBLL, the batch screen's IFedExController.GetFedExCountry, and the UPS history's
// IUPS_ReceiptBLL.GetHistoryIdentificationNumber and GetVW_UPS_HistoryPageList, on the tables of 51_fedex.sql / 52_fedexBatchAndAccounts.sql.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text.RegularExpressions;
using Common.DBUtility;
using Dapper;
using GalvaDex.BLL.Fedex;
using GalvaDex.BLL.UPS;
using GalvaDex.Model.FedEx;
using GalvaDex.Model.UPS;
using wcf.gardevia.com.Areas.GalvaDex.Controllers;

namespace Server.Services.FedExBatchAndAccounts
{
    /// <summary>The FedEx countries: the country list (sys_place) by its two-letter code.</summary>
    [Serves(typeof(IFedExCountryBLL))]
    [Serves(typeof(IFedExController))]
    public class FedExCountry_FedExBatchAndAccounts
    {
        public IEnumerable<FedExCountryModel> GetFedExCountry()
        {
            using (var db = Db.Open())
            {
                return db.Query<FedExCountryModel>(@"SELECT iid AS Id, ccode AS CountryCode, careae AS CountryName, carea AS CountryNameCn
                    FROM sys_place ORDER BY ccode").ToList();
            }
        }
    }

    [Serves(typeof(IFedExAccountBLL))]
    public class FedExAccountBLL_FedExBatchAndAccounts
    {
        private const string AccountColumns = @"AccountNumber, MeterNumber, UserKey, UserPassworld, CompanyName, PersonName, PhoneNumber,
            StreetLine1, StreetLine2, CountryCode, StateOrProvinceCode, City, PostalCode, Discount, AddDays, IsStop, IsDefault, IsTest, IsETD,
            InvoiceTypeCn, Pid, HidePaymentAccount, is_restful, client_id, client_secret, LoginName, LoginPassword, InvoiceType";

        /// <summary>Every shipping account (the account list).</summary>
        public IEnumerable<FedExAccountModel> GetAccountList()
        {
            using (var db = Db.Open())
            {
                return db.Query<FedExAccountModel>("SELECT * FROM fedExAccount ORDER BY Id").ToList();
            }
        }

        /// <summary>Deletes the accounts and the grants of them (type 5) and under them (third-party types 3 and 4).</summary>
        public int DelAccount(IList<int> ids)
        {
            using (var db = Db.Open())
            {
                db.Execute("DELETE FROM FedExAccountAuthority WHERE (AccountType = 5 AND AccountId IN @ids) OR (AccountType IN (3, 4) AND ParentId IN @ids)", new { ids });
                return db.Execute("DELETE FROM fedExAccount WHERE Id IN @ids", new { ids });
            }
        }

        /// <summary>Whether another account (not the one of this id) already has the number.</summary>
        public bool ExistsAccount(int id, string accountNumber)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<long>("SELECT COUNT(*) FROM fedExAccount WHERE AccountNumber = @accountNumber AND Id <> @id",
                    new { id, accountNumber }) > 0;
            }
        }

        /// <summary>Stores a new shipping account; answers its id.</summary>
        public int AddAccount(FedExAccountModel mod)
        {
            string values = string.Join(", ", AccountColumns.Split(',').Select(c => "@" + c.Trim()));
            using (var db = Db.Open())
            {
                return (int)db.ExecuteScalar<long>("INSERT INTO fedExAccount (" + AccountColumns + ") VALUES (" + values + "); SELECT last_insert_rowid();", mod);
            }
        }

        /// <summary>Saves an account's fields; answers the rows changed.</summary>
        public int EditAccount(FedExAccountModel mod)
        {
            string sets = string.Join(", ", AccountColumns.Split(',').Select(c => c.Trim() + " = @" + c.Trim()));
            using (var db = Db.Open())
            {
                return db.Execute("UPDATE fedExAccount SET " + sets + " WHERE Id = @Id", mod);
            }
        }

        private const string ThirdColumns = @"AccountNumber, CompanyName, PersonName, PhoneNumber, StreetLine1, StreetLine2, CountryCode,
            StateOrProvinceCode, City, PostalCode, IsStop, Pid";

        /// <summary>Every third-party payer account; empty texts come as "" (the screen reads each cell with ToString()).</summary>
        public List<FedExThirdpartAccountModel> GetThirdpartAccountQuery()
        {
            string columns = string.Join(", ", ThirdColumns.Split(',').Select(c => c.Trim())
                .Select(c => c == "IsStop" || c == "Pid" ? c : "IFNULL(" + c + ", '') AS " + c));
            using (var db = Db.Open())
            {
                return db.Query<FedExThirdpartAccountModel>("SELECT Id, " + columns + " FROM fedExThirdpartAccount ORDER BY Id").ToList();
            }
        }

        /// <summary>Whether a third-party account with the number exists (numbers are compared without case).</summary>
        public bool ExistsThirdpartAccount(string AccountNumber)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<long>("SELECT COUNT(*) FROM fedExThirdpartAccount WHERE UPPER(TRIM(AccountNumber)) = UPPER(TRIM(@AccountNumber))",
                    new { AccountNumber }) > 0;
            }
        }

        public int AddThirdpartAccount(FedExThirdpartAccountModel fedExThirdpartAccount)
        {
            string values = string.Join(", ", ThirdColumns.Split(',').Select(c => "@" + c.Trim()));
            using (var db = Db.Open())
            {
                return (int)db.ExecuteScalar<long>("INSERT INTO fedExThirdpartAccount (" + ThirdColumns + ") VALUES (" + values + "); SELECT last_insert_rowid();",
                    fedExThirdpartAccount);
            }
        }

        public int EditThirdpartAccount(FedExThirdpartAccountModel fedExThirdpartAccount)
        {
            string sets = string.Join(", ", ThirdColumns.Split(',').Select(c => c.Trim() + " = @" + c.Trim()));
            using (var db = Db.Open())
            {
                return db.Execute("UPDATE fedExThirdpartAccount SET " + sets + " WHERE Id = @Id", fedExThirdpartAccount);
            }
        }

        /// <summary>Deletes the account and the grants that hang it under shipping accounts (types 3 and 4).</summary>
        public int DelThirdpartAccount(int Id)
        {
            using (var db = Db.Open())
            {
                db.Execute("DELETE FROM FedExAccountAuthority WHERE AccountId = @Id AND AccountType IN (3, 4)", new { Id });
                return db.Execute("DELETE FROM fedExThirdpartAccount WHERE Id = @Id", new { Id });
            }
        }
    }

    [Serves(typeof(IFedEx_AccountGroupBLL))]
    public class FedEx_AccountGroupBLL_FedExBatchAndAccounts
    {
        public int AddFedEx_AccountGroup(FedEx_AccountGroup model)
        {
            using (var db = Db.Open())
            {
                return (int)db.ExecuteScalar<long>(@"INSERT INTO FedEx_AccountGroup (FedExGroupCode, FedExDescription, IsStop, Cby1, Cby2, Cby3)
                    VALUES (@FedExGroupCode, @FedExDescription, @IsStop, @Cby1, @Cby2, @Cby3); SELECT last_insert_rowid();", model);
            }
        }

        public bool UpdateFedEx_AccountGroup(FedEx_AccountGroup model)
        {
            using (var db = Db.Open())
            {
                return db.Execute(@"UPDATE FedEx_AccountGroup SET FedExGroupCode = @FedExGroupCode, FedExDescription = @FedExDescription, IsStop = @IsStop,
                    Cby1 = @Cby1, Cby2 = @Cby2, Cby3 = @Cby3 WHERE FedEx_AccountGroup_id = @FedEx_AccountGroup_id", model) > 0;
            }
        }

        /// <summary>The groups; strWhere is the client's filter, used as given (empty: all).</summary>
        public IEnumerable<FedEx_AccountGroup> GetFedEx_AccountGroupList(string strWhere)
        {
            using (var db = Db.Open())
            {
                return db.Query<FedEx_AccountGroup>("SELECT * FROM FedEx_AccountGroup" + (string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere)
                    + " ORDER BY FedEx_AccountGroup_id").ToList();
            }
        }

        public bool DeleteFedEx_AccountGroup(int FedEx_AccountGroup_id)
        {
            using (var db = Db.Open())
            {
                return db.Execute("DELETE FROM FedEx_AccountGroup WHERE FedEx_AccountGroup_id = @FedEx_AccountGroup_id", new { FedEx_AccountGroup_id }) > 0;
            }
        }

        public bool ExistsFedEx_AccountGroup(string FedExGroupCode)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<long>("SELECT COUNT(*) FROM FedEx_AccountGroup WHERE FedExGroupCode = @FedExGroupCode", new { FedExGroupCode }) > 0;
            }
        }
    }

    [Serves(typeof(IUPS_ReceiptBLL))]
    public class UPS_ReceiptBLL_FedExBatchAndAccounts
    {
        /// <summary>The shipment (master) number a package's tracking number belongs to; empty when no label has it.</summary>
        public string GetHistoryIdentificationNumber(string strIdentificationNumber)
        {
            using (var db = Db.Open())
            {
                return db.ExecuteScalar<string>("SELECT IdentificationNumber FROM UpsLabel WHERE TrackingNumber = @strIdentificationNumber ORDER BY id LIMIT 1",
                    new { strIdentificationNumber }) ?? "";
            }
        }

        /// <summary>
        /// One page (pageIndex from 1) of the UPS shipment history. strWhere and filedOrder are the criteria dialog's
        /// SQL Server text, used as given: SQLite gets its CHARINDEX as a function and reads its string "+" as "||".
        /// </summary>
        public PagedList<VW_UPS_History> GetVW_UPS_HistoryPageList(int pageSize, int pageIndex, string strWhere, string filedOrder)
        {
            var where = string.IsNullOrWhiteSpace(strWhere) ? "" : " WHERE " + strWhere;
            var order = string.IsNullOrWhiteSpace(filedOrder) ? "id DESC" : Regex.Replace(filedOrder, @"\s\+\s", " || ");
            using (var db = (SQLiteConnection)Db.Open())
            {
                db.BindFunction(new SQLiteFunctionAttribute("CHARINDEX", 2, FunctionType.Scalar), (SQLiteInvokeDelegate)((name, args) =>
                    args[0] is DBNull || args[1] is DBNull ? (object)DBNull.Value : Convert.ToString(args[1]).IndexOf(Convert.ToString(args[0]), StringComparison.Ordinal) + 1), null);
                var total = db.ExecuteScalar<int>("SELECT COUNT(*) FROM VW_UPS_History" + where);
                var rows = db.Query<VW_UPS_History>("SELECT * FROM VW_UPS_History" + where + " ORDER BY " + order + " LIMIT @size OFFSET @skip",
                    new { size = pageSize, skip = Math.Max(0, pageIndex - 1) * pageSize });
                return new PagedList<VW_UPS_History>(rows, total);
            }
        }
    }
}
