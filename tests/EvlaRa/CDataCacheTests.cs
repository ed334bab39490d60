using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Enterprise.Tests.PelteVio;
using EvlaRa.WebAppPlat;
using MemcachedLibrary;
using Xunit;

namespace Enterprise.Tests.EvlaRaTests
{
    /// <summary>
    /// CDataCache against memcached on 127.0.0.1:11211 (.ci/run starts it). Its dictionary list comes
    /// from the SQL Server stand-in; the cache machine (007's /memcache/ service) is a listener here
    /// that records what the cache tells it.
    /// </summary>
    [Collection("EvlaRa environment")]
    public class CDataCacheTests : IClassFixture<PelteVioDatabase>, IDisposable
    {
        readonly HttpListener _machine;
        readonly List<string> _told = new List<string>();
        readonly Thread _serve;

        public CDataCacheTests(PelteVioDatabase db)
        {
            db.Use();  // the stand-in with 001's schema: DictList, as 001 ships it

            // Binding port 0 makes the system pick a free port. The TCP listener is stopped again
            // so that HttpListener can take the same port for the cache machine.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The setting is in place before any cache is created, so the cache reports to this
            // listener and not to a real machine.
            TestSettings.Set("CacheMachine", "127.0.0.1:" + port);
            _machine = new HttpListener();
            _machine.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _machine.Start();
            // The thread is a background thread so it never keeps the test process alive. Closing
            // _machine in Dispose makes GetContext throw, and the empty catch ends the loop.
            _serve = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerContext ctx = _machine.GetContext();
                        // The list is filled on the serving thread and read on the test thread, so
                        // both sides lock it.
                        lock (_told) _told.Add(ctx.Request.Url.PathAndQuery);
                        // Every request is answered with "1", whatever it asks.
                        byte[] answer = Encoding.ASCII.GetBytes("1");
                        ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            _serve.Start();
        }

        public void Dispose()
        {
            _machine.Close();
            TestSettings.Set("DataBaseServer", "127.0.0.1,1");
        }

        static CDataCache Cache()
        {
            // A unique temporary file per call lets runs go side by side. It is deleted as soon as
            // the configuration is loaded.
            string config = Path.Combine(Path.GetTempPath(), "memcached-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<memcached><server>127.0.0.1:11211</server></memcached>");
            try { MemCachedConfig.LoadConfig(config); }
            finally { File.Delete(config); }
            CDataCache cache = CDataCache.Instance(MemCachedManager.CacheClient);
            Assert.NotNull(cache);
            return cache;
        }

        [Fact]
        public void ObjectsAndTemporaryTablesGoThroughMemcached()
        {
            CDataCache cache = Cache();
            string key = "evlara_test_" + Guid.NewGuid().ToString("N");

            var value = new Hashtable { { "Task", "PelteVio.Task.CTask" }, { "n", 3 } };
            Assert.True(cache.Add(key, value));
            var back = (Hashtable)cache.Get(key);
            Assert.Equal("PelteVio.Task.CTask", back["Task"]);
            Assert.Equal(3, back["n"]);
            Assert.True(cache.Remove(key));
            Assert.Null(cache.Get(key));

            var table = new DataTable("tmp");
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Rows.Add(1, "甲");
            table.Rows.Add(2, "乙");
            // The table is added under the upper-cased key. Both the listener's record and
            // GetTableData use the lower-case key, so the key's case does not matter here.
            cache.AddTempMemcached(key.ToUpper(), table);
            // The record is checked right after the call returns, so the notification has already
            // reached the listener by then.
            lock (_told) Assert.Contains("/memcache/index.aspx?actiontype=cache&act=tempmemcachedadd&dicttype=" + key, _told);

            DataTable read = cache.GetTableData(key);
            Assert.Equal(2, read.Rows.Count);
            Assert.Equal("乙", read.Rows[1]["Name"]);

            Assert.True(cache.DelTempMemcached(key));
            lock (_told) Assert.Contains("/memcache/index.aspx?actiontype=cache&act=tempmemcacheddel&dicttype=" + key, _told);
            // The result is not checked, so cleanup passes whether or not an entry is left under
            // the key.
            cache.Remove(key);
        }
    }
}
