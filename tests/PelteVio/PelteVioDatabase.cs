using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using DataComponent.SqlServer;
using Enterprise.Tests.EvlaRaTests;
using EvlaRa.WebAppPlat;
using PelteVioExample;
using SqlServerStandIn;

namespace Enterprise.Tests.PelteVio
{
    /// <summary>
    /// The database part of the PelteVio web application for a business-module test class: a SQL Server
    /// stand-in on a free port of 127.0.0.1. Test classes using it join the "EvlaRa environment" collection
    /// and call Use() first, which points appSettings DataBaseServer (read by CEnvironment) at it. The schema
    /// shipped with 001 (schema/PelteVio.sql) is loaded once, as the example loads it; a test adds its rows with Batch()
    /// and reads them back with Select().
    /// </summary>
    public sealed class PelteVioDatabase : IDisposable
    {
        readonly TdsServer _server = new TdsServer(0, null);

        public PelteVioDatabase()
        {
            _server.Start();
            Use();
            Jobs.LoadSchema(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema", "PelteVio.sql"));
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

        /// <summary>Reads back what a job left in the database.</summary>
        public DataTable Select(string sql)
        {
            return CSqlServerDataQueryAcess.Instance().Run(sql, CEnvironment.Instance().CurrentConnectionStr);
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            _server.Dispose();
        }
    }
}
