// Stand-in for SQL Server: the TDS tokens the stand-in sends back (ENVCHANGE, LOGINACK, COLMETADATA, ROW,
// DONE*, ERROR/INFO, RETURNSTATUS, RETURNVALUE) and the column types SqlClient reads into DataTables.
using System;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    public enum ColKind { Int, Bit, Float, Decimal, DateTime, NVarChar, VarBinary }

    /// <summary>The type of a result column or output parameter.</summary>
    public class ColType
    {
        public ColKind Kind;
        public int Size = 4;       // Int: 1, 2, 4, 8
        public byte Precision = 18, Scale;
        public bool Max;           // NVarChar/VarBinary sent as (max)

        public static ColType Of(ColKind kind) { return new ColType { Kind = kind }; }
    }

    public class Column
    {
        public string Name;
        public ColType Type;
    }

    public class TdsWriter
    {
        public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        // Chinese_PRC_CI_AS: LCID 2052, case-insensitive, code page 936 for varchar.
        public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

        readonly MemoryStream _ms = new MemoryStream();

        public byte[] ToArray() { return _ms.ToArray(); }

        public void Byte(int b) { _ms.WriteByte((byte)b); }
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { UShort(v); UShort(v >> 16); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void Bytes(byte[] b) { _ms.Write(b, 0, b.Length); }
        public void Ucs2(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { s = s ?? ""; if (s.Length > 255) s = s.Substring(0, 255); Byte(s.Length); Ucs2(s); }
        public void USVarChar(string s) { s = s ?? ""; UShort(s.Length); Ucs2(s); }

        /// <summary>Writes a token whose body is prefixed by its 2-byte length.</summary>
        void Sized(byte token, Action<TdsWriter> body)
        {
            TdsWriter inner = new TdsWriter();
            body(inner);
            byte[] b = inner.ToArray();
            Byte(token); UShort(b.Length); Bytes(b);
        }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            Sized(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
        }

        public void EnvChangeBytes(int type, byte[] newValue, byte[] oldValue)
        {
            Sized(0xE3, w =>
            {
                w.Byte(type);
                w.Byte(newValue.Length); w.Bytes(newValue);
                w.Byte(oldValue.Length); w.Bytes(oldValue);
            });
        }

        public void LoginAck(string progName)
        {
            Sized(0xAD, w =>
            {
                w.Byte(1);
                w.Byte(0x74); w.Byte(0x00); w.Byte(0x00); w.Byte(0x04); // TDS 7.4
                w.BVarChar(progName);
                w.Byte(11); w.Byte(0); w.Byte(0); w.Byte(0);
            });
        }

        public void Message(bool error, int number, int state, int severity, string text, string procName, int line)
        {
            Sized(error ? (byte)0xAA : (byte)0xAB, w =>
            {
                w.Int(number); w.Byte(state); w.Byte(severity);
                // The server name is always the fixed text SqlServerStandIn, whereas SQL Server
                // sends the name of its own instance here.
                w.USVarChar(text); w.BVarChar("SqlServerStandIn"); w.BVarChar(procName ?? ""); w.Int(line);
            });
        }

        public void Done(byte token, int status, int curCmd, long rowCount)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(rowCount);
        }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        public void ReturnValue(int ordinal, string name, ColType type, object value)
        {
            Byte(0xAC); UShort(ordinal); BVarChar(name); Byte(0x01);
            Int(0); UShort(0x0001);
            TypeInfo(type);
            Value(type, value);
        }

        public void ColMetadata(Column[] cols)
        {
            Byte(0x81); UShort(cols.Length);
            foreach (Column c in cols)
            {
                Int(0); UShort(0x0001 | 0x0008);
                TypeInfo(c.Type);
                BVarChar(c.Name);
            }
        }

        public void Row(Column[] cols, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < cols.Length; i++) Value(cols[i].Type, values[i]);
        }

        void TypeInfo(ColType t)
        {
            switch (t.Kind)
            {
                case ColKind.Int: Byte(0x26); Byte(t.Size); break;
                case ColKind.Bit: Byte(0x68); Byte(1); break;
                case ColKind.Float: Byte(0x6D); Byte(8); break;
                // The length byte is always 17, whatever the precision, whereas SQL Server sends
                // 5, 9, 13 or 17 bytes by precision.
                case ColKind.Decimal: Byte(0x6A); Byte(17); Byte(t.Precision); Byte(t.Scale); break;
                case ColKind.DateTime: Byte(0x6F); Byte(8); break;
                case ColKind.NVarChar: Byte(0xE7); UShort(t.Max ? 0xFFFF : 8000); Bytes(Collation); break;
                case ColKind.VarBinary: Byte(0xA5); UShort(t.Max ? 0xFFFF : 8000); break;
            }
        }

        static readonly DateTime Base = new DateTime(1900, 1, 1);

        void Value(ColType t, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (t.Kind)
            {
                case ColKind.Int:
                    if (isNull) { Byte(0); break; }
                    long l = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    Byte(t.Size);
                    if (t.Size == 1) Byte((int)l);
                    else if (t.Size == 2) UShort((int)l);
                    else if (t.Size == 4) Int((int)l);
                    else Long(l);
                    break;
                case ColKind.Bit:
                    if (isNull) { Byte(0); break; }
                    Byte(1); Byte(Convert.ToBoolean(v is string ? (object)(v.ToString() != "0" && v.ToString().ToLowerInvariant() != "false") : v, CultureInfo.InvariantCulture) ? 1 : 0);
                    break;
                case ColKind.Float:
                    if (isNull) { Byte(0); break; }
                    Byte(8); Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
                    break;
                case ColKind.Decimal:
                    {
                        if (isNull) { Byte(0); break; }
                        SqlDecimal d = SqlDecimal.ConvertToPrecScale(new SqlDecimal(Math.Round(Convert.ToDecimal(v, CultureInfo.InvariantCulture), t.Scale)), t.Precision, t.Scale);
                        Byte(17); Byte(d.IsPositive ? 1 : 0);
                        foreach (int part in d.Data) Int(part);
                        break;
                    }
                case ColKind.DateTime:
                    {
                        if (isNull) { Byte(0); break; }
                        DateTime d = v is DateTime ? (DateTime)v : DateTime.Parse(v.ToString(), CultureInfo.InvariantCulture);
                        int days = (d.Date - Base).Days;
                        long ticks = (long)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        Byte(8); Int(days); Int((int)ticks);
                        break;
                    }
                case ColKind.NVarChar:
                    {
                        byte[] b = isNull ? null : Encoding.Unicode.GetBytes(v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(v, CultureInfo.InvariantCulture));
                        Var(t, b);
                        break;
                    }
                case ColKind.VarBinary:
                    Var(t, isNull ? null : v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture)));
                    break;
            }
        }

        void Var(ColType t, byte[] b)
        {
            if (!t.Max)
            {
                // A non-max value longer than the 8000 bytes declared in TypeInfo is still written
                // at full length, whereas SQL Server never sends more than the declared length.
                if (b == null) UShort(0xFFFF);
                else { UShort(b.Length); Bytes(b); }
                return;
            }
            if (b == null) { Long(-1); return; }
            Long(b.Length);
            if (b.Length > 0) { Int(b.Length); Bytes(b); }
            Int(0);
        }
    }
}
