using System;
using System.IO;
using MemcachedLibrary;
using Xunit;

namespace Enterprise.Tests.EvlaRaTests
{
    /// <summary>Needs memcached on 127.0.0.1:11211 (.ci/run starts it).</summary>
    public class MemcachedLibraryTests
    {
        [Fact]
        public void CacheClientFromTheConfigStoresReadsAndDeletes()
        {
            string config = Path.Combine(Path.GetTempPath(), "memcached-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(config, "<?xml version=\"1.0\"?>\n<memcached>\n  <server>127.0.0.1:11211</server>\n</memcached>\n");
            try { MemCachedConfig.LoadConfig(config); }
            finally { File.Delete(config); }

            string key = "evlara_test_" + Guid.NewGuid().ToString("N");
            byte[] data = { 0, 1, 2, 250, 13, 10, 255 };
            var mc = MemCachedManager.CacheClient;
            Assert.False(mc.KeyExists(key));
            Assert.True(mc.Add(key, data, DateTime.Now.AddMonths(1)));
            Assert.False(mc.Add(key, new byte[] { 9 }, DateTime.Now.AddMonths(1)));
            Assert.Equal(data, (byte[])mc.Get(key));
            Assert.True(mc.Set(key, "tmp 数据", DateTime.Now.AddMinutes(30)));
            Assert.Equal("tmp 数据", mc.Get(key));
            Assert.True(mc.Delete(key));
            Assert.Null(mc.Get(key));
            Assert.False(mc.Delete(key));
        }
    }
}
