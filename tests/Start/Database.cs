// The database of the tests: Database/db.sh starts PostgreSQL and the SQL Server stand-in (fresh, with the
// seed rows of Database/*.sql) once for every test class in the "Database" collection, and stops them at the
// end. The stand-in's port is the SqlPort of Tests.dll.config (tests/App.config), the one Lib.Datum.Organ
// connects to; DB_DIR (environment) chooses the data dir, as for db.sh itself.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests.Start
{
    public class DatabaseFixture : IDisposable
    {
        static string Repo()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(d, "Database", "db.sh"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        static void Db(string verb)
        {
            var si = new ProcessStartInfo("bash", "Database/db.sh " + verb)
            {
                WorkingDirectory = Repo(), UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            si.EnvironmentVariables["SQL_PORT"] = ConfigurationManager.AppSettings["SqlPort"];
            using (Process p = Process.Start(si))
            {
                string err = p.StandardError.ReadToEnd() + p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new Exception("Database/db.sh " + verb + " failed: " + err);
            }
        }

        public DatabaseFixture()
        {
            Db("start");
            // What Program.Main sets before the login.
            Lib.Info.ApplicationName = Lib.Info.ApplicationName4Dongle = "Loan";
            Lib.Info.DongleVersion = "1";
            Lib.Info.UseDongle = true;
            Lib.Info.DefaultDatabaseName = "Loan001";
        }

        public void Dispose()
        {
            Db("stop");
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture> { }
}
