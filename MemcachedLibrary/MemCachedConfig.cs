using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Memcached.ClientLibrary;

namespace MemcachedLibrary
{
    /// <summary>
    /// 读取memcached.config，初始化缓存服务器连接池。
    /// 格式:
    /// &lt;memcached&gt;
    ///   &lt;server&gt;127.0.0.1:11211&lt;/server&gt;
    /// &lt;/memcached&gt;
    /// </summary>
    public class MemCachedConfig
    {
        /// <summary>
        /// Reads the server list and initialises the shared socket pool. Only after that does it
        /// publish a client. It throws if the file cannot be loaded or lists no servers.
        /// </summary>
        public static void LoadConfig(string v_configpath)
        {
            XmlDocument v_doc = new XmlDocument();
            v_doc.Load(v_configpath);
            List<string> v_servers = new List<string>();
            // "server" matches only direct children of the root element, and blank entries are
            // skipped.
            foreach (XmlNode v_node in v_doc.DocumentElement.SelectNodes("server"))
            {
                if (v_node.InnerText.Trim() != "")
                {
                    v_servers.Add(v_node.InnerText.Trim());
                }
            }
            if (v_servers.Count == 0)
            {
                // Thrown before the pool is touched, so the previous client, or null, stays in
                // place.
                throw new Exception("memcached.config 未配置缓存服务器:" + v_configpath);
            }
            SockIOPool v_pool = SockIOPool.GetInstance();
            v_pool.SetServers(v_servers.ToArray());
            v_pool.Initialize();
            // Assigned last, so StaticMemcached, which treats null as "not configured", never sees
            // a client before the pool is initialised.
            MemCachedManager.CacheClient = new MemcachedClient();
        }
    }
}
