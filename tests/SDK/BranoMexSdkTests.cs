using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using BranoMex.SDK;
using BranoMex.SDK.Exceptions;
using BranoMex.SDK.Types;
using Xunit;

namespace Enterprise.Tests.BranoMexSdk
{
  public class BranoMexSdkTests
  {
    /// <summary>
    /// A leap day with seconds, so the round trip must keep the full date and time.
    /// </summary>
    static readonly DateTime When = new DateTime(2024, 2, 29, 13, 45, 30);
    static readonly Guid Id = new Guid("0f8fad5b-d9cb-469f-a165-70867728950e");

    /// <summary>
    /// A 13-byte cycle with i / 7, cut to a byte, at every seventh index, e.g. i = 7 gives 1 and i
    /// = 14 gives 2. It is repetitive enough that 10000 bytes fit under 5000 on the wire, as
    /// checked below.
    /// </summary>
    static Binary Payload(int aSize)
    {
      byte[] lBytes = new byte[aSize];
      for (int i = 0; i < aSize; i++)
        lBytes[i] = (byte)(i % 7 == 0 ? i / 7 : i % 13);
      return new Binary(lBytes);
    }

    [Fact]
    public void BinMessageRoundTripsEveryTypeTheProxiesUse()
    {
      Binary lBig = Payload(10000);
      BinMessage lOut = new BinMessage();
      lOut.ClientID = Id;
      lOut.InitializeRequestMessage(null, "Lib", "FileService", "UpLoadFile");
      lOut.WriteInt32("TableID", -42);
      // 2^40 lies outside Int32, so the full 64 bits have to survive.
      lOut.WriteInt64("FileLen", 1L << 40);
      lOut.WriteBoolean("Flag", true);
      lOut.WriteWideString("Wide", "Zhōngwén 中文");
      lOut.WriteAnsiString("Ansi", "plain");
      lOut.WriteUtf8String("Utf8", "grüße");
      lOut.WriteDateTime("When", When);
      lOut.WriteGuid("Guid", Id);
      lOut.WriteDouble("Double", 3.25);
      lOut.WriteCurrency("Money", 12.3456m);
      lOut.WriteVariant("Variant", "text");
      lOut.WriteVariant("VariantInt", 7);
      // A null variant must come back as null, and the next array mixes an int, a string, DBNull
      // and a byte array.
      lOut.WriteVariant("VariantNull", null);
      lOut.WriteVariant("VariantArray", new object[] { 1, "x", DBNull.Value, new byte[] { 1, 2 } });
      lOut.Write("Color", SdkColor.Blue, typeof(SdkColor), StreamingFormat.Default);
      lOut.Write("Item", new SdkItem { Name = "one", Count = 1 }, typeof(SdkItem), StreamingFormat.Default);
      // A null array element must come back as null, not as an empty item.
      lOut.Write("Items", new[] { new SdkItem { Name = "a", Count = 2 }, null }, typeof(SdkItem[]), StreamingFormat.Default);
      // Native streaming of a Guid array is checked here, beside the Default format used
      // elsewhere.
      lOut.Write("Ids", new[] { Id, Guid.Empty }, typeof(Guid[]), StreamingFormat.Native);
      lOut.Write("Data", lBig, typeof(Binary), StreamingFormat.Default);
      lOut.FinalizeMessage();

      byte[] lWire = ((MemoryStream)lOut.GetStream()).ToArray();
      Assert.Equal((byte)'R', lWire[0]);
      Assert.Equal(1, lWire[5]); // compressed: the body is over 4096 bytes
      // Compression takes the 10000-byte payload under 5000 bytes in total.
      Assert.True(lWire.Length < 5000);

      BinMessage lIn = new BinMessage();
      lIn.ReadFromStream(new MemoryStream(lWire));
      Assert.Equal("FileService", lIn.InterfaceName);
      Assert.Equal("UpLoadFile", lIn.MessageName);
      Assert.Equal(Id, lIn.ClientID);
      Assert.Equal(-42, lIn.ReadInt32("TableID"));
      Assert.Equal(1L << 40, lIn.ReadInt64("FileLen"));
      Assert.True(lIn.ReadBoolean("Flag"));
      Assert.Equal("Zhōngwén 中文", lIn.ReadWideString("Wide"));
      Assert.Equal("plain", lIn.ReadAnsiString("Ansi"));
      Assert.Equal("grüße", lIn.ReadUtf8String("Utf8"));
      Assert.Equal(When, lIn.ReadDateTime("When"));
      Assert.Equal(Id, lIn.ReadGuid("Guid"));
      Assert.Equal(3.25, lIn.ReadDouble("Double"));
      Assert.Equal(12.3456m, lIn.ReadCurrency("Money"));
      Assert.Equal("text", lIn.ReadVariant("Variant"));
      Assert.Equal(7, lIn.ReadVariant("VariantInt"));
      Assert.Null(lIn.ReadVariant("VariantNull"));
      object[] lVariants = (object[])lIn.ReadVariant("VariantArray");
      // The byte array is checked on its own, by content.
      Assert.Equal(new object[] { 1, "x", DBNull.Value }, lVariants.Take(3).ToArray());
      Assert.Equal(new byte[] { 1, 2 }, lVariants[3]);
      Assert.Equal(SdkColor.Blue, lIn.Read("Color", typeof(SdkColor), StreamingFormat.Default));
      SdkItem lItem = (SdkItem)lIn.Read("Item", typeof(SdkItem), StreamingFormat.Default);
      Assert.Equal("one", lItem.Name);
      Assert.Equal(1, lItem.Count);
      SdkItem[] lItems = (SdkItem[])lIn.Read("Items", typeof(SdkItem[]), StreamingFormat.Default);
      Assert.Equal(2, lItems.Length);
      Assert.Equal("a", lItems[0].Name);
      Assert.Null(lItems[1]);
      Assert.Equal(new[] { Id, Guid.Empty }, (Guid[])lIn.Read("Ids", typeof(Guid[]), StreamingFormat.Native));
      Binary lData = (Binary)lIn.Read("Data", typeof(Binary), StreamingFormat.Default);
      Assert.Equal(lBig.ToArray(), lData.GetBuffer());
    }

