using System;
using System.IO;
using BranoMex.SDK.Exceptions;
using BranoMex.SDK.Types;

namespace BranoMex.SDK.Helpers
{
  /// <summary>
  /// Streams variants in binary form: an Int32 variant type code (the Delphi VarType numbers),
  /// then the value as the binary serializer writes that type. Arrays carry the array flag
  /// (0x2000) with the element code, an Int32 element count, then the elements: bytes raw, any
  /// other element as a variant of its own.
  /// </summary>
  public class VariantHelpers
  {
    public const int varEmpty = 0x0000;
    public const int varNull = 0x0001;
    public const int varSmallint = 0x0002;
    public const int varInteger = 0x0003;
    public const int varSingle = 0x0004;
    public const int varDouble = 0x0005;
    public const int varCurrency = 0x0006;
    public const int varDate = 0x0007;
    public const int varOleStr = 0x0008;
    public const int varBoolean = 0x000B;
    public const int varVariant = 0x000C;
    public const int varDecimal = 0x000E;
    public const int varShortInt = 0x0010;
    public const int varByte = 0x0011;
    public const int varWord = 0x0012;
    public const int varLongWord = 0x0013;
    public const int varInt64 = 0x0014;
    public const int varUInt64 = 0x0015;
    public const int varString = 0x0100;
    public const int varArray = 0x2000;

    public static void WriteVariantToStream(object aValue, BinSerializer aSerializer)
    {
      if (aValue == null)
        aSerializer.WriteInt32(varEmpty);
      else if (aValue is DBNull)
        aSerializer.WriteInt32(varNull);
      else if (aValue is short)
      {
        aSerializer.WriteInt32(varSmallint);
        aSerializer.WriteInt16((short)aValue);
      }
      else if (aValue is int)
      {
        aSerializer.WriteInt32(varInteger);
        aSerializer.WriteInt32((int)aValue);
      }
      else if (aValue is float)
      {
        aSerializer.WriteInt32(varSingle);
        byte[] lBytes = BitConverter.GetBytes((float)aValue);
        aSerializer.Stream.Write(lBytes, 0, lBytes.Length);
      }
      else if (aValue is double)
      {
        aSerializer.WriteInt32(varDouble);
        aSerializer.WriteDouble(null, (double)aValue);
      }
      else if (aValue is decimal)
      {
        aSerializer.WriteInt32(varCurrency);
        aSerializer.WriteCurrency(null, (decimal)aValue);
      }
      else if (aValue is DateTime)
      {
        aSerializer.WriteInt32(varDate);
        aSerializer.WriteDateTime(null, (DateTime)aValue);
      }
      else if (aValue is string)
      {
        aSerializer.WriteInt32(varOleStr);
        aSerializer.WriteWideString((string)aValue);
      }
      else if (aValue is bool)
      {
        aSerializer.WriteInt32(varBoolean);
        aSerializer.WriteBoolean(null, (bool)aValue);
      }
      else if (aValue is sbyte)
      {
        aSerializer.WriteInt32(varShortInt);
        aSerializer.WriteByte((byte)(sbyte)aValue);
      }
      else if (aValue is byte)
      {
        aSerializer.WriteInt32(varByte);
        aSerializer.WriteByte((byte)aValue);
      }
      else if (aValue is ushort)
      {
        aSerializer.WriteInt32(varWord);
        aSerializer.WriteInt16((ushort)aValue);
      }
      else if (aValue is uint)
      {
        aSerializer.WriteInt32(varLongWord);
        aSerializer.WriteInt32(unchecked((int)(uint)aValue));
      }
      else if (aValue is long)
      {
        aSerializer.WriteInt32(varInt64);
        aSerializer.WriteInt64(null, (long)aValue);
      }
      else if (aValue is ulong)
      {
        aSerializer.WriteInt32(varUInt64);
        aSerializer.WriteInt64(null, unchecked((long)(ulong)aValue));
      }
      else if (aValue is byte[])
      {
        byte[] lBytes = (byte[])aValue;
        aSerializer.WriteInt32(varArray | varByte);
        aSerializer.WriteInt32(lBytes.Length);
        aSerializer.Stream.Write(lBytes, 0, lBytes.Length);
      }
      else if (aValue is Array && ((Array)aValue).Rank == 1)
      {
        Array lArray = (Array)aValue;
        aSerializer.WriteInt32(varArray | varVariant);
        aSerializer.WriteInt32(lArray.Length);
        foreach (object lItem in lArray)
          WriteVariantToStream(lItem, aSerializer);
      }
      else
        throw new VariantException(String.Format("Unsupported variant type '{0}'.", aValue.GetType().Name));
    }

    public static object ReadVariantFromStream(BinSerializer aSerializer)
    {
      int lCode = aSerializer.ReadInt32();
      switch (lCode)
      {
        case varEmpty:
          return null;
        case varNull:
          return DBNull.Value;
        case varSmallint:
          return (short)aSerializer.ReadInt16();
        case varInteger:
          return aSerializer.ReadInt32();
        case varSingle:
          {
            byte[] lBytes = new byte[4];
            if (aSerializer.Stream.Read(lBytes, 0, 4) != 4)
              BinHelpers.UnexpectedEndOfStream();
            return BitConverter.ToSingle(lBytes, 0);
          }
        case varDouble:
          return aSerializer.ReadDouble(null);
        case varCurrency:
          return aSerializer.ReadCurrency(null);
        case varDate:
          return aSerializer.ReadDateTime(null);
        case varOleStr:
          return aSerializer.ReadWideString();
        case varString:
          return aSerializer.ReadAnsiString();
        case varBoolean:
          return aSerializer.ReadBoolean(null);
        case varShortInt:
          return (sbyte)aSerializer.ReadByte();
        case varByte:
          return aSerializer.ReadByte();
        case varWord:
          return (ushort)aSerializer.ReadInt16();
        case varLongWord:
          return unchecked((uint)aSerializer.ReadInt32());
        case varInt64:
          return aSerializer.ReadInt64(null);
        case varUInt64:
          return unchecked((ulong)aSerializer.ReadInt64(null));
        case varArray | varByte:
          {
            int lLength = aSerializer.ReadInt32();
            if (lLength < 0 || lLength > aSerializer.Stream.Length)
              throw new VariantException("Invalid array length read from stream.");
            byte[] lBytes = new byte[lLength];
            if (aSerializer.Stream.Read(lBytes, 0, lLength) != lLength)
              BinHelpers.UnexpectedEndOfStream();
            return lBytes;
          }
        case varArray | varVariant:
          {
            int lLength = aSerializer.ReadInt32();
            if (lLength < 0 || lLength > aSerializer.Stream.Length)
              throw new VariantException("Invalid array length read from stream.");
            object[] lItems = new object[lLength];
            for (int i = 0; i < lLength; i++)
              lItems[i] = ReadVariantFromStream(aSerializer);
            return lItems;
          }
        default:
          throw new VariantException(String.Format("Unsupported variant type code {0}.", lCode));
      }
    }

    /// <summary>
    /// Reads a variant from a stream written by BinaryFromVariant; a null stream is a null value.
    /// </summary>
    public static object ReadVariantFromStream(Stream aStream)
    {
      if (aStream == null)
        return null;
      aStream.Seek(0, SeekOrigin.Begin);
      return ReadVariantFromStream(new BinSerializer(aStream));
    }

    public static Binary BinaryFromVariant(object aValue)
    {
      Binary lResult = new Binary();
      WriteVariantToStream(aValue, new BinSerializer(lResult));
      return lResult;
    }
  }
}
