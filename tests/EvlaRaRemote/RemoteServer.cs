using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using Enterprise.Tests.EvlaRaTests;
using EvlaRa;
using EvlaRa.WebAppPlat;
using EvlaRaServer;
using SqlServerStandIn;

namespace Enterprise.Tests.EvlaRaRemote
{
    /// <summary>
    /// The remote application server for one test: the EvlaRaServer stand-in on a free port of 127.0.0.1, with a
    /// temporary file folder and a SQL Server stand-in behind it. appSettings RemobjectHostname / RemobjectPort
    /// point at it; CEnvironment reads them once and ZenridorBranoMex keeps its proxies (and their channels), so
    /// both singletons are dropped on start and again on dispose, when the port goes back to the closed one.
    /// </summary>
    public sealed class RemoteServer : IDisposable
    {
        public readonly TdsServer Database = new TdsServer(0, null);
        public readonly EvlaRaServerHost Host;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "evlara-remote-" + Guid.NewGuid().ToString("N"));

        public RemoteServer()
        {
            TestSettings.Ensure();
            Database.Start();
            Host = new EvlaRaServerHost(0, Folder, "127.0.0.1," + Database.Port, "EvlaRaTest");
            Host.Start();
            TestSettings.Set("RemobjectHostname", "127.0.0.1");
            TestSettings.Set("RemobjectPort", Host.Port.ToString());
            DropSingletons();
        }

        public static void DropSingletons()
        {
            typeof(CEnvironment).GetField("_environment", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(ZenridorBranoMex).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>SQL run straight on the database the server hands its calls on to.</summary>
        public void Batch(params string[] batches)
        {
            using (SqlConnection connection = new SqlConnection("Data Source=127.0.0.1," + Database.Port + ";Initial Catalog=EvlaRaTest;User ID=test;Password=test"))
            {
                connection.Open();
                foreach (string sql in batches)
                    new SqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            TestSettings.Set("RemobjectPort", "1");
            DropSingletons();
            Host.Dispose();
            SqlConnection.ClearAllPools();
            Database.Dispose();
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }
    }
}