    [Fact]
    public void BinMessageRefusesACompressedBodyOverTheDecompressedLimit()
    {
      BinMessage lOut = new BinMessage();
      lOut.InitializeRequestMessage(null, "Lib", "FileService", "UpLoadFile");
      lOut.Write("Data", Payload(100000), typeof(Binary), StreamingFormat.Default);
      Stream lWire = lOut.GetStream();

      // The reader's limit decides: 100000 decompressed bytes exceed 50000, and the error names
      // the limit.
      BinMessage lIn = new BinMessage { MaxDecompressedMessageSize = 50000 };
      Exception e = Assert.Throws<Exception>(() => lIn.ReadFromStream(lWire));
      Assert.Contains("50000", e.Message);
    }

    /// <summary>
    /// Envelope that flips every byte, as an encrypting envelope would change them.
    /// </summary>
    class FlipEnvelope : MessageEnvelope
    {
      public override string EnvelopeMarker { get { return "Flip"; } }

      protected override void IntWrap(Stream aSource, Stream aDestination)
      {
        int b;
        // ReadByte gives -1 only at the end. ~b cast to byte keeps the low 8 bits, so 0x00 becomes
        // 0xFF.
        while ((b = aSource.ReadByte()) != -1)
          aDestination.WriteByte((byte)~b);
      }

      protected override void IntUnwrap(Stream aSource, Stream aDestination)
      {
        // Flipping twice restores each byte, so unwrapping is the same step as wrapping.
        IntWrap(aSource, aDestination);
      }
    }

    [Fact]
    public void EnvelopeWrapsTheMessageAndTheReaderUnwrapsIt()
    {
      BinMessage lOut = new BinMessage();
      lOut.Envelopes.Add(new FlipEnvelope());
      lOut.InitializeRequestMessage(null, "LoginService", "LogIn");
      lOut.WriteWideString("OpCode", "admin");
      byte[] lWire = ((MemoryStream)lOut.GetStream()).ToArray();
      // The wrapped stream starts with "ROENV". Byte 5 holds the marker's length, and the marker
      // follows from byte 6.
      Assert.Equal("ROENV", Encoding.ASCII.GetString(lWire, 0, 5));
      Assert.Equal("Flip", Encoding.ASCII.GetString(lWire, 6, lWire[5]));

      BinMessage lIn = new BinMessage();
      // A reader without the matching envelope refuses the stream, and adding one with the same
      // marker lets it unwrap.
      Assert.Throws<InvalidStreamException>(() => lIn.ReadFromStream(new MemoryStream(lWire)));
      lIn.Envelopes.Add(new FlipEnvelope());
      lIn.ReadFromStream(new MemoryStream(lWire));
      Assert.Equal("LogIn", lIn.MessageName);
      Assert.Equal("admin", lIn.ReadWideString("OpCode"));
    }

