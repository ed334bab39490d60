// SuperTcpClientChannel: a client channel over one TCP connection.
//
// Wire framing, the same both ways; all integers are Int32 little-endian:
//
//   +--------+-----------+---------------+---------------------+
//   | kind   | id        | length        | payload             |
//   | 1 byte | 4 bytes   | 4 bytes       | length bytes        |
//   +--------+-----------+---------------+---------------------+
//
//   kind 0  request   client -> server  id > 0, chosen by the client, unique among its open
//                                       requests; payload = the request message as its
//                                       WriteToStream writes it (a BinMessage, say).
//   kind 1  response  server -> client  id = the request's id; payload = the reply message,
//                                       which is an exception message when the call failed.
//   kind 2  event     server -> client  id = 0; payload = an event message, handed to the
//                                       IEventReceiver registered on the channel.
//   kind 3  error     server -> client  id = the request's id; payload = UTF-8 text of a
//                                       channel-level failure (no message could be answered),
//                                       raised to the caller as SuperChannelException.
//
// A payload may be at most 64 MiB; a longer frame closes the connection. The client opens the
// connection on its first call and keeps it; several calls may be in flight on it, each
// answered by id, in any order. The server learns which client a connection serves from the
// ClientID of the requests it receives on it, and sends that client's events down the same
// connection. When the connection drops, open calls fail with "Connection closed"; the next
// call opens a new connection when AutoReconnect is set, and throws otherwise.
namespace BranoMex.SDK
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Net.Sockets;
  using System.Threading;
  using BranoMex.SDK.Helpers;

  [ClientChannel]
  public class SuperTcpClientChannel : ClientChannel, IMultiThreadAwareChannel, IActiveEventChannel, IDisposable
  {
    public const byte FrameRequest = 0;
    public const byte FrameResponse = 1;
    public const byte FrameEvent = 2;
    public const byte FrameError = 3;
    public const int FrameHeaderSize = 9;
    public const int MaxPackageSize = 64 * 1024 * 1024;
    private const int RequestTimeout = 5 * 60 * 1000;

    private const string DEFAULT_HOSTNAME = "127.0.0.1";
    private const int DEFAULT_PORT = 8095;

    private string fHostname = DEFAULT_HOSTNAME;
    private int fPort = DEFAULT_PORT;
    private bool fAutoReconnect;

    private readonly object fLock = new object();
    private Connection fConnection;
    private bool fEverConnected;
    private int fRequestCounter;
    private readonly Dictionary<int, WaitingRequest> fWaitingRequests = new Dictionary<int, WaitingRequest>();

    private IEventReceiver fEventReceiver;
    private readonly Queue<byte[]> fEvents = new Queue<byte[]>();
    private bool fDeliveringEvents;

    public SuperTcpClientChannel()
    {
    }

    public string Hostname
    {
      get { return fHostname; }
      set { fHostname = value; }
    }

    public int Port
    {
      get { return fPort; }
      set { fPort = value; }
    }

    public bool AutoReconnect
    {
      get { return fAutoReconnect; }
      set { fAutoReconnect = value; }
    }

    public bool Connected
    {
      get { lock (fLock) return fConnection != null; }
    }

    public override object Clone()
    {
      SuperTcpClientChannel lClone = new SuperTcpClientChannel();
      lClone.CopyProperties(this);
      return lClone;
    }

    protected override void CopyProperties(ClientChannel aSource)
    {
      SuperTcpClientChannel lSource = aSource as SuperTcpClientChannel;
      base.CopyProperties(aSource);
      Hostname = lSource.Hostname;
      Port = lSource.Port;
      AutoReconnect = lSource.AutoReconnect;
    }

    /// <summary>
    /// Calls are told apart by id, so one instance takes concurrent calls.
    /// </summary>
    protected override void CheckChannelBusy()
    {
    }

    /// <summary>
    /// Sends the request and blocks until its response (or the connection's end) arrives, then
    /// loads the response into aResponseMessage.
    /// </summary>
    protected override void IntDispatch(Stream aRequestStream, IMessage aResponseMessage)
    {
      Stream lRequestStream = aRequestStream;
      TriggerBeforeSendStream(ref lRequestStream);
      byte[] lPayload = StreamHelpers.StreamToBuffer(lRequestStream);
      if (lPayload.Length > MaxPackageSize)
        throw new SuperChannelTooLargeException("Package must be < " + MaxPackageSize.ToString() + " bytes");

      Connection lConnection = GetConnection();
      WaitingRequest lWaiting = new WaitingRequest(lConnection);
      int lId;
      lock (fWaitingRequests)
      {
        fRequestCounter++;
        if (fRequestCounter < 1)
          fRequestCounter = 1;
        lId = fRequestCounter;
        fWaitingRequests.Add(lId, lWaiting);
      }
      try
      {
        try
        {
          lConnection.WriteFrame(FrameRequest, lId, lPayload);
        }
        catch (Exception e)
        {
          CloseConnection(lConnection);
          throw new SuperChannelException("Connection closed: " + e.Message);
        }
        if (!lWaiting.Done.WaitOne(RequestTimeout))
          throw new SuperChannelException("No response from the server in time");
      }
      finally
      {
        lock (fWaitingRequests)
        {
          fWaitingRequests.Remove(lId);
          lWaiting.Done.Close();
        }
      }
      if (lWaiting.Error != null)
        throw lWaiting.Error;

      Stream lResponseStream = new MemoryStream(lWaiting.Response);
      aResponseMessage.InitializeRead(this);
      TriggerAfterReceiveStream(ref lResponseStream);
      aResponseMessage.ReadFromStream(lResponseStream);
    }

    /// <summary>
    /// The open connection, or a new one: the first call always connects, later ones only with
    /// AutoReconnect.
    /// </summary>
    private Connection GetConnection()
    {
      lock (fLock)
      {
        if (fConnection != null)
          return fConnection;
        if (fEverConnected && !fAutoReconnect)
          throw new SuperChannelException("Connection closed");
        TcpClient lClient = new TcpClient();
        try
        {
          lClient.NoDelay = true;
          lClient.Connect(fHostname, fPort);
        }
        catch
        {
          lClient.Close();
          throw;
        }
        fConnection = new Connection(lClient);
        fEverConnected = true;
        Thread lReader = new Thread(ReadLoop);
        lReader.IsBackground = true;
        lReader.Start(fConnection);
        return fConnection;
      }
    }

    private void ReadLoop(object aState)
    {
      Connection lConnection = (Connection)aState;
      try
      {
        byte lKind;
        int lId;
        byte[] lPayload;
        while (lConnection.ReadFrame(out lKind, out lId, out lPayload))
        {
          switch (lKind)
          {
            case FrameResponse:
              Complete(lId, lPayload, null);
              break;
            case FrameError:
              Complete(lId, null, new SuperChannelException(BinHelpers.Utf8StringFromBuffer(lPayload)));
              break;
            case FrameEvent:
              QueueEvent(lPayload);
              break;
            default:
              throw new SuperChannelException(String.Format("Unknown frame kind {0}", lKind));
          }
        }
      }
      catch (Exception)
      {
        // A broken or malformed connection ends like a closed one.
      }
      CloseConnection(lConnection);
    }

    private void Complete(int aId, byte[] aResponse, Exception aError)
    {
      lock (fWaitingRequests)
      {
        WaitingRequest lWaiting;
        if (fWaitingRequests.TryGetValue(aId, out lWaiting))
        {
          lWaiting.Response = aResponse;
          lWaiting.Error = aError;
          lWaiting.Done.Set();
        }
      }
    }

    /// <summary>
    /// Closes the connection and fails the calls still waiting on it.
    /// </summary>
    private void CloseConnection(Connection aConnection)
    {
      lock (fLock)
      {
        if (fConnection == aConnection)
          fConnection = null;
      }
      aConnection.Close();
      lock (fWaitingRequests)
      {
        foreach (WaitingRequest lWaiting in fWaitingRequests.Values)
        {
          if (lWaiting.Connection == aConnection && lWaiting.Response == null && lWaiting.Error == null)
          {
            lWaiting.Error = new SuperChannelException("Connection closed");
            lWaiting.Done.Set();
          }
        }
      }
    }

    /// <summary>
    /// Events are handed on in arrival order, off the reading thread, so a handler may itself
    /// call the server through this channel.
    /// </summary>
    private void QueueEvent(byte[] aPayload)
    {
      lock (fEvents)
      {
        fEvents.Enqueue(aPayload);
        if (fDeliveringEvents)
          return;
        fDeliveringEvents = true;
      }
      System.Threading.ThreadPool.QueueUserWorkItem(DeliverEvents);
    }

    private void DeliverEvents(object aState)
    {
      while (true)
      {
        byte[] lPayload;
        lock (fEvents)
        {
          if (fEvents.Count == 0)
          {
            fDeliveringEvents = false;
            return;
          }
          lPayload = fEvents.Dequeue();
        }
        IEventReceiver lReceiver = fEventReceiver;
        if (lReceiver == null)
          continue;
        try
        {
          // As on the HTTP channel, one bad event does not stop the ones after it.
          lReceiver.Dispatch(new MemoryStream(lPayload));
        }
        catch
        {
        }
      }
    }

    public void RegisterEventReceiver(IEventReceiver aReceiver)
    {
      fEventReceiver = aReceiver;
    }

    public void UnregisterEventReceiver(IEventReceiver aReceiver)
    {
      fEventReceiver = null;
    }

    public void Dispose()
    {
      Connection lConnection;
      lock (fLock)
        lConnection = fConnection;
      if (lConnection != null)
        CloseConnection(lConnection);
    }

    private class WaitingRequest
    {
      public readonly Connection Connection;
      public readonly ManualResetEvent Done = new ManualResetEvent(false);
      public byte[] Response;
      public Exception Error;

      public WaitingRequest(Connection aConnection)
      {
        Connection = aConnection;
      }
    }

    /// <summary>
    /// One TCP connection with the frame reader and writer; the server's connections derive from it.
    /// </summary>
    internal class Connection
    {
      private readonly TcpClient fClient;
      private readonly NetworkStream fStream;
      private readonly object fSendLock = new object();

      public Connection(TcpClient aClient)
      {
        fClient = aClient;
        fStream = aClient.GetStream();
      }

      public void WriteFrame(byte aKind, int aId, byte[] aPayload)
      {
        byte[] lFrame = new byte[FrameHeaderSize + aPayload.Length];
        lFrame[0] = aKind;
        BinHelpers.CopyBuffer(BinHelpers.Int32ToBuffer(aId), lFrame, 0, 1, 4);
        BinHelpers.CopyBuffer(BinHelpers.Int32ToBuffer(aPayload.Length), lFrame, 0, 5, 4);
        Buffer.BlockCopy(aPayload, 0, lFrame, FrameHeaderSize, aPayload.Length);
        lock (fSendLock)
          fStream.Write(lFrame, 0, lFrame.Length);
      }

      /// <summary>
      /// False when the peer closed the connection between frames.
      /// </summary>
      public bool ReadFrame(out byte aKind, out int aId, out byte[] aPayload)
      {
        int lLength;
        aPayload = null;
        if (!ReadHeader(out aKind, out aId, out lLength))
          return false;
        aPayload = ReadPayload(lLength);
        return true;
      }

      /// <summary>
      /// False when the peer closed the connection between frames; throws on a short header or
      /// a length over MaxPackageSize.
      /// </summary>
      public bool ReadHeader(out byte aKind, out int aId, out int aLength)
      {
        aKind = 0;
        aId = 0;
        aLength = 0;
        byte[] lHeader = new byte[FrameHeaderSize];
        int lRead = ReadFully(lHeader, FrameHeaderSize);
        if (lRead == 0)
          return false;
        if (lRead < FrameHeaderSize)
          BinHelpers.UnexpectedEndOfStream();
        aKind = lHeader[0];
        byte[] lInt = new byte[4];
        BinHelpers.CopyBuffer(lHeader, lInt, 1, 0, 4);
        aId = BinHelpers.Int32FromBuffer(lInt);
        BinHelpers.CopyBuffer(lHeader, lInt, 5, 0, 4);
        aLength = BinHelpers.Int32FromBuffer(lInt);
        if (aLength < 0 || aLength > MaxPackageSize)
          throw new SuperChannelTooLargeException("Package must be < " + MaxPackageSize.ToString() + " bytes");
        return true;
      }

      public byte[] ReadPayload(int aLength)
      {
        byte[] lPayload = new byte[aLength];
        if (ReadFully(lPayload, aLength) < aLength)
          BinHelpers.UnexpectedEndOfStream();
        return lPayload;
      }

      private int ReadFully(byte[] aBuffer, int aCount)
      {
        int lTotal = 0;
        while (lTotal < aCount)
        {
          int lRead = fStream.Read(aBuffer, lTotal, aCount - lTotal);
          if (lRead == 0)
            break;
          lTotal += lRead;
        }
        return lTotal;
      }

      public virtual void Close()
      {
        fClient.Close();
      }
    }
  }
}
