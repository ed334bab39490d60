using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace MemcachedLibrary
{
    /// <summary>
    /// 服务自己放进缓存的数据：
    /// 静态缓存（服务停止时清空）和临时缓存（登记加入时间，超时或服务停止时清空）。
    /// 临时缓存的登记表也放在缓存里（键 tempmemcachedlist，每行 "键\t加入时间的Ticks"），
    /// 服务重启后仍能按时清掉以前加入的临时数据。
    /// 没有加载 memcached.config 时什么也不做。
    /// </summary>
    public class StaticMemcached
    {
        /// <summary>
        /// The value under this key is text with one "key\tticks\n" line per temporary key, for
        /// example "a\t1000\nb\t2000\n".
        /// </summary>
        private const string TEMP_LIST_KEY = "tempmemcachedlist";

        private static StaticMemcached _instance = null;
        private static readonly object _lock = new object();

        /// <summary>
        /// Double-checked creation under _lock. The same lock also serialises every
        /// read-modify-write of the temporary registry.
        /// </summary>
        public static StaticMemcached Instance()
        {
            if (_instance == null)
            {
                lock (_lock)
                {
                    if (_instance == null)
                    {
                        _instance = new StaticMemcached();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Held only in this process's memory, so keys written before a restart are unknown to
        /// ClearMemcached, unlike the temporary registry.
        /// </summary>
        private readonly Hashtable _static_keys = new Hashtable();//静态缓存的键

        private StaticMemcached()
        {
        }

        /// <summary>
        /// 读取缓存，没有时返回 null
        /// </summary>
        public object GetMemcached(string v_key)
        {
            if (MemCachedManager.CacheClient == null)
            {
                return null;
            }
            // Every path trims and lowercases keys, so "Foo " and "foo" name the same entry. A
            // null key throws here and in the other methods.
            return MemCachedManager.CacheClient.Get(v_key.Trim().ToLower());
        }

        /// <summary>
        /// 写入静态缓存
        /// </summary>
        public bool SetMemcached(string v_key, object v_value)
        {
            if (MemCachedManager.CacheClient == null)
            {
                return false;
            }
            lock (_static_keys)
            {
                // The key is recorded before the write, so ClearMemcached still deletes it even if
                // Set returns false.
                _static_keys[v_key.Trim().ToLower()] = DateTime.Now;
            }
            return MemCachedManager.CacheClient.Set(v_key.Trim().ToLower(), v_value);
        }

        /// <summary>
        /// 清空服务写入的静态缓存
        /// </summary>
        public void ClearMemcached()
        {
            if (MemCachedManager.CacheClient == null)
            {
                return;
            }
            lock (_static_keys)
            {
                foreach (string v_key in _static_keys.Keys)
                {
                    // Deletes only keys set through SetMemcached in this process.
                    MemCachedManager.CacheClient.Delete(v_key);
                }
                _static_keys.Clear();
            }
        }

        /// <summary>
        /// 登记一条临时缓存（数据已由调用方写入缓存），记下加入时间
        /// </summary>
        public void AddTempMemcached(string v_key)
        {
            if (MemCachedManager.CacheClient == null)
            {
                return;
            }
            // Re-adding a key that is already registered resets its time to now.
            lock (_lock)
            {
                Dictionary<string, long> v_list = read_templist();
                v_list[v_key.Trim().ToLower()] = DateTime.Now.Ticks;
                write_templist(v_list);
            }
        }

        /// <summary>
        /// 删除一条临时缓存及其登记
        /// </summary>
        public bool DelTempMemcached(string v_key)
        {
            if (MemCachedManager.CacheClient == null)
            {
                return false;
            }
            lock (_lock)
            {
                // Read, change and write back under one lock, so concurrent calls in this process
                // do not lose each other's entries.
                Dictionary<string, long> v_list = read_templist();
                v_list.Remove(v_key.Trim().ToLower());
                write_templist(v_list);
                MemCachedManager.CacheClient.Delete(v_key.Trim().ToLower());
                // True only if the entry is gone when read back.
                return MemCachedManager.CacheClient.Get(v_key.Trim().ToLower()) == null;
            }
        }

        /// <summary>
        /// 临时缓存的条数
        /// </summary>
        public int TempMemcachedCount()
        {
            if (MemCachedManager.CacheClient == null)
            {
                return 0;
            }
            lock (_lock)
            {
                // Counts registry lines, not entries actually present in the cache.
                return read_templist().Count;
            }
        }

        /// <summary>
        /// 清空全部临时缓存
        /// </summary>
        public void ClearTempMemcached()
        {
            ClearTempMemcached(-1);
        }

        /// <summary>
        /// 清除加入超过 v_minutes 分钟的临时缓存（v_minutes 小于 0 时全部清除）
        /// </summary>
        public void ClearTempMemcached(int v_minutes)
        {
            if (MemCachedManager.CacheClient == null)
            {
                return;
            }
            lock (_lock)
            {
                Dictionary<string, long> v_list = read_templist();
                List<string> v_old = new List<string>();
                foreach (KeyValuePair<string, long> v_item in v_list)
                {
                    // The comparison is strictly greater. With v_minutes 30, an entry added 31
                    // minutes ago is removed and one added exactly 30 minutes ago stays. With 0,
                    // nearly every entry is removed.
                    if (v_minutes < 0 || (DateTime.Now - new DateTime(v_item.Value)).TotalMinutes > v_minutes)
                    {
                        v_old.Add(v_item.Key);
                    }
                }
                // Nothing qualified, so the registry is left unwritten.
                if (v_old.Count == 0)
                {
                    return;
                }
                // Deletion happens after the scan, because the dictionary cannot change while it
                // is being enumerated.
                foreach (string v_key in v_old)
                {
                    MemCachedManager.CacheClient.Delete(v_key);
                    v_list.Remove(v_key);
                }
                write_templist(v_list);
            }
        }

        private Dictionary<string, long> read_templist()
        {
            Dictionary<string, long> v_list = new Dictionary<string, long>();
            // A missing or non-string value reads as an empty registry.
            string v_text = MemCachedManager.CacheClient.Get(TEMP_LIST_KEY) as string;
            if (v_text == null)
            {
                return v_list;
            }
            foreach (string v_line in v_text.Split('\n'))
            {
                string[] v_item = v_line.Split('\t');
                long v_ticks;
                // Lines without exactly one tab, or with unparsable ticks, are dropped. This
                // includes the empty piece after the final newline, so keys must not contain tabs
                // or newlines. A repeated key keeps its last time.
                if (v_item.Length == 2 && v_item[0].Trim() != "" && long.TryParse(v_item[1].Trim(), out v_ticks))
                {
                    v_list[v_item[0].Trim()] = v_ticks;
                }
            }
            return v_list;
        }

        private void write_templist(Dictionary<string, long> v_list)
        {
            if (v_list.Count == 0)
            {
                // An empty registry is removed rather than stored as an empty string.
                MemCachedManager.CacheClient.Delete(TEMP_LIST_KEY);
                return;
            }
            StringBuilder v_sb = new StringBuilder();
            foreach (KeyValuePair<string, long> v_item in v_list)
            {
                v_sb.Append(v_item.Key + "\t" + v_item.Value + "\n");
            }
            MemCachedManager.CacheClient.Set(TEMP_LIST_KEY, v_sb.ToString());
        }
    }
}