    [Fact]
    public void PostMessageRoundTrip()
    {
      PostMessage lOut = new PostMessage();
      lOut.ClientID = Id;
      lOut.InitializeRequestMessage(null, "LoginService", "LogIn");
      // '=', '&', a newline and a non-ASCII letter must all come back unchanged.
      lOut.WriteWideString("OpCode", "a=b & c\nü");
      lOut.WriteInt32("Level", 5);
      lOut.WriteBoolean("Flag", true);
      lOut.WriteDateTime("When", When);
      lOut.WriteGuid("Guid", Id);
      lOut.Write("Data", Payload(300), typeof(Binary), StreamingFormat.Default);
      lOut.Write("Item", new SdkItem { Name = "x y", Count = 3 }, typeof(SdkItem), StreamingFormat.Default);
      lOut.Write("Names", new[] { "p", "q" }, typeof(string[]), StreamingFormat.WideString);
      lOut.WriteVariant("Variant", 2.5);
      // a date is written alike whatever calendar the writing thread's culture uses
      CultureInfo lCulture = Thread.CurrentThread.CurrentCulture;
      // th-TH defaults to the Thai Buddhist calendar, where 2024 is year 2567. The culture is put
      // back in finally so the thread keeps its own afterwards.
      Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
      try { lOut.WriteDateTime("ThaiWhen", When); }
      finally { Thread.CurrentThread.CurrentCulture = lCulture; }

      PostMessage lIn = new PostMessage();
      lIn.ReadFromStream(lOut.GetStream());
      Assert.Equal("LoginService", lIn.InterfaceName);
      Assert.Equal("LogIn", lIn.MessageName);
      Assert.Equal(Id, lIn.ClientID);
      Assert.Equal("a=b & c\nü", lIn.ReadWideString("OpCode"));
      Assert.Equal(5, lIn.ReadInt32("Level"));
      Assert.True(lIn.ReadBoolean("Flag"));
      Assert.Equal(When, lIn.ReadDateTime("When"));
      Assert.Equal(Id, lIn.ReadGuid("Guid"));
      Assert.Equal(Payload(300).ToArray(), ((Binary)lIn.Read("Data", typeof(Binary), StreamingFormat.Default)).ToArray());
      SdkItem lItem = (SdkItem)lIn.Read("Item", typeof(SdkItem), StreamingFormat.Default);
      Assert.Equal("x y", lItem.Name);
      Assert.Equal(3, lItem.Count);
      Assert.Equal(new[] { "p", "q" }, (string[])lIn.Read("Names", typeof(string[]), StreamingFormat.WideString));
      Assert.Equal(2.5, lIn.ReadVariant("Variant"));
      Assert.Equal(When, lIn.ReadDateTime("ThaiWhen"));
    }

