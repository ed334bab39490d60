using System;
using System.Collections.Specialized;
using System.Security.Cryptography;
using System.Text;

namespace BranoMex.DebugServer
{

  /// <summary>
  /// Defines a binary packet for transmission of messages over UDP
  /// </summary>
  public class Packet
  {
    /// <summary>
    /// Holds the packet contents in the order they were added; Bytes() writes blocks in this same
    /// order.
    /// </summary>
    private System.Collections.ArrayList _List = new System.Collections.ArrayList(12);
    private byte[] _StartingDelimiter = Types.HEADER_VER03;
    private byte _EndingDelimiter = 0x03;
    private byte _InsideDelimiter = Types.BLOCK_SEPARATOR;

    public Packet()
    {
      
    }

    /// <summary>
    /// Property getter/setter for the start of packet delimiter
    /// </summary>
    public byte[] StartingDelimiter
    {
      get { return _StartingDelimiter; }
      set { _StartingDelimiter = value; }
    }

    /// <summary>
    /// Property getter/setter for the end of packet delimiter
    /// </summary>
    public byte EndingDelimiter
    {
      get { return _EndingDelimiter; }
      set { _EndingDelimiter = value; }
    }


    /// <summary>
    /// Property getter/setter for the block separator delimiter
    /// </summary>
    public byte InsideDelimiter
    {
      get { return _InsideDelimiter; }
      set { _InsideDelimiter = value; }
    }

    /// <summary>
    /// Adds an object to the list of the packet contents - byte arrays are transmitted as is, 
    /// other types will be converted to a string if there is no conversion provided
    /// </summary>
    /// <param name="aObject">Object to add to the packet</param>
    public void Add(object aObject)
    {
      // Any object is accepted here, but Bytes() throws for anything other than byte[], string,
      // string[], StringCollection or Guid. A StringCollection or string[] added here becomes one
      // block per line.
      _List.Add(aObject);
    }

    /// <summary>
    /// Adds a string collection or a string array as a block.
    /// </summary>
    /// <param name="aObject"></param>
    public void AddBlock(object aObject)
    {
      // Unlike Add, string collections and arrays are passed through Helpers.CombineLines rather
      // than kept as separate lines, so they do not become one block per line.
      if (aObject is StringCollection)
        _List.Add(Helpers.CombineLines((StringCollection)aObject));
      else
        if (aObject is string[])
        _List.Add(Helpers.CombineLines((string[])aObject));
      else
        _List.Add(aObject);
    }

    /// <summary>
    /// Copies an integer size to the byte array
    /// </summary>
    /// <param name="aCopyTo">byte array to copy the size to</param>
    /// <param name="aPos">Starting position in the the destination array - initialize to 0</param>
    /// <param name="aSize">Size to copy to the packet in an Int32 4-byte format</param>
    /// <remarks>Updates aPos with 4 after copying the data</remarks>
    public void CopySize(ref byte[] aCopyTo, ref int aPos, int aSize)
    {
      // BitConverter uses the machine's byte order, which is little-endian on the usual .NET
      // Framework platforms.
      byte[] b = BitConverter.GetBytes(aSize);
      // The caller must size aCopyTo so that at least 4 bytes remain at aPos.
      b.CopyTo(aCopyTo, aPos);
      aPos += 4;
    }

    /// <summary>
    /// Copy a byte array to the destination byte array with a type and with size preceding
    /// </summary>
    /// <param name="aCopyTo">Destination byte array</param>
    /// <param name="aData">Source byte array</param>
    /// <param name="aBlockType">Type of block to copy</param>
    /// <param name="aPos">Starting position - initialize to 0</param>
    /// <remarks>Updates aPos with 6 + aData.Length after copying the data</remarks>
    private void CopyArray(ref byte[] aCopyTo, byte[] aData, byte aBlockType, ref int aPos)
    {
      // Block layout is the type byte, a 4-byte length, the data, then a separator byte. This is 6
      // bytes of overhead, which the count in Bytes() adds per block.
      aCopyTo[aPos++] = aBlockType;
      CopySize(ref aCopyTo, ref aPos, aData.Length);
      aData.CopyTo(aCopyTo, aPos);
      aPos += aData.Length;
      aCopyTo[aPos++] = Types.BLOCK_SEPARATOR;
    }

