// Stand-in for Memcached.ClientLibrary.SockIOPool (outside code, not served): holds the server list
// ("host:port") and hands out one TCP connection per call to the server a key hashes to.
using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Memcached.ClientLibrary
{
    public class SockIOPool
    {
        public const string DefaultPoolName = "default";
        private static readonly Hashtable _pools = new Hashtable();

        public static SockIOPool GetInstance() { return GetInstance(DefaultPoolName); }

        public static SockIOPool GetInstance(string poolName)
        {
            lock (_pools)
            {
                SockIOPool pool = _pools[poolName] as SockIOPool;
                if (pool == null) { pool = new SockIOPool(); _pools[poolName] = pool; }
                return pool;
            }
        }

        private string[] _servers = new string[0];

        public void SetServers(string[] servers) { _servers = (string[])servers.Clone(); }
        private const int SocketTimeout = 3000;
        private bool Initialized;
        public void Initialize() { Initialized = true; }

        /// <summary>
        /// Opens a new connection on every call, closed again on Dispose. The library instead keeps
        /// a pool of sockets per server, opened by Initialize, and reuses them.
        /// </summary>
        internal SockIO GetSock(string key)
        {
            if (!Initialized || _servers.Length == 0) throw new InvalidOperationException("SockIOPool not initialized");
            int h = 0;
            foreach (char c in key) h = unchecked(h * 31 + c);
            string server = _servers[(h & 0x7fffffff) % _servers.Length];
            int colon = server.LastIndexOf(':');
            return new SockIO(server.Substring(0, colon), int.Parse(server.Substring(colon + 1)), SocketTimeout);
        }
    }

    internal class SockIO : IDisposable
    {
        private readonly TcpClient _tcp;
        private readonly BufferedStream _stream;

        public SockIO(string host, int port, int timeout)
        {
            _tcp = new TcpClient();
            _tcp.Connect(host, port);
            _tcp.ReceiveTimeout = timeout;
            _tcp.SendTimeout = timeout;
            _stream = new BufferedStream(_tcp.GetStream());
        }

        // keys go on the wire escaped, as the protocol takes no blanks or control characters
        public static string Key(string key)
        {
            string k = Uri.EscapeDataString(key);
            if (k.Length == 0 || k.Length > 250) throw new ArgumentException("memcached key length", "key");
            return k;
        }

        public void WriteLine(string line) { WriteBytes(Encoding.UTF8.GetBytes(line + "\r\n")); }
        public void WriteBytes(byte[] data) { _stream.Write(data, 0, data.Length); }

        public string ReadLine()
        {
            _stream.Flush();
            MemoryStream ms = new MemoryStream();
            int b;
            while ((b = _stream.ReadByte()) != -1)
            {
                if (b == '\n') break;
                if (b != '\r') ms.WriteByte((byte)b);
            }
            if (b == -1) throw new IOException("memcached closed the connection");
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        public byte[] ReadBytes(int count)
        {
            byte[] data = new byte[count];
            int off = 0;
            while (off < count)
            {
                int n = _stream.Read(data, off, count - off);
                if (n <= 0) throw new IOException("memcached closed the connection");
                off += n;
            }
            return data;
        }

        public void Dispose()
        {
            _tcp.Close();
        }
    }
}
