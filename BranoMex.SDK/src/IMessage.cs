using System;
using System.IO;
using System.Xml.Linq;

namespace BranoMex.SDK
{
  /// <summary>
  /// How a value is put on the wire. Default lets the serializer choose (ANSI for strings,
  /// currency for decimals); Native and Unknown also fall back to that choice.
  /// </summary>
  public enum StreamingFormat
  {
    Default,
    AnsiString,
    WideString,
    Utf8String,
    Currency,
    Decimal,
    Variant,
    Native,
    Unknown
  }

  /// <summary>
  /// Kind of a message. Request and Response share one code in the binary header.
  /// </summary>
  public enum MessageType
  {
    Request,
    Response,
    Exception,
    Event,
    Poll,
    PollResponse
  }

  public delegate void InitializeMessageEventHandler(object aSender, InitMessageEventArgs ea);
  public delegate void FinalizeMessageEventHandler(object aSender, EventArgs ea);
  public delegate void MessageParamEventHander(object aSender, MessageParamEventArgs ea);
  public delegate void StreamOperationEventHandler(object aSender, StreamOperationEventArgs ea);

  /// <summary>
  /// A message as the proxies, invokers and channels use it: it is initialised for a call,
  /// filled with named values, streamed, and read back after the reply has been loaded into it.
  /// </summary>
  public interface IMessage
  {
    Guid ClientID { get; set; }
    MessageType MessageType { get; set; }
    string InterfaceName { get; set; }
    string MessageName { get; set; }
    string ContentType { get; set; }

    IMessage Clone();
    void Clear();

    void InitializeRequestMessage(IChannel aChannel, string aInterfaceName, string aMessageName);
    void InitializeRequestMessage(IChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName);
    void InitializeResponseMessage(IChannel aChannel, string aInterfaceName, string aMessageName);
    void InitializeResponseMessage(IChannel aChannel, string aLibraryName, string aInterfaceName, string aMessageName);
    void InitializeEventMessage(IChannel aChannel, string aInterfaceName, string aMessageName);
    void InitializeExceptionMessage(IChannel aChannel, string aInterfaceName, string aMessageName, Exception e);
    void InitializeMessageEx(IChannel aChannel, MessageType aMessageType);
    void FinalizeMessage();

    void InitializeRead(IChannel aChannel);
    void InitializeRequest(IRequest aRequest);
    void FinalizeRequest(IRequest aRequest);

    Stream GetStream();
    void WriteToStream(Stream iStream);
    void ReadFromStream(Stream iStream);

    void Write(string aName, object aValue, Type aType, StreamingFormat aFormat);
    [Obsolete]
    void Write(string aName, object aValue, Type aType);
    object Read(string aName, Type aType, StreamingFormat aFormat);
    [Obsolete]
    object Read(string aName, Type aType);

    void WriteInt32(string aName, int aValue);
    void WriteInt64(string aName, long aValue);
    void WriteAnsiString(string aName, string aValue);
    void WriteWideString(string aName, string aValue);
    void WriteUtf8String(string aName, string aValue);
    void WriteBoolean(string aName, bool aValue);
    void WriteDateTime(string aName, DateTime aValue);
    void WriteDecimal(string aName, decimal aValue);
    void WriteDouble(string aName, double aValue);
    void WriteVariant(string aName, object aValue);
    void WriteEnum(string aName, Enum aValue);
    void WriteCurrency(string iName, decimal iValue);
    void WriteGuid(string iName, Guid iValue);
    void WriteXml(string iName, XNode iValue);

    int ReadInt32(string aName);
    long ReadInt64(string aName);
    string ReadAnsiString(string aName);
    string ReadWideString(string aName);
    string ReadUtf8String(string aName);
    bool ReadBoolean(string aName);
    DateTime ReadDateTime(string aName);
    decimal ReadDecimal(string aName);
    double ReadDouble(string aName);
    object ReadVariant(string aName);
    Enum ReadEnum(string aName, Type aType);
    decimal ReadCurrency(string iName);
    Guid ReadGuid(string iName);
    XNode ReadXml(string iName);

    Exception ReadException();
    void WriteException(Exception e);
  }
}

namespace BranoMex.SDK.Serialization
{
  /// <summary>
  /// Values that stream themselves through a serializer.
  /// </summary>
  public interface IROSerializable
  {
    void Read(string aName, Serializer aSerializer);
    void Write(string aName, Serializer aSerializer);
  }

  /// <summary>
  /// Marks a list class that is streamed as an array of its generic base's element type.
  /// </summary>
  public interface IArrayType
  {
  }
}