    /// <summary>
    /// Returns a byte array that is ready to be sent by the transmission service that contains the data
    /// </summary>
    /// <returns>A byte array containing the packet</returns>
    /// <remarks>The resulting array supports both Unicode and ANSI + GUID messages</remarks>
    public byte[] Bytes()
    {
      UnicodeEncoding lUnicode = new UnicodeEncoding();
      MD5 lMD5 = new MD5CryptoServiceProvider();
      lMD5.Initialize();

      // The fixed part is 10 for the header (6) plus the size (4), then 16 for the MD5 hash (128
      // bits / 8), then 6 for the checksum block overhead. The total starts at 10 + 16 + 6 =
      // 32 for an empty packet.
      int lCount = 10 + lMD5.HashSize / 8 + 6;

      //Determine the count of bytes to copy
      foreach (object lElem in this._List)
        if (lElem is byte[])
          lCount += ((byte[])lElem).Length + 6;
        else
          if (lElem is string)
          lCount += lUnicode.GetByteCount((string)lElem) + 6;
        else
            if (lElem is string[])
        {
          string[] lNewStrs = (string[])lElem;
          for (int i = 0; i < lNewStrs.Length; i++)
            lCount += lUnicode.GetByteCount(lNewStrs[i]) + 6;
        }
        else
              if (lElem is StringCollection)
        {
          StringCollection lNewLines = (StringCollection)lElem;
          for (int i = 0; i < lNewLines.Count; i++)
            lCount += lUnicode.GetByteCount(lNewLines[i]) + 6;
        }
        else
                if (lElem is System.Guid)
          lCount += 22;

      //Copy all the data elements
      byte[] lFinalArr;
      {
        // This counting pass and the copy pass below must handle the same types in the same way,
        // because the array is sized only from the count. A type that is counted but not copied,
        // or copied but not counted, makes the sizes disagree.
        lFinalArr = new byte[lCount];
        int lPos = 0;
        Types.HEADER_VER03.CopyTo(lFinalArr, 0);
        lPos += Types.HEADER_VER03.Length;
        // The size written into the packet is the full array length, including the header and the
        // checksum block.
        CopySize(ref lFinalArr, ref lPos, lCount);

        foreach (object lElem in this._List)
          if (lElem is byte[])
            CopyArray(ref lFinalArr, (byte[])lElem, Types.BLOCK_RAW, ref lPos);
          else
            if (lElem is string)
            CopyArray(ref lFinalArr, Helpers.StringToByteArray(lElem), Types.BLOCK_UNICODE, ref lPos);
          else
              if (lElem is string[])
          {
            //String array
            string[] lNewStrs = (string[])lElem;
            for (int i = 0; i < lNewStrs.Length; i++)
              CopyArray(ref lFinalArr, Helpers.StringToByteArray(lNewStrs[i]), Types.BLOCK_UNICODE, ref lPos);
          }
          else
                if (lElem is StringCollection)
          {
            //Lines are copied separately one per block
            StringCollection lNewLines = (StringCollection)lElem;
            for (int i = 0; i < lNewLines.Count; i++)
              CopyArray(ref lFinalArr, Helpers.StringToByteArray(lNewLines[i]), Types.BLOCK_UNICODE, ref lPos);
          }
          else
                  if (lElem is System.Guid)
            CopyArray(ref lFinalArr, ((Guid)lElem).ToByteArray(), Types.BLOCK_GUID, ref lPos);
          else
            throw new Exception(string.Format("Unknown object {0} in packet", lElem.GetType().FullName));

        // The hash covers everything written so far, including the header and size, but not the
        // checksum block itself. That is why it must be computed only after all the data blocks.
        byte[] lCurHash = lMD5.ComputeHash(lFinalArr, 0, lPos);
        CopyArray(ref lFinalArr, lCurHash, Types.BLOCK_CHECKSUM, ref lPos);
        return lFinalArr;
      }
    }
  }
}
