// Stand-in for SQL Server: listens on 127.0.0.1 and speaks TDS 7.4 to SqlClient (PRELOGIN without
// encryption, LOGIN7, SQL batches, RPC, transaction manager requests, attention), one SQLite connection
// per client connection.
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public class TdsServer : IDisposable
    {
        readonly int _port;
        readonly bool _tempFile;
        TcpListener _listener;
        readonly List<TcpClient> _clients = new List<TcpClient>();

        public string DatabaseFile { get; private set; }
        public int Port { get; private set; }

        /// <summary>port 0 takes a free port; no database file means a temporary one, deleted on Dispose.</summary>
        public TdsServer(int port, string databaseFile)
        {
            _port = port;
            _tempFile = string.IsNullOrEmpty(databaseFile);
            DatabaseFile = _tempFile ? Path.Combine(Path.GetTempPath(), "sqlserverstandin-" + Guid.NewGuid().ToString("N") + ".db") : Path.GetFullPath(databaseFile);
        }

        public void Start()
        {
            Engine.Initialise(DatabaseFile);
            _listener = new TcpListener(IPAddress.Loopback, _port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Thread t = new Thread(Accept) { IsBackground = true, Name = "tds-accept" };
            t.Start();
        }

        void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                lock (_clients) _clients.Add(client);
                Thread t = new Thread(() =>
                {
                    try { new TdsSession(client, DatabaseFile).Run(); }
                    catch (Exception) { }
                    finally
                    {
                        client.Close();
                        lock (_clients) _clients.Remove(client);
                    }
                }) { IsBackground = true, Name = "tds-session" };
                t.Start();
            }
        }

        public void Dispose()
        {
            if (_listener != null) _listener.Stop();
            lock (_clients) foreach (TcpClient c in _clients.ToArray()) c.Close();
            if (_tempFile)
            {
                Thread.Sleep(50);
                foreach (string f in new[] { DatabaseFile, DatabaseFile + "-wal", DatabaseFile + "-shm", DatabaseFile + "-journal" })
                    try { File.Delete(f); } catch (Exception) { }
            }
        }
    }

    /// <summary>A parameter of an RPC call as SqlClient sent it.</summary>
    public class RpcParam
    {
        public string Name;
        public bool Output;
        public ColType Type;
        public object Value;
    }

    class TdsSession
    {
        readonly NetworkStream _stream;
        readonly Engine _engine;
        int _packetSize = 4096;
        string _database = "master";

        public TdsSession(TcpClient client, string databaseFile)
        {
            client.NoDelay = true;
            _stream = client.GetStream();
            _engine = new Engine(databaseFile);
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    int type, status;
                    byte[] msg = Read(out type, out status);
                    if (msg == null) return;
                    if ((status & 0x18) != 0) _engine.ResetConnection();
                    switch (type)
                    {
                        case 0x12: Send(PreLogin()); break;
                        // Login name and password are never checked, so any LOGIN7 succeeds here,
                        // where SQL Server rejects a bad login.
                        case 0x10: Send(Login(msg)); break;
                        case 0x01: Send(Guard(w => _engine.Batch(w, Encoding.Unicode.GetString(msg, Headers(msg), msg.Length - Headers(msg))))); break;
                        case 0x03: Send(Guard(w => Rpc(w, msg))); break;
                        case 0x0E: Send(Guard(w => TransactionManager(w, msg))); break;
                        // Each request is answered in full before the next is read, so an
                        // attention only gets its acknowledgement here and nothing is cancelled,
                        // unlike SQL Server.
                        case 0x06:
                            {
                                TdsWriter w = new TdsWriter();
                                w.Done(TdsWriter.DONE, TdsWriter.DoneAttn, 0, 0);
                                Send(w);
                                break;
                            }
                        // Bulk load and SSPI messages, which SQL Server takes, end here in error
                        // 50000.
                        default:
                            {
                                TdsWriter w = new TdsWriter();
                                w.Message(true, 50000, 1, 16, "The stand-in does not handle TDS message type " + type + ".", null, 1);
                                w.Done(TdsWriter.DONE, TdsWriter.DoneError, 0, 0);
                                Send(w);
                                break;
                            }
                    }
                }
            }
            finally { _engine.Dispose(); }
        }

        TdsWriter Guard(Action<TdsWriter> work)
        {
            TdsWriter w = new TdsWriter();
            try { work(w); }
            catch (Exception ex)
            {
                w = new TdsWriter();
                SqlError se = ex as SqlError;
                if (se != null) w.Message(true, se.Number, se.State, se.Severity, se.Message, se.Procedure, 1);
                else w.Message(true, 50000, 1, 16, ex.Message, null, 1);
                w.Done(TdsWriter.DONE, TdsWriter.DoneError, 0, 0);
            }
            return w;
        }

        byte[] Read(out int type, out int status)
        {
            type = 0; status = 0;
            MemoryStream ms = new MemoryStream();
            byte[] header = new byte[8];
            bool first = true;
            while (true)
            {
                if (!Fill(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                int length = (header[2] << 8) | header[3];
                byte[] body = new byte[length - 8];
                if (!Fill(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        bool Fill(byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = _stream.Read(buf, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        void Send(TdsWriter w)
        {
            byte[] data = w.ToArray();
            int max = _packetSize - 8, off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04; packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
                packet[6] = id++;
                Buffer.BlockCopy(data, off, packet, 8, n);
                _stream.Write(packet, 0, packet.Length);
                off += n;
            } while (off < data.Length);
        }

        static TdsWriter PreLogin()
        {
            TdsWriter w = new TdsWriter();
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off); 5 options of 5 bytes + terminator.
            int data = 26;
            int[][] opts = { new[] { 0, 6 }, new[] { 1, 1 }, new[] { 2, 1 }, new[] { 3, 4 }, new[] { 4, 1 } };
            foreach (int[] o in opts)
            {
                w.Byte(o[0]); w.Byte(data >> 8); w.Byte(data); w.Byte(0); w.Byte(o[1]);
                data += o[1];
            }
            w.Byte(0xFF);
            w.Byte(11); w.Byte(0); w.Byte(0); w.Byte(0); w.Byte(0); w.Byte(0);
            w.Byte(2);
            w.Byte(0);
            w.Int(Thread.CurrentThread.ManagedThreadId);
            w.Byte(0);
            return w;
        }

        TdsWriter Login(byte[] m)
        {
            int packetSize = BitConverter.ToInt32(m, 8);
            bool extension = (m[27] & 0x10) != 0;
            int dbOffset = BitConverter.ToUInt16(m, 68), dbLength = BitConverter.ToUInt16(m, 70);
            // Any database name is accepted and only echoed back, and every database uses the same
            // file, where SQL Server fails a login to a database that does not exist.
            if (dbLength > 0) _database = Encoding.Unicode.GetString(m, dbOffset, dbLength * 2);
            TdsWriter w = new TdsWriter();
            w.EnvChange(1, _database, "master");
            w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            int size = packetSize >= 512 && packetSize <= 32767 ? packetSize : 4096;
            w.EnvChange(4, size.ToString(CultureInfo.InvariantCulture), "4096");
            w.LoginAck("SqlServerStandIn");
            if (extension) { w.Byte(0xAE); w.Byte(0xFF); }
            w.Done(TdsWriter.DONE, 0, 0, 0);
            _packetSize = size;
            return w;
        }

        /// <summary>Skips the ALL_HEADERS block at the start of a batch, RPC or transaction request.</summary>
        static int Headers(byte[] m)
        {
            return m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;
        }

        void TransactionManager(TdsWriter w, byte[] m)
        {
            int p = Headers(m);
            int request = BitConverter.ToUInt16(m, p);
            switch (request)
            {
                case 5: _engine.Transaction(w, "BEGIN"); break;
                case 7: _engine.Transaction(w, "COMMIT"); break;
                case 8: _engine.Transaction(w, "ROLLBACK"); break;
                // Save points and other requests fail here, though SQL Server handles them.
                default: throw new InvalidOperationException("The stand-in does not handle transaction manager request " + request + ".");
            }
            w.Done(TdsWriter.DONE, 0, 0, 0);
        }

        void Rpc(TdsWriter w, byte[] m)
        {
            int p = Headers(m);
            while (p < m.Length)
            {
                string name;
                int nameLength = BitConverter.ToUInt16(m, p); p += 2;
                if (nameLength == 0xFFFF)
                {
                    int id = BitConverter.ToUInt16(m, p); p += 2;
                    name = id == 10 ? "sp_executesql" : "procid " + id;
                }
                else { name = Encoding.Unicode.GetString(m, p, nameLength * 2); p += nameLength * 2; }
                p += 2; // option flags
                List<RpcParam> args = new List<RpcParam>();
                while (p < m.Length && m[p] != 0x80 && m[p] != 0xFF && m[p] != 0xFE)
                    args.Add(ReadParam(m, ref p));
                bool more = p < m.Length;
                _engine.Rpc(w, name, args, more);
                if (more) p++;
            }
        }

        static RpcParam ReadParam(byte[] m, ref int p)
        {
            RpcParam r = new RpcParam();
            int nl = m[p++];
            r.Name = Encoding.Unicode.GetString(m, p, nl * 2); p += nl * 2;
            r.Output = (m[p++] & 0x01) != 0;
            int tds = m[p++];
            ColType t = new ColType();
            int lenBytes;      // bytes of the value's length prefix: 0 fixed, 1, 2, 4, 8 (PLP)
            int fixedLength = 0;
            Encoding enc = null;
            switch (tds)
            {
                case 0x1F: lenBytes = 0; t.Kind = ColKind.NVarChar; break;
                case 0x30: fixedLength = 1; lenBytes = 0; t.Kind = ColKind.Int; t.Size = 1; break;
                case 0x32: fixedLength = 1; lenBytes = 0; t.Kind = ColKind.Bit; break;
                case 0x34: fixedLength = 2; lenBytes = 0; t.Kind = ColKind.Int; t.Size = 2; break;
                case 0x38: fixedLength = 4; lenBytes = 0; t.Kind = ColKind.Int; t.Size = 4; break;
                case 0x7F: fixedLength = 8; lenBytes = 0; t.Kind = ColKind.Int; t.Size = 8; break;
                case 0x3E: fixedLength = 8; lenBytes = 0; t.Kind = ColKind.Float; break;
                case 0x3B: fixedLength = 4; lenBytes = 0; t.Kind = ColKind.Float; break;
                case 0x3D: fixedLength = 8; lenBytes = 0; t.Kind = ColKind.DateTime; break;
                case 0x26: t.Kind = ColKind.Int; t.Size = m[p++]; lenBytes = 1; break;
                case 0x68: t.Kind = ColKind.Bit; p++; lenBytes = 1; break;
                case 0x6D: t.Kind = ColKind.Float; p++; lenBytes = 1; break;
                case 0x6F: t.Kind = ColKind.DateTime; p++; lenBytes = 1; break;
                case 0x6E: t.Kind = ColKind.Decimal; t.Precision = 19; t.Scale = 4; p++; lenBytes = 1; break;
                case 0x24: t.Kind = ColKind.NVarChar; p++; lenBytes = 1; break;
                case 0x6A:
                case 0x6C: t.Kind = ColKind.Decimal; p++; t.Precision = m[p++]; t.Scale = m[p++]; lenBytes = 1; break;
                case 0xA7:
                case 0xAF:
                case 0xE7:
                case 0xEF:
                    {
                        t.Kind = ColKind.NVarChar;
                        int max = BitConverter.ToUInt16(m, p); p += 2;
                        if (tds == 0xA7 || tds == 0xAF) enc = Engine.EncodingOf(m, p);
                        p += 5;
                        lenBytes = max == 0xFFFF ? 8 : 2; t.Max = max == 0xFFFF;
                        break;
                    }
                case 0xA5:
                case 0xAD:
                    {
                        t.Kind = ColKind.VarBinary;
                        int max = BitConverter.ToUInt16(m, p); p += 2;
                        lenBytes = max == 0xFFFF ? 8 : 2; t.Max = max == 0xFFFF;
                        break;
                    }
                case 0x22:
                case 0x23:
                case 0x63:
                    {
                        p += 4;
                        if (tds != 0x22) { if (tds == 0x23) enc = Engine.EncodingOf(m, p); p += 5; }
                        t.Kind = tds == 0x22 ? ColKind.VarBinary : ColKind.NVarChar; t.Max = true;
                        lenBytes = 4;
                        break;
                    }
                // Parameters of type date, time, datetime2, datetimeoffset, xml or a table type
                // end in this error, though SQL Server takes them.
                default: throw new NotSupportedException("The stand-in does not handle parameter type 0x" + tds.ToString("X2") + " of " + r.Name + ".");
            }
            r.Type = t;
            byte[] data;
            if (tds == 0x1F) data = null;
            else if (lenBytes == 0) { data = Slice(m, p, fixedLength); p += fixedLength; }
            else if (lenBytes == 1) { int n = m[p++]; data = n == 0 ? null : Slice(m, p, n); p += n; }
            else if (lenBytes == 2) { int n = BitConverter.ToUInt16(m, p); p += 2; data = n == 0xFFFF ? null : Slice(m, p, n); if (data != null) p += n; }
            else if (lenBytes == 4) { int n = BitConverter.ToInt32(m, p); p += 4; data = n == -1 ? null : Slice(m, p, n); if (data != null) p += n; }
            else
            {
                long total = BitConverter.ToInt64(m, p); p += 8;
                if (total == -1) data = null;
                else
                {
                    MemoryStream ms = new MemoryStream();
                    while (true)
                    {
                        int chunk = BitConverter.ToInt32(m, p); p += 4;
                        if (chunk == 0) break;
                        ms.Write(m, p, chunk); p += chunk;
                    }
                    data = ms.ToArray();
                }
            }
            r.Value = data == null ? null : Decode(tds, t, data, enc);
            return r;
        }

        static byte[] Slice(byte[] m, int p, int n)
        {
            byte[] b = new byte[n];
            Buffer.BlockCopy(m, p, b, 0, n);
            return b;
        }

        static object Decode(int tds, ColType t, byte[] d, Encoding enc)
        {
            switch (t.Kind)
            {
                case ColKind.Int:
                    switch (d.Length)
                    {
                        case 1: return (long)d[0];
                        case 2: return (long)BitConverter.ToInt16(d, 0);
                        case 4: return (long)BitConverter.ToInt32(d, 0);
                        default: return BitConverter.ToInt64(d, 0);
                    }
                case ColKind.Bit: return d[0] != 0;
                case ColKind.Float: return d.Length == 4 ? BitConverter.ToSingle(d, 0) : BitConverter.ToDouble(d, 0);
                case ColKind.DateTime:
                    if (d.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d, 0)).AddMinutes(BitConverter.ToUInt16(d, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(d, 4) * (TimeSpan.TicksPerSecond / 300.0)));
                case ColKind.Decimal:
                    {
                        if (tds == 0x6E)
                        {
                            long money = d.Length == 4 ? BitConverter.ToInt32(d, 0) : ((long)BitConverter.ToInt32(d, 0) << 32) | BitConverter.ToUInt32(d, 4);
                            return money / 10000m;
                        }
                        int[] bits = new int[4];
                        for (int i = 0; i < 4 && 1 + i * 4 < d.Length; i++) bits[i] = BitConverter.ToInt32(d, 1 + i * 4);
                        return new SqlDecimal(t.Precision, t.Scale, d[0] == 1, bits).Value;
                    }
                case ColKind.VarBinary: return d;
                default:
                    // A uniqueidentifier parameter becomes an upper-case string here, not a Guid.
                    if (tds == 0x24) return new Guid(d).ToString().ToUpperInvariant();
                    return (enc ?? Encoding.Unicode).GetString(d);
            }
        }
    }
}
