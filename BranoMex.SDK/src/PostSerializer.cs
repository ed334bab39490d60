/*
 * Serializes values as text lines of the form key=value, one per item, written and read as UTF-8.
 * Keys come from a prefix stack: nested objects and arrays push their name, members join with a
 * dot and array elements append [i], so a complex value Customer writes Customer=<type name>
 * followed by Customer.Name=... lines. Values are the UTF-8 bytes of the text, percent-encoded by
 * HTTPEncode. Reads look keys up by first match, so their order need not follow the writes, but
 * every push must be paired with a pop.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using BranoMex.SDK.Types;
using BranoMex.SDK.Helpers;
using System.Collections.Generic;
using System.Globalization;

namespace BranoMex.SDK {

  public class PostSerializer : Serializer {

    private string fPrefix = "";

    public PostSerializer(PostMessage aOwner) {
      fPrefixStack = new List<string>();
      fMessage = new List<string>();
      fOwner = aOwner;
    }

    /// <summary>
    /// Returns the text after the first '=' of the first line whose key matches exactly, still
    /// percent-encoded, or an empty string when no line matches.
    /// </summary>
    public string getValue(string aKey) {
      string lString = "";
      string lTempKey = "";
      int lPos = 0;
      foreach (string lLine in fMessage) {
        lString = lLine;
        lPos = lString.IndexOf("=");
        lTempKey = lString.Substring(0, lPos);
        if (aKey == lTempKey) {
          lPos = lPos + 1;
          return lString.Substring(lPos);
        }
      }
      return "";
    }

    public string MessageText {
      get {
        return new StreamReader(GetStream()).ReadToEnd();
      }
    }

    private Stream GetStream() {
      Stream lStream = new MemoryStream();
      WriteToStream(lStream);
      return lStream;
    }

    private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

    private List<string> fMessage;
    private PostMessage fOwner;

    public void Clear() {
      // Also resets the prefix and its stack, so the next write starts at top-level keys.
      fMessage.Clear();
      fPrefix = "";
      fPrefixStack.Clear();
    }

    public string ReadItem(string iName) {
      string lName = AssemblePrefix(iName);
      return getValue(lName);
    }

    public void WriteItem(string iName, string iValue) {
      string lName = AssemblePrefix(iName);
      fMessage.Add(String.Format("{0}={1}", lName, iValue));
    }

    /// <summary>
    /// Return a combined prefix taking into account nested objects, separating object properties with a '.'
    /// </summary>
    private string AssemblePrefix(string iName) {
      // With prefix Items, "[0]" gives Items[0], "Count" gives Items.Count and "" gives Items
      // itself, where a nested value's type name is stored; with no prefix the name is used
      // unchanged.
      if (fPrefix != "") {
        if (iName.StartsWith("[") && iName.EndsWith("]")) {
          // This is an array, so just add the name to the prefix
          return fPrefix + iName;
        } else if (iName != "") {
          return fPrefix + "." + iName;
        } else {
          return fPrefix;
        }
      } else {
        return iName;
      }
    }

    private List<string> fPrefixStack;

    private void PushPrefix(string iNewPrefix) {
      // Every push saves the current prefix, so each pop restores the one before it.
      fPrefixStack.Add(fPrefix);
      // Prefix "A" pushing "B" saves "A" and sets "A.B"; the matching pop restores "A".
      fPrefix = AssemblePrefix(iNewPrefix);
    }

    private void PopPrefix() {
      int lCount = fPrefixStack.Count;
      // Throws when there have been more pops than pushes since the last Clear or ReadFromStream.
      if (lCount == 0) {
        throw new Exception("Umatched call to PopPrefix");
      }
      fPrefix = fPrefixStack[lCount - 1];
      fPrefixStack.RemoveAt(lCount - 1);
    }

    private static string HTTPEncode(byte[] s) {
      if (s == null)
        return null;
      var lResults = new StringBuilder(s.Length + 16);
      for (int i = 0; i < s.Length; i++) {
        // Letters and digits pass through, a space becomes '+', the marks below pass through, and
        // any other byte becomes '%' plus two lowercase hex digits, so "a b=" becomes "a+b%3d".
        // Because CR, LF and '=' are encoded, a value cannot break a line or be split as a key.
        if ((s[i] >= (byte)'A' && s[i] <= (byte)'Z') ||
            (s[i] >= (byte)'a' && s[i] <= (byte)'z') ||
            (s[i] >= (byte)'0' && s[i] <= (byte)'9')) {
          lResults.Append((char)s[i]);
        } else {
          switch (s[i]) {
            case (byte)' ':
              lResults.Append('+');
              continue;
            case (byte)'!':
            case (byte)'$':
            case (byte)'\'':
            case (byte)'(':
            case (byte)')':
            case (byte)'*':
            case (byte)'-':
            case (byte)'.':
            case (byte)'@':
            case (byte)'_':
              lResults.Append((char)s[i]);
              continue;
          } // switch
          lResults.Append('%');
          lResults.Append(s[i].ToString("x2"));
        }
      }
      return lResults.ToString();
    }

    private static byte[] HTTPDecode(string s) {
      if (s == null)
        return null;
      var lResults = new MemoryStream(s.Length);
      for (int i = 0; i < s.Length; i++) {
        char ch = s[i];
        if (ch == '%') {
          // The two characters after '%' are parsed as one hex byte; with fewer than two left, the
          // '%' and any single following character are dropped.
          i++;
          if (i + 1 >= s.Length)
            continue;
          lResults.WriteByte(byte.Parse(s.Substring(i, 2), NumberStyles.AllowHexSpecifier));
          i++;
        } else if (ch == '+') {
          lResults.WriteByte((byte)' ');
        } else {
          // Other characters are stored as their low byte, which covers the ASCII-only output of
          // HTTPEncode.
          lResults.WriteByte((byte)s[i]);
        }
      }
      return lResults.ToArray();
    }

    #region Complex Data Methods

    public override ComplexType ReadComplex(string aName, System.Type aType) {
      ComplexType lResult = null;
      PushPrefix(aName);
      // The type name stored at the prefix itself picks the ComplexType that TypeManager creates;
      // the object then reads its members under the same prefix.
      string lTypeName = ReadWideString("");
      lResult = (ComplexType)TypeManager.CreateInstanceOfType(lTypeName);
      lResult.ReadComplex(this);
      PopPrefix();
      return lResult;
    }

    public override void WriteComplex(string aName, ComplexType aValue) {
      PushPrefix(aName);
      WriteWideString("", aValue.GetType().Name);
      aValue.WriteComplex(this);
      PopPrefix();
    }

    public override object BeginReadObject(string iName, System.Type aType) {
      object lResult;
      PushPrefix(iName);
      // The stored type name is read and discarded; the instance comes from aType, and
      // EndReadObject must follow to pop the prefix.
      ReadWideString("");
      lResult = Activator.CreateInstance(aType);
      return lResult;
    }

    public override void BeginWriteObject(string iName, object iValue) {
      PushPrefix(iName);
      WriteWideString("", iValue.GetType().Name);
    }

    public override void EndReadObject(string iName, object iValue) {
      PopPrefix();
    }

    public override void EndWriteObject(string iName, object iValue) {
      PopPrefix();
    }

    #endregion

    #region Complex Type Methods

    public override string ReadAnsiString(string iName) {
      return ReadWideString(iName);
    }

    public override Array ReadArray(string iName, System.Type iType, StreamingFormat aFormat) {
      Array lResult = null;
      // The line at iName holds the type name written by WriteArray and is not used when reading.
      ReadWideString(iName);
      PushPrefix(iName);
      int lCount = ReadInt32("Count");
      // every element occupies at least one line of the message
      if (lCount < 0 || lCount > fMessage.Count) {
        // Popping before throwing keeps the stack balanced; a five-line message claiming
        // Count=1000 is rejected before anything is allocated.
        PopPrefix();
        throw new PostSerializationException("Invalid array count: " + lCount);
      }
      lResult = Array.CreateInstance(iType.GetElementType(), lCount);
      for (int i = 0; i < lCount; i++) {
        // Elements go through the base Read dispatch under keys [0], [1] and so on.
        lResult.SetValue(Read("[" + i + "]", iType.GetElementType(), aFormat), i);
      }
      PopPrefix();
      return lResult;
    }

    public override Binary ReadBinary(string iName) {
      PushPrefix(iName);
      try {
        string lValue = ReadWideString("Value");
        // Hex uses two characters per byte, so an odd trailing character is ignored; for Base64
        // the buffer is replaced by the decoded bytes.
        int lLength = lValue.Length / 2;
        byte[] lStreamData = new byte[lLength];
        switch (fOwner.BinaryType) {
          case PostMessageBinaryType.InlineHex:
            for (int j = 0; j < lLength; j++) {
              lStreamData[j] = byte.Parse(lValue.Substring(j * 2, 2), NumberStyles.AllowHexSpecifier);
            }
            break;
          case PostMessageBinaryType.InlineBase64:
            lStreamData = Convert.FromBase64String(lValue);
            break;
        }
        // if nill stream, return null. otherwise create binary and store in there.
        if (lStreamData.Length != 0) {
          return new Binary(lStreamData);
        } else {
          return null;
        }
      } finally {
        // The finally block keeps the stack balanced even when hex or Base64 parsing throws.
        PopPrefix();
      }
    }

    public override Boolean ReadBoolean(string iName) {
      string lValue = ReadWideString(iName);
      // A missing item becomes false; other text must be True or False, in any letter case.
      if (lValue == null || lValue == "") {
        lValue = bool.FalseString;
      }
      return bool.Parse(lValue);
    }

    public override DateTime ReadDateTime(string iName) {
      string lValue = ReadWideString(iName);

      // Only the exact second-precision format written by WriteDateTime parses; an empty or
      // missing item throws.
      return DateTime.ParseExact(lValue, PostSerializer.DateFormat,

          (System.IFormatProvider)System.Globalization.DateTimeFormatInfo.InvariantInfo);
    }

    public override decimal ReadDecimal(string iName) {
      return decimal.Parse(ReadWideString(iName), CultureInfo.InvariantCulture);
    }

    public override double ReadDouble(string iName) {
      return double.Parse(ReadWideString(iName), CultureInfo.InvariantCulture);
    }

    public override Enum ReadEnum(string iName, System.Type iType) {
      return (Enum.Parse(iType, ReadWideString(iName), false) as Enum);
    }

    public override void ReadFromStream(System.IO.Stream iStream) {
      Clear();
      string lString;
      StreamReader lReader = new StreamReader(iStream, System.Text.Encoding.UTF8);
      // Any line without '=' aborts the read with an exception, after the lines before it have
      // been stored.
      while (lReader.Peek() >= 0) {
        lString = lReader.ReadLine();
        int lPos = lString.IndexOf("=");
        if (lPos == -1) {
          throw new Exception("Invalid line in reply: " + lString);
        }
        string lKey = lString.Substring(0, lPos);
        lPos = lPos + 1;
        string lVarValue = lString.Substring(lPos);
        fMessage.Add(String.Format("{0}={1}",lKey,lVarValue));
      }
      fPrefixStack.Clear();
      fPrefix = "";
    }

    public override Int32 ReadInt32(string iName) {
      // Reads the raw item without decoding, which matches WriteInt32 because digits and '-' pass
      // through HTTPEncode unchanged; a missing item is an empty string, which Convert rejects.
      return Convert.ToInt32(ReadItem(iName));
    }

    public override Int64 ReadInt64(string iName) {
      return Convert.ToInt64(ReadItem(iName));
    }

    public override string ReadUtf8String(string iName) {
      return ReadWideString(iName);
    }

    public override Object ReadVariant(string iName) {
      return VariantHelpers.ReadVariantFromStream(ReadBinary(iName));
    }

    public override string ReadWideString(string iName) {
      byte[] lResult;
      // A missing key and a value written from null both read back as an empty string.
      lResult = HTTPDecode(ReadItem(iName));
      return System.Text.Encoding.UTF8.GetString(lResult, 0, lResult.Length);
    }

    public override decimal ReadCurrency(string iName) {
      return ReadDecimal(iName);
    }

    public override Guid ReadGuid(string iName) {
      return new Guid(ReadWideString(iName));
    }

    public override void WriteAnsiString(string iName, string iValue) {
      WriteWideString(iName, iValue);
    }

    public override void WriteArray(string iName, Array iValue, StreamingFormat aFormat) {
      PushPrefix(iName);
      // Writes the type name at the array's own key, then Count, then the elements, so a
      // two-element int array named Items gives Items=Int32%5b%5d, Items.Count=2, Items[0]=... and
      // Items[1]=....
      WriteWideString("", iValue.GetType().Name);
      WriteInt32("Count", iValue.Length);
      System.Collections.IEnumerator lCollection = iValue.GetEnumerator();
      int i = 0;
      while (lCollection.MoveNext()) {
        Write(String.Format("[{0}]", i++), lCollection.Current, aFormat);
      }
      PopPrefix();
    }

    public override void WriteBinary(string iName, System.IO.Stream iValue) {
      if (iValue != null) {
        // The stream is rewound and read from its start, leaving its position at the end; the type
        // name goes at iName and the data at iName.Value.
        iValue.Seek(0, SeekOrigin.Begin);
        WriteWideString(iName, iValue.GetType().Name);
        PushPrefix(iName);
        try {
          string lValue = "";
          byte[] lBuffer = new byte[iValue.Length];
          iValue.Read(lBuffer, 0, lBuffer.Length);
          switch (fOwner.BinaryType) {
            // Hex output is uppercase and passes through HTTPEncode unchanged, while Base64's '+',
            // '/' and '=' get percent-encoded.
            case PostMessageBinaryType.InlineHex:
              StringBuilder sb = new StringBuilder();
              for (int i = 0; i < lBuffer.Length; i++) {
                sb.AppendFormat("{0:X2}", lBuffer[i]);
              }
              lValue = sb.ToString();
              break;
            case PostMessageBinaryType.InlineBase64:
              lValue = Convert.ToBase64String(lBuffer);
              break;
          } // switch
          WriteWideString("Value", lValue);
        } finally {
          PopPrefix();
        }
      } else {
        // A null stream writes an empty item and no Value line, so ReadBinary gets a zero-length
        // buffer and returns null, as it also does for an empty stream.
        WriteWideString(iName, "");
      }
    }

    public override void WriteBoolean(string iName, bool iValue) {
      WriteWideString(iName, iValue ? bool.TrueString : bool.FalseString);
    }

    public override void WriteDateTime(string iName, DateTime iValue) {
      // Written with the invariant culture, matching ReadDateTime.
      WriteWideString(iName, iValue.ToString(PostSerializer.DateFormat, System.Globalization.DateTimeFormatInfo.InvariantInfo));
    }

    public override void WriteCurrency(string iName, decimal iValue) {
      WriteDecimal(iName, iValue);
    }

    public override void WriteGuid(string iName, Guid iValue) {
      WriteWideString(iName, iValue.ToString("D"));
    }

    public override void WriteDecimal(string iName, decimal iValue) {
      // The invariant culture keeps '.' as the decimal separator whatever the local settings,
      // matching ReadDecimal.
      WriteWideString(iName, iValue.ToString(CultureInfo.InvariantCulture));
    }

    public override void WriteDouble(string iName, double iValue) {
      WriteWideString(iName, iValue.ToString(CultureInfo.InvariantCulture));
    }

    public override void WriteEnum(string iName, Enum iValue) {
      WriteWideString(iName, iValue.ToString());
    }

    public override void WriteInt32(string iName, Int32 iValue) {
      WriteWideString(iName, iValue.ToString());
    }

    public override void WriteInt64(string iName, Int64 iValue) {
      WriteWideString(iName, iValue.ToString());
    }

    public override void WriteToStream(System.IO.Stream iStream) {
      StreamWriter lWriter = new StreamWriter(iStream, System.Text.Encoding.UTF8);
      IEnumerator<string> lEnum = fMessage.GetEnumerator();
      lEnum.Reset();
      while (lEnum.MoveNext()) {
        lWriter.WriteLine(lEnum.Current.ToString());
      }
      lWriter.Flush();
      // The writer is flushed but not disposed, so the stream stays open, and rewinding it lets
      // callers such as MessageText read from the start.
      iStream.Position = 0;
    }

    public override void WriteUtf8String(string iName, string iValue) {
      WriteWideString(iName, iValue);
    }

    public override void WriteVariant(string iName, Object iValue) {
      BranoMex.SDK.Types.Binary lBinary = BranoMex.SDK.Helpers.VariantHelpers.BinaryFromVariant(iValue);
      // The variant takes the binary path, so it is encoded according to the owner's BinaryType.
      lBinary.Seek(0, SeekOrigin.Begin);
      WriteBinary(iName, lBinary);
    }

    public override void WriteWideString(string iName, string iValue) {
      if (iValue == null) {
        // A null value is stored as an empty item and reads back as an empty string, not null.
        WriteItem(iName, null);
      } else {
        WriteItem(iName, HTTPEncode(Encoding.UTF8.GetBytes(iValue)));
      }
    }
    #endregion

    public override void WriteXml(string iName, XNode iValue) {
      // Unformatted text avoids added whitespace; a null node is stored empty, and ReadXml turns
      // that back into null.
      var lXmlText = iValue == null ? null : iValue.ToString(SaveOptions.DisableFormatting);
      this.WriteWideString(iName, lXmlText);
    }

    public override XNode ReadXml(string iName) {
      var lXmlText = this.ReadWideString(iName);
      if (lXmlText == null || lXmlText.Length == 0) return null;
      return XElement.Parse(lXmlText);
    }

  } // Class PostSerializer

  public class PostSerializationException : Exception {
    public PostSerializationException()
      : base() {
    }

    public PostSerializationException(string iMessage)
      : base(iMessage) {
    }
  } // Class PostSerializationException
} // Namespace
