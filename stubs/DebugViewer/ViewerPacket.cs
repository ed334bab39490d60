// Stand-in for the debug viewer: one packet as it arrived, split into its blocks and checked
// the way Packet builds it.
using System;
using System.Collections;
using System.IO;
using System.Text;
using BranoMex.DebugServer;

namespace DebugViewer
{
  public class ViewerPacket
  {
    private byte[] _Bytes;
    private ArrayList _Blocks = new ArrayList();
    private string _Refused;

    /// <summary>
    /// The whole packet as it arrived, header and checksum block included.
    /// </summary>
    public byte[] Bytes
    {
      get { return _Bytes; }
    }

    /// <summary>
    /// The data blocks before the checksum: string (Unicode block), Guid (GUID block) or
    /// byte[] (raw block).
    /// </summary>
    public ArrayList Blocks
    {
      get { return _Blocks; }
    }

    /// <summary>
    /// Null for a good packet, otherwise why it was refused.
    /// </summary>
    public string Refused
    {
      get { return _Refused; }
    }

    // Field layout of DebugServerCommunication.SendMessage: time stamp, name, message, data,
    // type, code, count (4 + categories), project, machine, module, thread, categories.
    public bool IsMessage
    {
      get { return _Refused == null && _Blocks.Count >= 11 && _Blocks[4] is Guid; }
    }

    public string TimeStamp { get { return _Blocks[0] as string; } }
    public string Name { get { return _Blocks[1] as string; } }
    public string Message { get { return _Blocks[2] as string; } }
    public object Data { get { return _Blocks[3]; } }
    public Guid Type { get { return (Guid)_Blocks[4]; } }
    public string Code { get { return _Blocks[5] as string; } }
    public string Project { get { return _Blocks[7] as string; } }
    public string Machine { get { return _Blocks[8] as string; } }
    public string Module { get { return _Blocks[9] as string; } }
    public string Thread { get { return _Blocks[10] as string; } }

    public string[] Categories
    {
      get
      {
        string[] lCategories = new string[_Blocks.Count - 11];
        _Blocks.CopyTo(11, lCategories, 0, lCategories.Length);
        return lCategories;
      }
    }

    /// <summary>
    /// Reads one packet from the stream. Returns null at the end of the stream. A packet that
    /// does not start with the header cannot be framed, so it throws and the connection ends.
    /// </summary>
    public static ViewerPacket Read(Stream aStream)
    {
      byte[] lHead = new byte[10];
      if (!ReadFully(aStream, lHead, 0, 1))
        return null;
      if (!ReadFully(aStream, lHead, 1, 9))
        throw new IOException("Connection ended inside a packet header");
      for (int i = 0; i < Types.HEADER_VER03.Length; i++)
        if (lHead[i] != Types.HEADER_VER03[i])
          throw new IOException("Not a packet header: " + BitConverter.ToString(lHead, 0, 6));
      int lSize = BitConverter.ToInt32(lHead, 6);
      if (lSize < 10 || lSize > 64 * 1024 * 1024)
        throw new IOException("Bad packet size " + lSize);
      byte[] lBytes = new byte[lSize];
      Array.Copy(lHead, lBytes, 10);
      if (!ReadFully(aStream, lBytes, 10, lSize - 10))
        throw new IOException("Connection ended inside a packet");
      return Check(lBytes);
    }

    /// <summary>
    /// Splits the packet into blocks and checks it: the blocks before the checksum are added to
    /// a new Packet, and the checksum that Packet builds for them must be the one that arrived.
    /// </summary>
    public static ViewerPacket Check(byte[] aBytes)
    {
      ViewerPacket lResult = new ViewerPacket();
      lResult._Bytes = aBytes;
      ArrayList lTypes = new ArrayList();
      ArrayList lData = new ArrayList();
      lResult._Refused = Split(aBytes, lTypes, lData);
      if (lResult._Refused != null)
        return lResult;
      if (lTypes.Count == 0 || (byte)lTypes[lTypes.Count - 1] != Types.BLOCK_CHECKSUM)
      {
        lResult._Refused = "no checksum block at the end";
        return lResult;
      }

      Packet lPacket = new Packet();
      for (int i = 0; i < lTypes.Count - 1; i++)
      {
        byte lType = (byte)lTypes[i];
        byte[] lBlock = (byte[])lData[i];
        object lValue;
        if (lType == Types.BLOCK_UNICODE)
          lValue = Helpers.ByteArrayToString(lBlock);
        else if (lType == Types.BLOCK_GUID && lBlock.Length == 16)
          lValue = new Guid(lBlock);
        else if (lType == Types.BLOCK_RAW)
          lValue = lBlock;
        else
        {
          lResult._Refused = string.Format("unknown block type 0x{0:X2} at block {1}", lType, i);
          return lResult;
        }
        lResult._Blocks.Add(lValue);
        lPacket.Add(lValue);
      }

      ArrayList lOwnTypes = new ArrayList();
      ArrayList lOwnData = new ArrayList();
      Split(lPacket.Bytes(), lOwnTypes, lOwnData);
      byte[] lOwnSum = (byte[])lOwnData[lOwnData.Count - 1];
      byte[] lSum = (byte[])lData[lData.Count - 1];
      if (BitConverter.ToString(lOwnSum) != BitConverter.ToString(lSum))
        lResult._Refused = "checksum does not match";
      return lResult;
    }