    [Fact]
    public void JsonMessageRoundTripsRequestAndResponse()
    {
      JsonMessage lOut = new JsonMessage();
      lOut.ClientID = Id;
      lOut.InitializeRequestMessage(null, "LoginService", "LogIn");
      // A quote and a backslash must be escaped in the JSON text and read back unchanged.
      lOut.WriteWideString("OpCode", "quote \" and \\ ü");
      lOut.WriteInt32("Level", -5);
      // A value past Int32's range must come back whole.
      lOut.WriteInt64("Big", 1L << 50);
      lOut.WriteBoolean("Flag", true);
      // 0.1 has no exact binary form, yet it must read back equal to the double 0.1.
      lOut.WriteDouble("Double", 0.1);
      lOut.WriteDateTime("When", When);
      // Written as a plain string and read back below as a date.
      lOut.WriteWideString("Day", "2026-12-14");
      lOut.WriteGuid("Guid", Id);
      lOut.Write("Data", Payload(50), typeof(Binary), StreamingFormat.Default);
      lOut.Write("Item", new SdkItem { Name = "n", Count = 9 }, typeof(SdkItem), StreamingFormat.Default);
      lOut.Write("Ids", new[] { 1, 2, 3 }, typeof(int[]), StreamingFormat.Default);

      string lText = new StreamReader(lOut.GetStream()).ReadToEnd();
      // The text begins with a "method" member naming interface and message as
      // "LoginService.LogIn".
      Assert.StartsWith("{\"method\":\"LoginService.LogIn\"", lText);
      Assert.Equal(JsonObjectType.Object, JsonBaseObject.Parse(lText).Type);

      JsonMessage lIn = new JsonMessage();
      lIn.ReadFromStream(new MemoryStream(Encoding.UTF8.GetBytes(lText)));
      Assert.Equal(MessageType.Request, lIn.MessageType);
      Assert.Equal("LoginService", lIn.InterfaceName);
      Assert.Equal("LogIn", lIn.MessageName);
      Assert.Equal(Id, lIn.ClientID);
      Assert.Equal("quote \" and \\ ü", lIn.ReadWideString("OpCode"));
      Assert.Equal(-5, lIn.ReadInt32("Level"));
      Assert.Equal(1L << 50, lIn.ReadInt64("Big"));
      Assert.True(lIn.ReadBoolean("Flag"));
      Assert.Equal(0.1, lIn.ReadDouble("Double"));
      Assert.Equal(When, lIn.ReadDateTime("When"));
      // a date without a time of day is read as midnight
      Assert.Equal(new DateTime(2026, 12, 14), lIn.ReadDateTime("Day"));
      Assert.Equal(Id, lIn.ReadGuid("Guid"));
      Assert.Equal(Payload(50).ToArray(), ((Binary)lIn.Read("Data", typeof(Binary), StreamingFormat.Default)).ToArray());
      Assert.Equal(9, ((SdkItem)lIn.Read("Item", typeof(SdkItem), StreamingFormat.Default)).Count);
      Assert.Equal(new[] { 1, 2, 3 }, (int[])lIn.Read("Ids", typeof(int[]), StreamingFormat.Default));

      // a response, unwrapped: its single value is the result
      JsonMessage lReply = new JsonMessage { WrapResult = false };
      lReply.InitializeResponseMessage(null, "LoginService", "LogInResponse");
      lReply.WriteWideString("Result", "ok");
      // With WrapResult false the message holds one value only, so a second write throws.
      Assert.Throws<JsonSerializerException>(() => lReply.WriteInt32("Other", 1));
      JsonMessage lReplyIn = new JsonMessage { WrapResult = false };
      lReplyIn.ReadFromStream(lReply.GetStream());
      Assert.Equal(MessageType.Response, lReplyIn.MessageType);
      Assert.Equal("ok", lReplyIn.ReadWideString("Result"));
    }

    [Fact]
    public void ProxyCallGoesOverSuperTcpToAListenerAndBack()
    {
      // The listener answers each request through this function. Result is true only for
      // LoginService with password "secret".
      using (var lServer = new SuperTcpTestListener(aRequest =>
      {
        string lOpCode = aRequest.ReadWideString("OpCode");
        string lPassWord = aRequest.ReadWideString("PassWord");
        BinMessage lReply = new BinMessage { ClientID = aRequest.ClientID };
        lReply.InitializeResponseMessage(null, aRequest.InterfaceName, aRequest.MessageName + "Response");
        lReply.WriteBoolean("Result", aRequest.InterfaceName == "LoginService" && lPassWord == "secret");
        lReply.WriteWideString("ErrMsg", "hello " + lOpCode);
        return lReply;
      }))
      using (var lChannel = new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = lServer.Port, AutoReconnect = true })
      {
        ILoginService lService = new LoginService_Proxy(new BinMessage(), lChannel);
        string lErrMsg;
        Assert.True(lService.LogIn("admin", "secret", out lErrMsg));
        Assert.Equal("hello admin", lErrMsg);
        Assert.False(lService.LogIn("guest", "wrong", out lErrMsg));
        Assert.Equal("hello guest", lErrMsg);
        // Both calls went over one connection.
        Assert.Equal(1, lServer.Connections);
      }
    }

