/*
 * Converts between .NET values and byte arrays: little-endian integers plus one big-endian Int32
 * pair, UTF-8 or UTF-16LE text, and currency as a long scaled by 10000. It also converts dates
 * stored as a double day count. Serializers either return a new array or fill the first bytes of a
 * caller's buffer. Integer deserializers require an array of exactly the type's size and throw
 * otherwise. The two date methods share DateDelta and TicksPerDay and invert each other apart from
 * double rounding.
 */
using System;
using System.IO.IsolatedStorage;
using System.Text;
using BranoMex.SDK.Helpers;

namespace BranoMex.SDK.Helpers
{
  public class BinHelpers
  {
    #region Constants
    public const int SIZE_BYTE = 1;
    public const int SIZE_INT16 = 2;
    public const int SIZE_INT32 = 4;
    public const int SIZE_INT64 = 8;
    public const int SIZE_CURRENCY = 8;
    public const int SIZE_GUID = 16;
    public const int SIZE_DOUBLE = 8;

    public const byte FLAG_OBJECT_UNASSIGNED = 0;
    public const byte FLAG_OBJECT_ASSIGNED = 1;
    #endregion
    #region Declarations
    /// <summary>
    /// Day offset added to the double before scaling; TicksPerDay is 24 × 3600 seconds × 10,000,000
    /// ticks of 100 ns.
    /// </summary>
    internal static int DateDelta = 693593;
    internal static double TicksPerDay = 864000000000.0;
    #endregion
    #region Methods
    public static void UnexpectedEndOfStream()
    {
      throw new System.Exception("BinMessage: Unexpected end of stream.");
    }
    #region Serialization
    #region Internal Serializers
    /// <summary>
    /// Low byte first, and bits above 15 are dropped. E.g. 4660 (0x1234) gives {0x34, 0x12}, and -1
    /// gives {0xFF, 0xFF}.
    /// </summary>
    public static byte[] Int16ToBuffer(int aValue)
    {
      return new byte[2] { 
      (byte)(aValue & 255), 
      (byte)((uint)(aValue & 65280) >> 8)
      };
    }

    public static byte[] Int32ToBuffer(int aValue)
    {
      return new byte[4] { 
      (byte)(aValue & 255), 
      (byte)((uint)(aValue & 65280) >> 8), 
      (byte)((uint)(aValue & 16711680) >> 16), 
      (byte)((uint)(aValue & 4278190080L) >> 24)
      };
    }

    /// <summary>
    /// Writes only aBuffer[0..3]; the buffer needs at least four bytes, and anything beyond them is
    /// left unchanged.
    /// </summary>
    public static void Int32ToBuffer(int aValue, byte[] aBuffer)
    {
      aBuffer[0] = (byte)(aValue & 255);
      aBuffer[1] = (byte)((uint)(aValue & 65280) >> 8);
      aBuffer[2] = (byte)((uint)(aValue & 16711680) >> 16);
      aBuffer[3] = (byte)((uint)(aValue & 4278190080L) >> 24);
    }

    /// <summary>
    /// The same bytes as Int32ToBuffer in reverse order: 0x01020304 gives {0x01, 0x02, 0x03, 0x04}.
    /// </summary>
    public static void Int32ToBigEndianBuffer(int aValue, byte[] aBuffer)
    {
      aBuffer[3] = (byte)(aValue & 255);
      aBuffer[2] = (byte)((uint)(aValue & 65280) >> 8);
      aBuffer[1] = (byte)((uint)(aValue & 16711680) >> 16);
      aBuffer[0] = (byte)((uint)(aValue & 4278190080L) >> 24);
    }

    public static byte[] Int64ToBuffer(long aValue)
    {
      return new byte[8] { 
      (byte)(aValue & 255L), 
      (byte)((ulong)(aValue & 65280L) >> 8), 
      (byte)((ulong)(aValue & 16711680L) >> 16), 
      (byte)((ulong)(aValue & 4278190080L) >> 24), 
      (byte)((ulong)(aValue & 1095216660480L) >> 32), 
      (byte)((ulong)(aValue & 280375465082880L) >> 40), 
      (byte)((ulong)(aValue & 71776119061217280L) >> 48), 
      (byte)((ulong)aValue >> 56)
      };
    }

    /// <summary>
    /// Scales to a whole count of ten-thousandths. The cast truncates toward zero, so 1.23456m is
    /// stored as 12345 and reads back as 1.2345m. A scaled value beyond long range throws
    /// OverflowException.
    /// </summary>
    public static byte[] CurrencyToBuffer(decimal aValue)
    {
      return Int64ToBuffer((long)(aValue * 10000));
    }