    // Block layout (Packet.CopyArray): type byte, 4-byte length, data, separator byte.
    private static string Split(byte[] aBytes, ArrayList aTypes, ArrayList aData)
    {
      if (BitConverter.ToInt32(aBytes, 6) != aBytes.Length)
        return "size field does not match the packet";
      int lPos = 10;
      while (lPos < aBytes.Length)
      {
        if (lPos + 6 > aBytes.Length)
          return "block header runs past the packet end";
        byte lType = aBytes[lPos];
        int lLength = BitConverter.ToInt32(aBytes, lPos + 1);
        if (lLength < 0 || lPos + 6 + lLength > aBytes.Length)
          return "block runs past the packet end";
        byte[] lBlock = new byte[lLength];
        Array.Copy(aBytes, lPos + 5, lBlock, 0, lLength);
        if (aBytes[lPos + 5 + lLength] != Types.BLOCK_SEPARATOR)
          return "block separator missing";
        aTypes.Add(lType);
        aData.Add(lBlock);
        lPos += 6 + lLength;
      }
      return null;
    }

    private static bool ReadFully(Stream aStream, byte[] aBuffer, int aOffset, int aCount)
    {
      while (aCount > 0)
      {
        int lRead = aStream.Read(aBuffer, aOffset, aCount);
        if (lRead <= 0)
          return false;
        aOffset += lRead;
        aCount -= lRead;
      }
      return true;
    }

    /// <summary>
    /// One line for the console: the message fields when the packet has the message layout,
    /// otherwise its blocks.
    /// </summary>
    public override string ToString()
    {
      if (_Refused != null)
        return "REFUSED (" + _Refused + "), " + (_Bytes == null ? 0 : _Bytes.Length) + " bytes";
      StringBuilder lLine = new StringBuilder();
      if (!IsMessage)
      {
        lLine.Append("blocks:");
        foreach (object lBlock in _Blocks)
          lLine.Append(' ').Append(Show(lBlock));
        return lLine.ToString();
      }
      lLine.AppendFormat("{0} [{1}] {2}", TimeStamp, Thread, TypeName(Type));
      if (Name != "")
        lLine.Append(" name=").Append(Show(Name));
      lLine.Append(' ').Append(Show(Message));
      if (!(Data is byte[] && ((byte[])Data).Length == 0) && !("".Equals(Data)))
        lLine.Append(" data=").Append(Show(Data));
      lLine.Append(" code=").Append(Code);
      if (Categories.Length > 0)
        lLine.Append(" categories=").Append(string.Join(",", Categories));
      lLine.AppendFormat(" ({0}/{1}/{2})", Project, Machine, Module);
      return lLine.ToString();
    }

    private static string Show(object aBlock)
    {
      if (aBlock is byte[])
        return "<" + BitConverter.ToString((byte[])aBlock).Replace("-", " ") + ">";
      if (aBlock is string)
        return "\"" + ((string)aBlock).Replace("\r", "\\r").Replace("\n", "\\n") + "\"";
      return aBlock.ToString();
    }

    /// <summary>
    /// The names of the Types fields holding this Guid, or the Guid itself.
    /// </summary>
    public static string TypeName(Guid aType)
    {
      string lNames = "";
      foreach (System.Reflection.FieldInfo lField in typeof(Types).GetFields())
        if (lField.FieldType == typeof(Guid) && aType.Equals(lField.GetValue(null)))
          lNames += (lNames == "" ? "" : "|") + lField.Name;
      return lNames == "" ? aType.ToString() : lNames;
    }
  }
}
