// SuperTcpServerChannel: the server side of SuperTcpClientChannel (the framing is described at
// the top of that file). Every connection is read on its own thread; each request frame is run
// on the thread pool and answered by id (kind 1), or with an error frame (kind 3) when it could
// not be read as a message. A connection is tied to the ClientIDs of the requests it carries,
// and events for those clients are pushed down it (kind 2).
namespace BranoMex.SDK.Server
{
  using System;
  using System.Collections.Generic;
  using System.Net;
  using System.Net.Sockets;
  using System.Text;
  using System.Threading;
  using BranoMex.SDK.Helpers;

  [ServerChannel]
  public class SuperTcpServerChannel : ServerChannel, IActiveServerEventChannel
  {
    private const int DEFAULT_PORT = 8095;

    private string fBindAddress = "127.0.0.1";
    private int fPort = DEFAULT_PORT;
    private TcpListener fListener;
    private Thread fAcceptThread;
    private readonly List<Connection> fConnections = new List<Connection>();
    private readonly Dictionary<Guid, Connection> fClients = new Dictionary<Guid, Connection>();

    public SuperTcpServerChannel()
    {
    }

    /// <summary>
    /// Address listened on; loopback unless set.
    /// </summary>
    public string BindAddress
    {
      get { return fBindAddress; }
      set { fBindAddress = value; }
    }

    /// <summary>
    /// 0 picks a free port; after Activate this is the port listened on.
    /// </summary>
    public int Port
    {
      get { return fPort; }
      set { fPort = value; }
    }

    protected override void IntActivate()
    {
      fListener = new TcpListener(IPAddress.Parse(fBindAddress), fPort);
      fListener.Start();
      fPort = ((IPEndPoint)fListener.LocalEndpoint).Port;
      fAcceptThread = new Thread(AcceptLoop);
      fAcceptThread.IsBackground = true;
      fAcceptThread.Start(fListener);
      EventSinkManager.RegisterActiveChannel(this);
    }

    protected override void IntDeactivate()
    {
      EventSinkManager.UnregisterActiveChannel(this);
      fListener.Stop();
      fAcceptThread.Join(5000);
      Connection[] lConnections;
      lock (fConnections)
        lConnections = fConnections.ToArray();
      foreach (Connection lConnection in lConnections)
        lConnection.Close();
    }

    private void AcceptLoop(object aListener)
    {
      TcpListener lListener = (TcpListener)aListener;
      while (true)
      {
        TcpClient lClient;
        try
        {
          lClient = lListener.AcceptTcpClient();
        }
        catch (Exception)
        {
          return; // listener stopped
        }
        lClient.NoDelay = true;
        Connection lConnection = new Connection(this, lClient);
        lock (fConnections)
          fConnections.Add(lConnection);
        Thread lReader = new Thread(lConnection.ReadLoop);
        lReader.IsBackground = true;
        lReader.Start();
      }
    }

    public bool SendEvent(Guid aClientID, byte[] aEventMessage)
    {
      Connection lConnection;
      lock (fClients)
        if (!fClients.TryGetValue(aClientID, out lConnection))
          return false;
      try
      {
        lConnection.WriteFrame(SuperTcpClientChannel.FrameEvent, 0, aEventMessage);
        return true;
      }
      catch (Exception)
      {
        lConnection.Close();
        return false;
      }
    }

    protected override void ClientIdentified(IServerChannelInfo aInfo, Guid aClientID)
    {
      Connection lConnection = aInfo as Connection;
      if (lConnection != null)
      {
        lock (fClients)
          fClients[aClientID] = lConnection;
        lock (lConnection.ClientIDs)
          lConnection.ClientIDs.Add(aClientID);
      }
      base.ClientIdentified(aInfo, aClientID);
    }

    private void Process(Connection aConnection, int aId, byte[] aPayload)
    {
      byte[] lReply;
      try
      {
        lReply = DispatchMessage(aConnection, aPayload);
      }
      catch (Exception e)
      {
        Send(aConnection, SuperTcpClientChannel.FrameError, aId, Encoding.UTF8.GetBytes(e.Message));
        return;
      }
      Send(aConnection, SuperTcpClientChannel.FrameResponse, aId, lReply);
    }

    private static void Send(Connection aConnection, byte aKind, int aId, byte[] aPayload)
    {
      try
      {
        aConnection.WriteFrame(aKind, aId, aPayload);
      }
      catch (Exception)
      {
        aConnection.Close();
      }
    }

    private void Closed(Connection aConnection)
    {
      lock (fConnections)
        if (!fConnections.Remove(aConnection))
          return;
      List<Guid> lGone = new List<Guid>();
      lock (fClients)
        lock (aConnection.ClientIDs)
          foreach (Guid lClientID in aConnection.ClientIDs)
          {
            Connection lCurrent;
            if (fClients.TryGetValue(lClientID, out lCurrent) && lCurrent == aConnection)
            {
              fClients.Remove(lClientID);
              lGone.Add(lClientID);
            }
          }
      foreach (Guid lClientID in lGone)
        TriggerClientDisconnected(lClientID);
    }

    /// <summary>
    /// One client connection: the frame reader and writer, and the channel info its requests
    /// are answered against.
    /// </summary>
    private class Connection : SuperTcpClientChannel.Connection, IServerChannelInfo
    {
      private readonly SuperTcpServerChannel fOwner;
      public readonly HashSet<Guid> ClientIDs = new HashSet<Guid>();

      public Connection(SuperTcpServerChannel aOwner, TcpClient aClient)
        : base(aClient)
      {
        fOwner = aOwner;
      }

      public IServerChannel ServerChannel
      {
        get { return fOwner; }
      }

      public void ReadLoop()
      {
        try
        {
          byte lKind;
          int lHeaderId;
          int lLength;
          // A short read or an oversized length throws, and ends the connection below.
          while (ReadHeader(out lKind, out lHeaderId, out lLength))
          {
            if (lKind != SuperTcpClientChannel.FrameRequest)
              break;
            int lId = lHeaderId; // one per frame, for the work item below
            byte[] lPayload = ReadPayload(lLength);
            System.Threading.ThreadPool.QueueUserWorkItem(delegate { fOwner.Process(this, lId, lPayload); });
          }
        }
        catch (Exception)
        {
          // a broken connection ends like a closed one
        }
        Close();
      }

      public override void Close()
      {
        base.Close();
        fOwner.Closed(this);
      }
    }
  }
}
