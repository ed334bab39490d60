using System;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace BranoMex.DebugServer
{
  /// <summary>
  /// Class Types consists of constants that identify the types of message sent between the Debug Server Engine  
  /// and clients / debuggers
  /// </summary>
  public class Types
  {
    //Message types (GUIDs)

    /// <summary>
    /// Text - ANSI if ANSI-only characters, Unicode otherwise
    /// </summary>
    public static Guid TYPE_PLAIN = new Guid("26b45250-778d-11d6-9620-b2c588cb63ad");

    /// <summary>
    /// List of values in binary format with value names - to display values in a list control
    /// </summary>
    public static Guid TYPE_STRINGLIST = new Guid("ed23f2e0-797c-11d6-9621-fdb6c2b79844");

    /// <summary>
    /// Format for ANSI hexadecimal dump - like DebugView excpects it - with hex values and
    /// address before each row
    /// </summary>
    public static Guid TYPE_HEXDUMP = new Guid("1d2c9e90-797d-11d6-9621-9937ececaa4a");

    /// <summary>
    /// XML - ANSI if ANSI-only characters, Unicode otherwise
    /// </summary>
    public static Guid TYPE_XML = new Guid("b0cf3350-797b-11d6-9621-d7ad67bba1e0");

    /// <summary>
    /// Exception - ANSI if ANSI-only characters, Unicode otherwise, name of the exception being in 
    /// the message title
    /// </summary>
    public static Guid TYPE_EXCEPTION = new Guid("f4afd490-797c-11d6-9621-f88452925cba");

    /// <summary>
    /// Enter method
    /// </summary>
    public static Guid TYPE_ENTERMETHOD;

    /// <summary>
    /// Leave method
    /// </summary>
    public static Guid TYPE_EXITMETHOD;

    /// <summary>
    /// Image data - contains ANSI string with lines (before graphics in binary block) - width, 
    /// height and stride in the Title, optionally, palette information in the 2nd binary
    /// </summary>
    public static Guid TYPE_GRAPHICSTR = new Guid("eb80a900-797c-11d6-9621-a5aaa6a74287");

    /// <summary>
    /// Just a separator of sorts without much data
    /// </summary>
    public static Guid TYPE_SEPARATOR = new Guid("16388000-797c-11d6-9621-f95fd1e9c1c7");

    /// <summary>
    /// Image data - contains ANSI string with lines (before graphics in binary block) - width, 
    /// height and stride in the Title, optionally, palette information in the 2nd binary
    /// </summary>
    public static Guid TYPE_GRAPHICRAW = new Guid("ebb4ee40-7c65-11d6-9629-a90cd5dc6821");

    //Header Prefix

    /// <summary>
    /// Used in the old(er) packets without binary hash - equals 3
    /// </summary>
    public static Byte HEADER_LEGACY = 0x03;

    /// <summary>
    /// Current signature
    /// </summary>
    public static Byte[] HEADER_VER03 = {0xff, 0x02, 0x00, 0x03, 0x00, 0x52};

    //Block Separators

    /// <summary>
    /// Separator between the blocks within the packet with a length of 0 to allow socket streaming
    /// </summary>
    public static byte BLOCK_SEPARATOR = 0x01;

    /// <summary>
    /// Identifies a block of binary data as being a checksum
    /// </summary>
    public static byte BLOCK_CHECKSUM = 0x05;

    /// <summary>
    /// Identifies a block of binary data as being an ANSI string
    /// </summary>
    public static byte BLOCK_ANSI = 0x07;

    /// <summary>
    /// Identifies a block of binary data as being an Unicode string
    /// </summary>
    public static byte BLOCK_UNICODE = 0x11;

    /// <summary>
    /// Identifies a block of binary data as being a GUID
    /// </summary>
    public static byte BLOCK_GUID = 0x13;

    /// <summary>
    /// Identifies a block of binary data as being a raw binary block
    /// </summary>
    public static byte BLOCK_RAW = 0x31;
  }

  /// <summary>
  /// Choice of binary encoding; no member is given an explicit value, so they are 0, 1 and 2 in
  /// declaration order.
  /// </summary>
  public enum BinaryType
  {
    Bytes,
    ShortString,
    String
  }
}
