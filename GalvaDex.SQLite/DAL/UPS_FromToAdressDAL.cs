/*
 * Reads and maintains three address books, sender (FromAddress), recipient (ToAddress) and bill-to
 * (SoldToAddress), in the SQLite database reached through SQLiteDBHelperFactory.UpsAddressBook,
 * mapping rows to UpsAddressBookModel. Reads go through Dapper on the helper's DbConnection.
 * Inserts, updates and deletes either pass hand-built SQLiteParameter arrays to ExecuteSql, or use
 * Dapper's Execute with the model itself as the parameter source. The SoldToAddress table is
 * created on demand: both of its readers first ask GetTable whether it is listed in sqlite_master
 * and call CreateSoldToAddress if not. Its insert, update and delete do no such check, so on a
 * fresh database one of those readers must run before them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dapper;
using GalvaDex.SQLite.DBUtility;
using System.Data.SQLite;
using GalvaDex.Model.UPS;

namespace GalvaDex.SQLite.DAL
{	
	/// <summary>
	/// Holds no state of its own; every method goes through the static UpsAddressBook helper, so
	/// any instance sees the same database.
	/// </summary>
	public class Ups_FromToAdressDAL
	{
		#region  easyui method
		/// <summary>
		/// 查询发件人地址簿
		/// </summary>
		/// <returns></returns>
		public IEnumerable<UpsAddressBookModel> GetFromAddress()
        {
			// isStop=0 keeps only active entries, and id desc lists the newest first; unlike the
			// other address-book reads there is no row cap here.
			string sql = @"Select * From MAIN.[FromAddress] where isStop=0 order by id desc ";
			return SQLiteDBHelperFactory.UpsAddressBook.DbConnection.Query<UpsAddressBookModel>(sql);
		}

		/// <summary>
		/// 查询收件人地址簿
		/// </summary>
		/// <returns></returns>
		public IEnumerable<UpsAddressBookModel> GetToAddress()
        {
			// Limit 1000 after id desc returns the 1000 active entries with the highest ids; with
			// 1500 active rows, the 500 with the lowest ids are left out.
			string sql = @"Select * From MAIN.[ToAddress] where isStop=0 order by id desc Limit 1000 ";
			return SQLiteDBHelperFactory.UpsAddressBook.DbConnection.Query<UpsAddressBookModel>(sql);
		}

		/// <summary>
		/// 查询账单收件人地址簿
		/// </summary>
		/// <returns></returns>
		public IEnumerable<UpsAddressBookModel> GetSoldToAddress()
        {
			// A fresh database may lack this table, so checking and creating it first keeps the
			// SELECT below from failing on a missing table; the bool from CreateSoldToAddress is
			// not used.
			if (!GetTable("SoldToAddress"))
            {
				CreateSoldToAddress();
			}
			string sql = @"Select * From MAIN.[SoldToAddress] where isStop=0 order by id desc Limit 1000 ";
			return SQLiteDBHelperFactory.UpsAddressBook.DbConnection.Query<UpsAddressBookModel>(sql);
		}

		/// <summary>
		/// 查询所有发件人地址簿
		/// </summary>
		/// <returns></returns>
		public IEnumerable<UpsAddressBookModel> GetAllFromAddress()
        {
			// Same as GetFromAddress but without the isStop filter, so stopped entries are
			// included, and capped at the 1000 highest ids.
			string sql = @"Select * From MAIN.[FromAddress]  order by id desc Limit 1000 ";
			return SQLiteDBHelperFactory.UpsAddressBook.DbConnection.Query<UpsAddressBookModel>(sql);
		}

		/// <summary>
		/// 查询所有收件人地址簿
		/// </summary>
		/// <returns></returns>
		public IEnumerable<UpsAddressBookModel> GetAllToAddress()
        {
			string sql = @"Select * From MAIN.[ToAddress]  order by id desc Limit 1000 ";
			return SQLiteDBHelperFactory.UpsAddressBook.DbConnection.Query<UpsAddressBookModel>(sql);
		}

		/// <summary>
		/// 查询所有账单收件人地址簿
		/// </summary>
		/// <returns></returns>
		public IEnumerable<UpsAddressBookModel> GetAllSoldToAddress()
        {
			// Same on-demand table creation as in GetSoldToAddress, needed because this may be the
			// first call made on a fresh database.
			if (!GetTable("SoldToAddress"))
            {
				CreateSoldToAddress();
			}
			// No isStop filter, so stopped bill-to entries are returned alongside active ones.
			string sql = @"Select * From MAIN.[SoldToAddress]  order by id desc Limit 1000 ";
			return SQLiteDBHelperFactory.UpsAddressBook.DbConnection.Query<UpsAddressBookModel>(sql);
		}

		/// <summary>
		/// 添加发件人地址簿
		/// </summary>
		/// <param name="mod"></param>
		/// <returns></returns>
		public int AddFromAddressBook(UpsAddressBookModel mod)
        {
			// Only this sender insert writes AccountNumber; the recipient and bill-to inserts
			// leave that column out of their column lists.
			string sql = @"INSERT INTO [FromAddress] ([Code],[Name],[AttentionName],[AddressLine1],[AddressLine2],[AddressLine3],[Phone],
							[CountryCode],[StateProvinceCode],[City],[PostalCode],[AccountNumber],[Taxid],[isStop])
							VALUES (@Code,@Name,@AttentionName,@AddressLine1,@AddressLine2,@AddressLine3,@Phone,
							@CountryCode,@StateProvinceCode,@City,@PostalCode,@AccountNumber,@Taxid,@isStop);";
			// Each parameter is matched to its placeholder by name and takes its value from the
			// property of mod with the same name; Taxid is the only string parameter given no
			// size.
			SQLiteParameter[] paras = {
				new SQLiteParameter("@Code",DbType.String,100) {Value=mod.Code},
				new SQLiteParameter("@Name",DbType.String,35) {Value=mod.Name},
				new SQLiteParameter("@AttentionName",DbType.String,35) {Value=mod.AttentionName},
				new SQLiteParameter("@AddressLine1",DbType.String,35) {Value=mod.AddressLine1},
				new SQLiteParameter("@AddressLine2",DbType.String,35) {Value=mod.AddressLine2},
				new SQLiteParameter("@AddressLine3",DbType.String,35) {Value=mod.AddressLine3},
				new SQLiteParameter("@Phone",DbType.String,35) {Value=mod.Phone},
				new SQLiteParameter("@CountryCode",DbType.String,2) {Value=mod.CountryCode},
				new SQLiteParameter("@StateProvinceCode",DbType.String,5) {Value=mod.StateProvinceCode},
				new SQLiteParameter("@City",DbType.String,50) {Value=mod.City},
				new SQLiteParameter("@PostalCode",DbType.String,20) {Value=mod.PostalCode},
				new SQLiteParameter("@AccountNumber",DbType.String,6) {Value=mod.AccountNumber},
				new SQLiteParameter("@Taxid",DbType.String) {Value=mod.Taxid},
				new SQLiteParameter("@isStop",DbType.Boolean) {Value=mod.IsStop}
			};
			return SQLiteDBHelperFactory.UpsAddressBook.ExecuteSql(sql, paras);
		}

		/// <summary>
		/// 添加收件人地址簿
		/// </summary>
		/// <param name="mod"></param>
		/// <returns></returns>
		public int AddToAddressBook(UpsAddressBookModel mod)
        {
			// Same columns as the sender insert except AccountNumber, which is never written for
			// recipients.
			string sql = @"INSERT INTO [ToAddress] ([Code],[Name],[AttentionName],[AddressLine1],[AddressLine2],[AddressLine3],[Phone],
							[CountryCode],[StateProvinceCode],[City],[PostalCode],[Taxid],[isStop])
							VALUES (@Code,@Name,@AttentionName,@AddressLine1,@AddressLine2,@AddressLine3,@Phone,
							@CountryCode,@StateProvinceCode,@City,@PostalCode,@Taxid,@isStop);";
			SQLiteParameter[] paras = {
				new SQLiteParameter("@Code",DbType.String,100) {Value=mod.Code},
				new SQLiteParameter("@Name",DbType.String,35) {Value=mod.Name},
				new SQLiteParameter("@AttentionName",DbType.String,35) {Value=mod.AttentionName},
				new SQLiteParameter("@AddressLine1",DbType.String,35) {Value=mod.AddressLine1},
				new SQLiteParameter("@AddressLine2",DbType.String,35) {Value=mod.AddressLine2},
				new SQLiteParameter("@AddressLine3",DbType.String,35) {Value=mod.AddressLine3},
				new SQLiteParameter("@Phone",DbType.String,35) {Value=mod.Phone},
				new SQLiteParameter("@CountryCode",DbType.String,2) {Value=mod.CountryCode},
				new SQLiteParameter("@StateProvinceCode",DbType.String,5) {Value=mod.StateProvinceCode},
				new SQLiteParameter("@City",DbType.String,50) {Value=mod.City},
				new SQLiteParameter("@PostalCode",DbType.String,20) {Value=mod.PostalCode},
				new SQLiteParameter("@Taxid",DbType.String) {Value=mod.Taxid},
				new SQLiteParameter("@isStop",DbType.Boolean) {Value=mod.IsStop}
			};
			return SQLiteDBHelperFactory.UpsAddressBook.ExecuteSql(sql, paras);
		}

		/// <summary>
		/// 添加账单收件人地址簿
		/// </summary>
		/// <param name="mod"></param>
		/// <returns></returns>
		public int AddSoldToAddressBook(UpsAddressBookModel mod)
        {
			// Same column list as AddToAddressBook; the table exists only once one of the SoldTo
			// readers has created it.
			string sql = @"INSERT INTO [SoldToAddress] ([Code],[Name],[AttentionName],[AddressLine1],[AddressLine2],[AddressLine3],[Phone],
							[CountryCode],[StateProvinceCode],[City],[PostalCode],[Taxid],[isStop])
							VALUES (@Code,@Name,@AttentionName,@AddressLine1,@AddressLine2,@AddressLine3,@Phone,
							@CountryCode,@StateProvinceCode,@City,@PostalCode,@Taxid,@isStop);";
			// Dapper fills each @ placeholder from the property of mod with that name, so no
			// parameter array is built; Dapper's Execute returns the number of affected rows.
			return SQLiteDBHelperFactory.UpsAddressBook.DbConnection.Execute(sql, mod);
		}

		/// <summary>
		/// 编辑发件人地址簿
		/// </summary>
		/// <param name="mod"></param>
		/// <returns></returns>
		public int EditFromAddressBook(UpsAddressBookModel mod)
        {
			// Overwrites every listed column of the row whose id equals mod.Id, so a field left
			// empty on mod replaces the stored value; if no row has that id, nothing changes.
			string sql = @"UPDATE [FromAddress] SET [Code] = @Code,[Name] = @Name,[AttentionName] = @AttentionName,
					[AddressLine1] = @AddressLine1,[AddressLine2] = @AddressLine2,[AddressLine3] = @AddressLine3,
					[Phone] = @Phone, [CountryCode] = @CountryCode,[StateProvinceCode] = @StateProvinceCode,[City] = @City,
					[PostalCode] = @PostalCode,[AccountNumber]=@AccountNumber,[Taxid]=@Taxid,[isStop] = @isStop
					WHERE [id]=@id;";
			SQLiteParameter[] paras = {
				new SQLiteParameter("@id",DbType.Int32) {Value = mod.Id },
				new SQLiteParameter("@Code",DbType.String,100) {Value=mod.Code},
				new SQLiteParameter("@Name",DbType.String,35) {Value=mod.Name},
				new SQLiteParameter("@AttentionName",DbType.String,35) {Value=mod.AttentionName},
				new SQLiteParameter("@AddressLine1",DbType.String,35) {Value=mod.AddressLine1},
				new SQLiteParameter("@AddressLine2",DbType.String,35) {Value=mod.AddressLine2},
				new SQLiteParameter("@AddressLine3",DbType.String,35) {Value=mod.AddressLine3},
				new SQLiteParameter("@Phone",DbType.String,35) {Value=mod.Phone},
				new SQLiteParameter("@CountryCode",DbType.String,2) {Value=mod.CountryCode},
				new SQLiteParameter("@StateProvinceCode",DbType.String,5) {Value=mod.StateProvinceCode},
				new SQLiteParameter("@City",DbType.String,50) {Value=mod.City},
				new SQLiteParameter("@PostalCode",DbType.String,20) {Value=mod.PostalCode},
				new SQLiteParameter("@AccountNumber",DbType.String,6) {Value=mod.AccountNumber},
				new SQLiteParameter("@Taxid",DbType.String) {Value=mod.Taxid},
				new SQLiteParameter("@isStop",DbType.Boolean) {Value=mod.IsStop}
			};
			return SQLiteDBHelperFactory.UpsAddressBook.ExecuteSql(sql, paras);
		}

		/// <summary>
		/// 编辑收件人地址簿
		/// </summary>
		/// <param name="mod"></param>
		/// <returns></returns>
		public int EditToAddressBook(UpsAddressBookModel mod)
        {
			// Matches the sender update except that AccountNumber is left untouched.
			string sql = @"UPDATE [ToAddress] SET [Code] = @Code,[Name] = @Name,[AttentionName] = @AttentionName,
					[AddressLine1] = @AddressLine1,[AddressLine2] = @AddressLine2,[AddressLine3] = @AddressLine3,
					[Phone] = @Phone, [CountryCode] = @CountryCode,[StateProvinceCode] = @StateProvinceCode,[City] = @City,
					[PostalCode] = @PostalCode,[Taxid]=@Taxid,[isStop] = @isStop
					WHERE [id]=@id;";
			SQLiteParameter[] paras = {
				new SQLiteParameter("@id",DbType.Int32) {Value = mod.Id },
				new SQLiteParameter("@Code",DbType.String,100) {Value=mod.Code},
				new SQLiteParameter("@Name",DbType.String,35) {Value=mod.Name},
				new SQLiteParameter("@AttentionName",DbType.String,35) {Value=mod.AttentionName},
				new SQLiteParameter("@AddressLine1",DbType.String,35) {Value=mod.AddressLine1},
				new SQLiteParameter("@AddressLine2",DbType.String,35) {Value=mod.AddressLine2},
				new SQLiteParameter("@AddressLine3",DbType.String,35) {Value=mod.AddressLine3},
				new SQLiteParameter("@Phone",DbType.String,35) {Value=mod.Phone},
				new SQLiteParameter("@CountryCode",DbType.String,2) {Value=mod.CountryCode},
				new SQLiteParameter("@StateProvinceCode",DbType.String,5) {Value=mod.StateProvinceCode},
				new SQLiteParameter("@City",DbType.String,50) {Value=mod.City},
				new SQLiteParameter("@PostalCode",DbType.String,20) {Value=mod.PostalCode},
				new SQLiteParameter("@Taxid",DbType.String) {Value=mod.Taxid},
				new SQLiteParameter("@isStop",DbType.Boolean) {Value=mod.IsStop}
			};
			return SQLiteDBHelperFactory.UpsAddressBook.ExecuteSql(sql, paras);
		}

		/// <summary>
		/// 编辑账单收件人地址簿
		/// </summary>
		/// <param name="mod"></param>
		/// <returns></returns>
		public int EditSoldToAddressBook(UpsAddressBookModel mod)
        {
			// Bound by Dapper from mod in the same way as AddSoldToAddressBook, so mod.Id must
			// hold the id of the row to change.
			string sql = @"UPDATE [SoldToAddress] SET [Code] = @Code,[Name] = @Name,[AttentionName] = @AttentionName,
					[AddressLine1] = @AddressLine1,[AddressLine2] = @AddressLine2,[AddressLine3] = @AddressLine3,
					[Phone] = @Phone, [CountryCode] = @CountryCode,[StateProvinceCode] = @StateProvinceCode,[City] = @City,
					[PostalCode] = @PostalCode,[Taxid]=@Taxid,[isStop] = @isStop
					WHERE [id]=@id;";
			return SQLiteDBHelperFactory.UpsAddressBook.DbConnection.Execute(sql, mod);
		}

		/// <summary>
		/// 删除发件人地址簿
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public int DelFromAddressBook(int id)
        {
			// Removes the row outright instead of setting isStop, so it also disappears from the
			// GetAll reads; an id with no row changes nothing.
			string sql = @"DELETE FROM [FromAddress] WHERE [id]=@id;";
			SQLiteParameter paras = new SQLiteParameter("@id",DbType.Int32)
			{ Value = id };
			return SQLiteDBHelperFactory.UpsAddressBook.ExecuteSql(sql, new SQLiteParameter[] {paras });
		}

		/// <summary>
		/// 删除收件人地址簿
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public int DelToAddressBook(int id)
        {
			// Physical delete by id, as for senders; a missing id affects no row.
			string sql = @"DELETE FROM [ToAddress] WHERE [id]=@id;";
			SQLiteParameter paras = new SQLiteParameter("@id",DbType.Int32)
			{ Value = id };
			return SQLiteDBHelperFactory.UpsAddressBook.ExecuteSql(sql, new SQLiteParameter[] {paras });
		}

		/// <summary>
		/// 删除账单收件人地址簿
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public int DelSoldToAddressBook(int id)
        {
			// Physical delete by id; the table must already have been created by a SoldTo read.
			string sql = @"DELETE FROM [SoldToAddress] WHERE [id]=@id;";
			SQLiteParameter paras = new SQLiteParameter("@id",DbType.Int32)
			{ Value = id };
			return SQLiteDBHelperFactory.UpsAddressBook.ExecuteSql(sql, new SQLiteParameter[] {paras });
		}

		/// <summary>
		/// 查询当前数据表列表
		/// </summary>
		/// <returns></returns>
		public IEnumerable<string> GetTables()
        {
			// sqlite_master holds one row per schema object; type='table' keeps tables and drops
			// indexes, views and triggers.
			string sql = "Select name From MAIN.[sqlite_master]  where [type]='table'  Limit 1000 ";
			return SQLiteDBHelperFactory.UpsAddressBook.DbConnection.Query<string>(sql);
		}

		/// <summary>
		/// 查询数据表是否存在
		/// </summary>
		/// <param name="tb_Name"></param>
		/// <returns></returns>
		public bool GetTable(string tb_Name)
        {
			string sql = "SELECT name From MAIN.[sqlite_master]  WHERE [type]='table' AND [name]=@name  Limit 10 ";
			// ExecuteScalar returns the first column of the first row, or null when no row
			// matches; the anonymous object supplies @name.
			object obj = SQLiteDBHelperFactory.UpsAddressBook.DbConnection.ExecuteScalar(sql, new {name=tb_Name });
			// True only when a table name came back; both null and DBNull count as absent.
			return !object.Equals(obj, null) && !object.Equals(obj, DBNull.Value);
		}

		/// <summary>
		/// 创建账单地址簿
		/// </summary>
		/// <returns></returns>
		public bool CreateSoldToAddress()
        {
			// There is no IF NOT EXISTS, so this statement fails if the table already exists,
			// which is why callers ask GetTable first. Declaring [id] as integer PRIMARY KEY makes
			// it an alias of the rowid, so inserts that omit id get one assigned. None of the
			// inserts above write CountryName, so it keeps its '' default.
			string sql = @"Create  TABLE MAIN.[SoldToAddress](
            [id] integer PRIMARY KEY
            ,[Code] varchar(100) NOT NULL DEFAULT ''
            ,[Name] varchar(50) NOT NULL DEFAULT ''
            ,[AttentionName] varchar(50) NOT NULL DEFAULT ''
            ,[AddressLine1] varchar(100) NOT NULL DEFAULT ''
            ,[AddressLine2] varchar(100) NOT NULL DEFAULT ''
            ,[AddressLine3] varchar(100) NOT NULL DEFAULT ''
            ,[Phone] varchar(50) NOT NULL DEFAULT ''
            ,[CountryCode] varchar(5) NOT NULL DEFAULT ''
            ,[CountryName] varchar(50) NOT NULL DEFAULT ''
            ,[StateProvinceCode] varchar(5) NOT NULL DEFAULT ''
            ,[City] varchar(50) NOT NULL DEFAULT ''
            ,[PostalCode] varchar(20) NOT NULL DEFAULT ''
            ,[AccountNumber] varchar(6) NOT NULL DEFAULT ''
            ,[isStop] bit NOT NULL DEFAULT 0
            ,[Taxid] varchar
   
            );";
			// Any failure, including a table that already exists, is reported as false instead of
			// being thrown.
			try
			{
				SQLiteDBHelperFactory.UpsAddressBook.DbConnection.Execute(sql);
				return true;
			}
			catch {return false; }
		}
		#endregion  easyui method
	}
}
