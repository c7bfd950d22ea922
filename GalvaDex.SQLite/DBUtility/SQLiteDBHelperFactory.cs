/*
 * Holds one lazily created SQLiteDBHelper per database file and hands it out through static
 * properties. Every property access rebuilds that helper's connection string and runs a probe
 * query against sqlite_master; if the probe fails because the file is not a database or its image
 * is malformed, the file is deleted and the exception rethrown. The DHL location database sits in
 * the directory chosen by GetDataBaseDirectory, the others in UPS and Aramex subfolders of the
 * application base directory. The helpers are shared static state, so every DAL class using a
 * property gets the same instance.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace GalvaDex.SQLite.DBUtility
{
    public class SQLiteDBHelperFactory
    {
        private static SQLiteDBHelper _dhldesDBHelper;

        private static SQLiteDBHelper _ups_shiperdb;

        private static SQLiteDBHelper _upsAddressBook;
        private static SQLiteDBHelper _aramexAddressBook;

        public static SQLiteDBHelper dhldesDB
        {
            get
            {
                // Created only on first access; later accesses reuse the instance but still reset
                // its connection string and re-run the probe below.
                if (_dhldesDBHelper == null)
                {
                    _dhldesDBHelper = new SQLiteDBHelper();
                }

                try
                {
                    _dhldesDBHelper.connectionString = "Version = 3;Data Source=" +
                                                      Path.Combine(GetDataBaseDirectory(), "dhldes.dll");
                    // A cheap read that makes SQLite open the file and read its schema, so a
                    // damaged file fails here rather than in the caller's query.
                    _dhldesDBHelper.ExecuteSql("SELECT 1 FROM MAIN.[sqlite_master] Limit 1");
                }
                catch (SQLiteException ex)
                {
                    // 数据库已损坏
                    if (ex.ErrorCode.Equals((int)SQLiteErrorCode.NotADb)) DeleteDataBase(_dhldesDBHelper.connectionString);

                    else if (ex.Message.Contains("database disk image is malformed"))
                    {
                        DeleteDataBase(_dhldesDBHelper.connectionString);
                    }

                    // The exception is rethrown even after the file is deleted, so the current
                    // caller still fails.
                    throw;
                }
                catch (Exception ex)
                {
                    throw;
                }

                return _dhldesDBHelper;
            }
        }

        /// <summary>
        ///     ups shiper database access class
        /// </summary>
        public static SQLiteDBHelper ups_shiperdb
        {
            get
            {
                if (_ups_shiperdb == null)
                {
                    _ups_shiperdb = new SQLiteDBHelper();
                }

                try
                {
                    _ups_shiperdb.connectionString =
                        string.Format("Version =3;Data Source={0}\\UPS\\ups_shiperdb",
                            AppDomain.CurrentDomain.BaseDirectory);
                    // Unlike dhldesDB, exceptions other than SQLiteException fall into the empty
                    // catch below, so the helper is returned even when setting it up or probing it
                    // failed that way.
                    _ups_shiperdb.ExecuteSql("SELECT 1 FROM MAIN.[sqlite_master] Limit 1");
                }
                catch (SQLiteException ex)
                {
                    // 数据库已损坏
                    if (ex.ErrorCode.Equals((int)SQLiteErrorCode.NotADb)) DeleteDataBase(_ups_shiperdb.connectionString);

                    else if (ex.Message.Contains("database disk image is malformed"))
                    {
                        DeleteDataBase(_ups_shiperdb.connectionString);
                    }

                    throw;
                }
                catch
                {
                }

                return _ups_shiperdb;
            }
        }

        /// <summary>
        ///     ups shiper address book database access class
        /// </summary>
        public static SQLiteDBHelper UpsAddressBook
        {
            get
            {
                if (_upsAddressBook == null)
                {
                    _upsAddressBook = new SQLiteDBHelper();
                }

                try
                {
                    _upsAddressBook.connectionString =
                        string.Format("Version=3;Data Source={0}\\UPS\\UPSAddressBook.db",
                            AppDomain.CurrentDomain.BaseDirectory);
                    _upsAddressBook.ExecuteSql("SELECT 1 FROM MAIN.[sqlite_master] Limit 1");
                    try //可能修改的表添加不了了。
                    {
                        // Adds a Taxid column to each address table on every access; once a column
                        // exists the ALTER raises an error that the inner empty catch absorbs, and
                        // an error from one statement skips the ALTERs after it.
                        _upsAddressBook.ExecuteSql("ALTER TABLE FromAddress ADD COLUMN Taxid varchar");
                        _upsAddressBook.ExecuteSql("ALTER TABLE ToAddress ADD COLUMN Taxid varchar");
                        _upsAddressBook.ExecuteSql("ALTER TABLE SoldToAddress ADD COLUMN Taxid varchar");
                    }
                    catch
                    {
                    }
                }
                catch (SQLiteException ex)
                {
                    // 数据库已损坏
                    if (ex.ErrorCode.Equals((int)SQLiteErrorCode.NotADb))
                        DeleteDataBase(_upsAddressBook.connectionString);

                    else if (ex.Message.Contains("database disk image is malformed"))
                    {
                        DeleteDataBase(_upsAddressBook.connectionString);
                    }
                    throw;
                }
                catch
                {
                }

                return _upsAddressBook;
            }
        }

        /// <summary>
        /// DataBase GalvaDex/Aramex/AddressBook
        /// </summary>
        public static SQLiteDBHelper AramexAddressBook
        {
            get
            {
                if (_aramexAddressBook == null)
                {
                    _aramexAddressBook = new SQLiteDBHelper();
                }
                try
                {
                    // The Aramex address book sits in an Aramex subfolder of the base directory;
                    // its error handling matches UpsAddressBook, without the schema changes.
                    _aramexAddressBook.connectionString =
                        string.Format("Version =3;Data Source={0}\\Aramex\\AramexAddressBook.db",
                            AppDomain.CurrentDomain.BaseDirectory);
                    _aramexAddressBook.ExecuteSql("SELECT 1 FROM MAIN.[sqlite_master] Limit 1");
                }
                catch (SQLiteException ex)
                {
                    // 数据库已损坏
                    if (ex.ErrorCode.Equals((int)SQLiteErrorCode.NotADb)) DeleteDataBase(_aramexAddressBook.connectionString);

                    else if (ex.Message.Contains("database disk image is malformed"))
                    {
                        DeleteDataBase(_aramexAddressBook.connectionString);
                    }
                    throw;
                }
                catch
                {
                }

                return _aramexAddressBook;
            }
        }

        private static void DeleteDataBase(string connectionString)
        {
            // Parses the connection string only to get its Data Source, the file path set by the
            // properties above; File.Delete does nothing if that file is already gone.
            var connectionStringBuilder = new SQLiteConnectionStringBuilder(connectionString);
            if (connectionStringBuilder.DataSource != null)
            {
                File.Delete(connectionStringBuilder.DataSource);
            }
        }

        private static string GetDataBaseDirectory()
        {
            var baseDirectory = AppDomain.CurrentDomain.BaseDirectory;

            // A non-empty RelativeSearchPath means the AppDomain probes a private bin path, as in
            // hosted web apps; then an App_Data folder under the base directory is used if it
            // exists, otherwise the base directory itself.
            if (!string.IsNullOrWhiteSpace(AppDomain.CurrentDomain.RelativeSearchPath))
            {
                var abDir = Path.Combine(baseDirectory, "App_Data");
                if (!Directory.Exists(abDir)) return baseDirectory;

                return abDir;
            }
            else
            {
                return baseDirectory;
            }
        }
    }
}
