// Stand-in for Memcached.ClientLibrary.MemcachedClient (outside code, not served): a small client
// speaking memcached's text protocol over TCP to the servers set in SockIOPool, with only the
// members the callers use (Get, Set/Add with expiry, KeyExists, Delete).
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Memcached.ClientLibrary
{
    public class MemcachedClient
    {
        // flags stored beside each value: how its bytes are to be read back
        private const int F_BYTES = 0, F_STRING = 1, F_SERIALIZED = 2;

        private readonly string PoolName = SockIOPool.DefaultPoolName;

        public object Get(string key)
        {
            string line;
            using (SockIO io = SockIOPool.GetInstance(PoolName).GetSock(key))
            {
                io.WriteLine("get " + SockIO.Key(key));
                line = io.ReadLine();
                if (line == "END") return null;
                string[] head = check(line, "VALUE");
                int flags = int.Parse(head[2]);
                byte[] data = io.ReadBytes(int.Parse(head[3]));
                io.ReadLine();
                check(io.ReadLine(), "END");
                return decode(flags, data);
            }
        }

        public bool KeyExists(string key)
        {
            return Get(key) != null;
        }

        public bool Set(string key, object value) { return store("set", key, value, DateTime.MinValue); }
        public bool Set(string key, object value, DateTime expiry) { return store("set", key, value, expiry); }
        public bool Add(string key, object value, DateTime expiry) { return store("add", key, value, expiry); }

        public bool Delete(string key)
        {
            using (SockIO io = SockIOPool.GetInstance(PoolName).GetSock(key))
            {
                io.WriteLine("delete " + SockIO.Key(key));
                return io.ReadLine() == "DELETED";
            }
        }

        private bool store(string cmd, string key, object value, DateTime expiry)
        {
            if (value == null) throw new ArgumentNullException("value");
            int flags;
            byte[] data = encode(value, out flags);
            using (SockIO io = SockIOPool.GetInstance(PoolName).GetSock(key))
            {
                io.WriteLine(cmd + " " + SockIO.Key(key) + " " + flags + " " + exptime(expiry) + " " + data.Length);
                io.WriteBytes(data);
                io.WriteLine("");
                string line = io.ReadLine();
                if (line == "STORED") return true;
                if (line == "NOT_STORED") return false;
                throw new IOException("memcached: " + line);
            }
        }

        // DateTime.MinValue / MaxValue: never expires; otherwise the absolute unix time (memcached
        // reads a value above 30 days as a unix time stamp).
        private static long exptime(DateTime expiry)
        {
            if (expiry == DateTime.MinValue || expiry == DateTime.MaxValue) return 0;
            long t = (long)(expiry.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            return t < 1 ? 1 : t;
        }

        /// <summary>
        /// Values are never compressed here, whatever their size, unlike the library, which
        /// compresses large values when its compression is on.
        /// </summary>
        private static byte[] encode(object value, out int flags)
        {
            if (value is byte[]) { flags = F_BYTES; return (byte[])value; }
            if (value is string) { flags = F_STRING; return Encoding.UTF8.GetBytes((string)value); }
            flags = F_SERIALIZED;
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, value);
                return ms.ToArray();
            }
        }

        private static object decode(int flags, byte[] data)
        {
            if (flags == F_STRING) return Encoding.UTF8.GetString(data);
            if (flags == F_SERIALIZED)
            {
                using (MemoryStream ms = new MemoryStream(data)) return new BinaryFormatter().Deserialize(ms);
            }
            return data;
        }

        private static string[] check(string line, string word)
        {
            string[] parts = line.Split(' ');
            if (parts[0] != word) throw new IOException("memcached: " + line);
            return parts;
        }
    }
}
