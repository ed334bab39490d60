using System;
using System.Data.SqlClient;
using Enterprise.Tests.EvlaRaTests;
using EvlaRa.WebAppPlat;
using SqlServerStandIn;

namespace Enterprise.Tests.PelteVio
{
    /// <summary>
    /// The database part of the PelteVio web application for a business-module test class: a SQL Server
    /// stand-in on a free port of 127.0.0.1. Test classes using it join the "EvlaRa environment" collection
    /// and call Use() first, which points appSettings DataBaseServer (read by CEnvironment) at it; the test
    /// then creates the tables, views and procedures it needs with Batch().
    /// </summary>
    public sealed class PelteVioDatabase : IDisposable
    {
        readonly TdsServer _server = new TdsServer(0, null);

        public PelteVioDatabase()
        {
            _server.Start();
        }

        public void Use()
        {
            TestSettings.Ensure();
            TestSettings.Set("DataBaseServer", "127.0.0.1," + _server.Port);
        }

        public void Batch(params string[] batches)
        {
            using (SqlConnection connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                connection.Open();
                foreach (string sql in batches)
                    new SqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            _server.Dispose();
        }
    }
}
