using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BranoMex.SDK;
using BranoMex.SDK.Helpers;
using BranoMex.SDK.Types;

// Test-side types written the way the generated EvlaRa code writes them: a remotable structure
// with its activator, a service proxy, an event sink with its invoker; and a listener on
// 127.0.0.1 that answers SuperTcpClientChannel's frames (see the comment atop that channel).
namespace Enterprise.Tests.BranoMexSdk
{
  public enum SdkColor { Red, Green, Blue }

  /// <summary>
  /// The attribute names the activator that makes the empty SdkItem which ReadComplex then fills.
  /// </summary>
  [Remotable(ActivatorClass = typeof(SdkItem_Activator))]
  public class SdkItem : ComplexType
  {
    public virtual string Name { get; set; }
    public virtual int Count { get; set; }

    /// <summary>
    /// The reads follow the writes field for field, Count before Name; change the two methods
    /// together.
    /// </summary>
    public override void ReadComplex(Serializer aSerializer)
    {
      Count = aSerializer.ReadInt32("Count");
      Name = aSerializer.ReadWideString("Name");
    }

    public override void WriteComplex(Serializer aSerializer)
    {
      aSerializer.WriteInt32("Count", Count);
      aSerializer.WriteWideString("Name", Name);
    }
  }

  [Activator]
  public class SdkItem_Activator : TypeActivator
  {
    public override object CreateInstance()
    {
      return new SdkItem();
    }
  }

  public interface ILoginService : IROService
  {
    bool LogIn(string OpCode, string PassWord, out string ErrMsg);
  }

  public class LoginService_Proxy : Proxy, ILoginService
  {
    public LoginService_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {
    }

    protected override string __GetInterfaceName()
    {
      return "LoginService";
    }