    [Fact]
    public void SuperTcpReconnectsOnlyWithAutoReconnect()
    {
      using (var lServer = new SuperTcpTestListener(aRequest =>
      {
        BinMessage lReply = new BinMessage();
        lReply.InitializeResponseMessage(null, aRequest.InterfaceName, "LogInResponse");
        lReply.WriteBoolean("Result", true);
        lReply.WriteWideString("ErrMsg", "");
        return lReply;
      }))
      {
        // The same listener serves a channel with AutoReconnect and one without it.
        foreach (bool lAuto in new[] { true, false })
        {
          using (var lChannel = new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = lServer.Port, AutoReconnect = lAuto })
          {
            ILoginService lService = new LoginService_Proxy(new BinMessage(), lChannel);
            string lErrMsg;
            Assert.True(lService.LogIn("a", "b", out lErrMsg));
            lServer.DropConnections();
            // Waits at most 5000 ms for the channel to report the dropped connection.
            SpinWait.SpinUntil(() => !lChannel.Connected, 5000);
            // With AutoReconnect the next call connects again; without it, the call throws
            // SuperChannelException.
            if (lAuto)
              Assert.True(lService.LogIn("a", "b", out lErrMsg));
            else
              Assert.Throws<SuperChannelException>(() => lService.LogIn("a", "b", out lErrMsg));
          }
        }
      }
    }

    /// <summary>
    /// Its method name and parameter names match the event message's name and fields: UserLogin,
    /// FromOpCode and Level. Called is set last, so once it fires both fields are written.
    /// </summary>
    class EventHandlerObject : ISdkEvents
    {
      public readonly ManualResetEvent Called = new ManualResetEvent(false);
      public string From;
      public int Level;

      public void UserLogin(string FromOpCode, int Level)
      {
        From = FromOpCode;
        this.Level = Level;
        Called.Set();
      }
    }

    [Fact]
    public void ServerEventReachesTheEventSinkHandlerThroughEventReceiver()
    {
      using (var lServer = new SuperTcpTestListener(aRequest =>
      {
        BinMessage lReply = new BinMessage();
        lReply.InitializeResponseMessage(null, aRequest.InterfaceName, "LogInResponse");
        lReply.WriteBoolean("Result", true);
        lReply.WriteWideString("ErrMsg", "");
        return lReply;
      }))
      using (var lChannel = new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = lServer.Port })
      using (var lReceiver = new EventReceiver { Message = new BinMessage(), Channel = lChannel })
      {
        var lHandler = new EventHandlerObject();
        lReceiver.RegisterEventHandler(lHandler);
        // Registering a handler makes the receiver active.
        Assert.True(lReceiver.Active);

        string lErrMsg;
        // The event is sent only after a call has gone over the channel.
        new LoginService_Proxy(new BinMessage(), lChannel).LogIn("a", "b", out lErrMsg);

        BinMessage lEvent = new BinMessage();
        lEvent.InitializeEventMessage(null, "SdkEvents", "UserLogin");
        lEvent.WriteWideString("FromOpCode", "boss");
        lEvent.WriteInt32("Level", 3);
        lServer.SendEvent(lEvent);

        // Waits up to 5000 ms for the handler.
        Assert.True(lHandler.Called.WaitOne(5000));
        Assert.Equal("boss", lHandler.From);
        Assert.Equal(3, lHandler.Level);
      }
    }

    [Fact]
    public void ServerExceptionComesBackToTheCallerAsAnException()
    {
      using (var lServer = new SuperTcpTestListener(aRequest =>
      {
        string lOpCode = aRequest.ReadWideString("OpCode");
        Exception lError = lOpCode == "known"
          ? (Exception)new LoginFailedException("bad password")
          : new InvalidOperationException("disk full");
        BinMessage lReply = new BinMessage();
        lReply.InitializeExceptionMessage(null, aRequest.InterfaceName, aRequest.MessageName, lError);
        return lReply;
      }))
      using (var lChannel = new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = lServer.Port })
      {
        ILoginService lService = new LoginService_Proxy(new BinMessage(), lChannel);
        string lErrMsg;

        // a remotable exception class comes back as itself
        LoginFailedException lKnown = Assert.Throws<LoginFailedException>(() => lService.LogIn("known", "x", out lErrMsg));
        // FromServer is set on the exception built from the reply.
        Assert.True(lKnown.FromServer);
        // EndsWith, since the message may carry text before the server's own.
        Assert.EndsWith("bad password", lKnown.Message);

        // any other comes back as a ServerException carrying the server's text
        ServerException lOther = Assert.Throws<ServerException>(() => lService.LogIn("other", "x", out lErrMsg));
        // The text is matched exactly: the fixed prefix, then the server's message.
        Assert.Equal("An exception occured on the server: disk full", lOther.Message);
      }
    }
  }
}
