// Stand-in for the application server: the console start of the data server (see Server.cs).
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace DataServer
{
    public static class Program
    {
        /// <summary>DataServer.exe [port] [dbFile] [dbDir]; missing arguments come from App.config (Port, DbFile, DbDir).</summary>
        public static int Main(string[] args)
        {
            var cfg = ConfigurationManager.AppSettings;
            int port = int.Parse(args.Length > 0 ? args[0] : cfg["Port"] ?? "8085");
            string dbFile = args.Length > 1 ? args[1] : cfg["DbFile"];
            string dbDir = args.Length > 2 ? args[2] : cfg["DbDir"];
            if (string.IsNullOrEmpty(dbFile)) dbFile = "p005.db";
            if (string.IsNullOrEmpty(dbDir)) dbDir = FindDbDir(AppDomain.CurrentDomain.BaseDirectory) ?? FindDbDir(Environment.CurrentDirectory);
            if (dbDir == null) { Console.Error.WriteLine("db/schema.sql not found; give the db folder as the third argument"); return 1; }
            string url = Server.Start(port, Path.GetFullPath(dbFile), dbDir);
            Console.WriteLine("DataServer serving " + url + " (database " + Path.GetFullPath(dbFile) + ")");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>The nearest folder at or above start holding db/schema.sql.</summary>
        public static string FindDbDir(string start)
        {
            for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "db", "schema.sql"))) return Path.Combine(d.FullName, "db");
            return null;
        }
    }
}