    public virtual bool LogIn(string OpCode, string PassWord, out string ErrMsg)
    {
      IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "LogIn");
      localMessage.WriteWideString("OpCode", OpCode);
      localMessage.WriteWideString("PassWord", PassWord);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      bool result = __Message.ReadBoolean("Result");
      ErrMsg = localMessage.ReadWideString("ErrMsg");
      localMessage.Clear();
      return result;
    }
  }

  [EventSink(Name = "SdkEvents", InvokerClass = typeof(SdkEvents_EventSinkInvoker))]
  public interface ISdkEvents : IROEventSink
  {
    void UserLogin(string FromOpCode, int Level);
  }

  public class SdkEvents_EventSinkInvoker : EventSinkInvoker
  {
    /// <summary>
    /// The parameters are read once, then every registered handler gets the same values; with no
    /// handlers nothing is called.
    /// </summary>
    public static void Invoke_UserLogin(IROEventSinkHandlers __Handlers, IMessage __Message)
    {
      string fromOpCode = __Message.ReadWideString("FromOpCode");
      int level = __Message.ReadInt32("Level");
      for (int i = 0; i < __Handlers.Count; i++)
        ((ISdkEvents)__Handlers[i]).UserLogin(fromOpCode, level);
    }
  }

  /// <summary>
  /// Listener on 127.0.0.1 (free port) speaking the SuperTcp framing: every request frame is
  /// read into a BinMessage and answered with what the handler returns.
  /// </summary>
  public sealed class SuperTcpTestListener : IDisposable
  {
    private readonly TcpListener fListener;
    private readonly Func<BinMessage, BinMessage> fHandler;
    private readonly List<TcpClient> fClients = new List<TcpClient>();
    private readonly Thread fAcceptThread;
    public int Connections;

    public SuperTcpTestListener(Func<BinMessage, BinMessage> aHandler)
    {
      fHandler = aHandler;
      // Port 0 lets the system pick a free port; read it back through Port once Start has run.
      fListener = new TcpListener(IPAddress.Loopback, 0);
      fListener.Start();
      // Background, so a test that never disposes the listener does not keep the test process
      // alive.
      fAcceptThread = new Thread(AcceptLoop) { IsBackground = true };
      fAcceptThread.Start();
    }

    public int Port
    {
      get { return ((IPEndPoint)fListener.LocalEndpoint).Port; }
    }

    /// <summary>
    /// Runs until AcceptTcpClient throws, which Stop in Dispose causes; the catch ends the thread.
    /// </summary>
    private void AcceptLoop()
    {
      try
      {
        while (true)
        {
          TcpClient lClient = fListener.AcceptTcpClient();
          // SendEvent and DropConnections walk this list from other threads, so every access takes
          // the lock.
          lock (fClients)
            fClients.Add(lClient);
          Interlocked.Increment(ref Connections);
          // One thread per connection, answering its frames in order, one reply per request.
          new Thread(() => Serve(lClient)) { IsBackground = true }.Start();
        }
      }
      catch (Exception)
      {
        // listener stopped
      }
    }

    private void Serve(TcpClient aClient)
    {
      try
      {
        NetworkStream lStream = aClient.GetStream();
        while (true)
        {
          // Header as Send writes it: kind byte at offset 0, id at 1, payload length at 5. Null
          // means the client closed between frames.
          byte[] lHeader = ReadExactly(lStream, SuperTcpClientChannel.FrameHeaderSize);
          if (lHeader == null)
            return;
          // The kind byte is not checked; every incoming frame is treated as a request.
          int lId = BitConverter.ToInt32(lHeader, 1);
          byte[] lPayload = ReadExactly(lStream, BitConverter.ToInt32(lHeader, 5));
          BinMessage lRequest = new BinMessage();
          lRequest.ReadFromStream(new MemoryStream(lPayload));
          BinMessage lReply = fHandler(lRequest);
          // The reply carries the request's id so the client can match it to the call waiting for
          // it.
          Send(aClient, SuperTcpClientChannel.FrameResponse, lId, lReply);
        }
      }
      catch (Exception)
      {
        // connection closed
      }
    }

    /// <summary>
    /// Stream.Read may return fewer bytes than asked, so this loops until aCount bytes are in. It
    /// returns null if the stream ends first, even partway through.
    /// </summary>
    private static byte[] ReadExactly(Stream aStream, int aCount)
    {
      byte[] lBuffer = new byte[aCount];
      int lTotal = 0;
      while (lTotal < aCount)
      {
        int lRead = aStream.Read(lBuffer, lTotal, aCount - lTotal);
        if (lRead == 0)
          return null;
        lTotal += lRead;
      }
      return lBuffer;
    }

    private static void Send(TcpClient aClient, byte aKind, int aId, IMessage aMessage)
    {
      // The message's stream must be a MemoryStream, or the cast throws.
      byte[] lPayload = ((MemoryStream)aMessage.GetStream()).ToArray();
      MemoryStream lFrame = new MemoryStream();
      lFrame.WriteByte(aKind);
      lFrame.Write(BitConverter.GetBytes(aId), 0, 4);
      // BitConverter uses the machine's byte order on both ends, matching the ToInt32 reads in
      // Serve.
      lFrame.Write(BitConverter.GetBytes(lPayload.Length), 0, 4);
      lFrame.Write(lPayload, 0, lPayload.Length);
      // A reply from Serve and an event from SendEvent can go down the same connection at once;
      // the lock keeps their frames from interleaving.
      lock (aClient)
        aClient.GetStream().Write(lFrame.ToArray(), 0, (int)lFrame.Length);
    }

    /// <summary>
    /// Pushes an event message down every open connection.
    /// </summary>
    public void SendEvent(IMessage aEvent)
    {
      lock (fClients)
        foreach (TcpClient lClient in fClients)
          Send(lClient, SuperTcpClientChannel.FrameEvent, 0, aEvent);
    }

    /// <summary>
    /// Drops the open connections; the listener keeps accepting.
    /// </summary>
    public void DropConnections()
    {
      lock (fClients)
      {
        foreach (TcpClient lClient in fClients)
          lClient.Close();
        fClients.Clear();
      }
    }

    public void Dispose()
    {
      // Stop comes first so the accept loop ends and no client is added after the drop; Join waits
      // at most 5 seconds.
      fListener.Stop();
      DropConnections();
      fAcceptThread.Join(5000);
    }
  }
}
