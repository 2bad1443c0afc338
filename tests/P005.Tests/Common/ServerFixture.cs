using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace P005.Tests
{
    /// <summary>One in-process data server per test run, on a free 127.0.0.1 port, over a fresh database built from db/.</summary>
    public static class ServerFixture
    {
        static string url;

        /// <summary>Starts the server once and points ClientSys.User.RemotingFactory.Url at it; returns the URL.</summary>
        public static string Start()
        {
            lock (typeof(ServerFixture))
            {
                if (url != null) return url;
                string dbDir = Path.Combine(Root(), "db");
                string dbFile = Path.Combine(Path.GetTempPath(), "p005-test-" + Guid.NewGuid().ToString("N") + ".db");
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                int port = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
                url = DataServer.Server.Start(port, dbFile, dbDir);
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { File.Delete(dbFile); } catch { } };
                ClientSys.User.RemotingFactory.Url = url;
                return url;
            }
        }

        /// <summary>The folder holding P005.sln, above the test assembly or else above this source file.</summary>
        public static string Root([CallerFilePath] string source = null)
        {
            foreach (var start in new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(source) })
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (File.Exists(Path.Combine(d.FullName, "P005.sln"))) return d.FullName;
            throw new DirectoryNotFoundException("P005.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
