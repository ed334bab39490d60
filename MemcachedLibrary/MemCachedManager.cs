using Memcached.ClientLibrary;

namespace MemcachedLibrary
{
    /// <summary>
    /// 缓存访问客户端，由MemCachedConfig.LoadConfig创建。
    /// </summary>
    public class MemCachedManager
    {
        /// <summary>
        /// Null until LoadConfig succeeds, and only this assembly assigns it. Every StaticMemcached
        /// method checks it before use.
        /// </summary>
        public static MemcachedClient CacheClient { get; internal set; }
    }
}
