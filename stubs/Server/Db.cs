// Stand-in for the company server (not in the tree): the SQLite database the services work on.
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace Server
{
    /// <summary>Opens connections to the server database; creates it from db/*.sql (in name order) when missing.</summary>
    public static class Db
    {
        public static string File { get; private set; }
        private static string s_connectionString;

        public static void Init(string file)
        {
            File = Path.GetFullPath(file);
            s_connectionString = new SQLiteConnectionStringBuilder { DataSource = File }.ToString();
            if (System.IO.File.Exists(File)) { return; }
            var dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db");
            using (var connection = Open())
            {
                foreach (var script in Directory.GetFiles(dir, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
                {
                    using (var tx = connection.BeginTransaction())
                    using (var command = connection.CreateCommand())
                    {
                        command.Transaction = tx;
                        command.CommandText = System.IO.File.ReadAllText(script);
                        command.ExecuteNonQuery();
                        tx.Commit();
                    }
                }
            }
        }

        public static IDbConnection Open()
        {
            var connection = new SQLiteConnection(s_connectionString);
            connection.Open();
            return connection;
        }
    }
}