    /// <summary>
    /// Encodes with UTF-8 and so gives the same bytes as StringToUtf8StringBuffer; a null string
    /// makes GetBytes throw.
    /// </summary>
    public static byte[] StringToAnsiStringBuffer(string aValue)
    {
      return Encoding.UTF8.GetBytes(aValue);
    }

    public static byte[] StringToWideStringBuffer(string aValue)
    {
      return Encoding.Unicode.GetBytes(aValue);
    }

    public static byte[] StringToUtf8StringBuffer(string aValue)
    {
      return Encoding.UTF8.GetBytes(aValue);
    }
    #endregion

    #region Internal Deserializers
    public static int Int16FromBuffer(byte[] aBuffer)
    {
      if (aBuffer.Length != SIZE_INT16)
        throw new System.Exception("Invalid buffer size passed to BinHelpers.Int16FromBuffer");
		// Reads the low byte first: {0x34, 0x12} gives 4660. The result is never negative, so
		// {0xFF, 0xFF} gives 65535, not -1.
		return aBuffer[0] + aBuffer[1] * 256;
    }

    public static int Int32FromBuffer(byte[] iBuffer)
    {
      if (iBuffer.Length != SIZE_INT32)
        throw new System.Exception("Invalid buffer size passed to BinHelpers.Int32FromBuffer");
		return iBuffer[0] + iBuffer[1] * 256 + iBuffer[2] * 65536 + iBuffer[3] * 16777216;
    }

    public static int Int32FromBigEndianBuffer(byte[] aBuffer)
    {
      if (aBuffer.Length != SIZE_INT32)
        throw new System.Exception("Invalid buffer size passed to BinHelpers.Int32FromBuffer");
		return aBuffer[3] + aBuffer[2] * 256 + aBuffer[1] * 65536 + aBuffer[0] * 16777216;
    }

    public static long Int64FromBuffer(byte[] aBuffer)
    {
      if (aBuffer.Length != SIZE_INT64)
        throw new System.Exception("Invalid buffer size passed to BinHelpers.Int64FromBuffer");
      return
        aBuffer[0] 
        + aBuffer[1] * 256L 
        + aBuffer[2] * 65536L 
        + aBuffer[3] * 16777216L 
        + aBuffer[4] * 4294967296L
        + aBuffer[5] * 1099511627776L
        + aBuffer[6] * 281474976710656L
        + aBuffer[7] * 72057594037927936L;
    }

    public static decimal CurrencyFromBuffer(byte[] aBuffer)
    {
      // Inverse of CurrencyToBuffer: a stored 125000 yields 12.5m.
      return new decimal(BinHelpers.Int64FromBuffer(aBuffer)) / 10000;
    }

    public static string AnsiStringFromBuffer(byte[] aBuffer)
    {	  
		  return System.Text.Encoding.UTF8.GetString(aBuffer, 0, aBuffer.Length);
    }

    public static string WideStringFromBuffer(byte[] aBuffer)
    {    
     return System.Text.Encoding.Unicode.GetString(aBuffer, 0, aBuffer.Length);
    }

    public static string Utf8StringFromBuffer(byte[] aBuffer)
    {
      return System.Text.Encoding.UTF8.GetString(aBuffer, 0, aBuffer.Length);
    }

    /// <summary>
    /// Argument order is both buffers, then both offsets, then the length. There are no checks of
    /// its own, so an out-of-range index throws IndexOutOfRangeException after the earlier bytes
    /// are already written.
    /// </summary>
    public static void CopyBuffer(byte[] aSourceBuffer, byte[] aDestBuffer, int aSourceOffSet, int aDestOffSet, int aLength)
    {
      for (int i = 0; i < aLength; i++)
      {
        aDestBuffer[aDestOffSet+i] = aSourceBuffer[aSourceOffSet+i];
      }
    }
    #endregion
    #endregion

    #region Dates

    /// <summary>
    /// converts Delphi Date (double) to .Net DateTime
    /// </summary>
    /// <param name="aDate">the Date to convert</param>
    /// <returns>the DateTime Equivalent of the passed Date</returns>
    public static DateTime DelphiDateToDateTime(double aDate)
    {
      // Convert.ToInt64 rounds to the nearest tick. E.g. aDate = 1.5 gives (DateDelta + 1.5) ×
      // TicksPerDay ticks. An aDate below -DateDelta gives negative ticks, and the DateTime
      // constructor throws ArgumentOutOfRangeException.
      return new DateTime(Convert.ToInt64((DateDelta + aDate) * TicksPerDay));
    }

    public static double DateTimeToDelphiDate(DateTime aDate)
    {
      // Inverse of DelphiDateToDateTime; Kind is ignored, so local and UTC values with equal ticks
      // give the same double.
      return ((double)aDate.Ticks / TicksPerDay - DateDelta);
    }

    #endregion
    #endregion
  }
}
