// Stand-in for the debug viewer: accepts the TCP connections of DebugServerCommunication on
// 127.0.0.1 and reads the packets each one sends.
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DebugViewer
{
  public delegate void PacketHandler(ViewerPacket aPacket);

  public class Viewer
  {
    private TcpListener _Listener;
    private ArrayList _Clients = ArrayList.Synchronized(new ArrayList());

    /// <summary>
    /// Called on the connection's thread for every packet, good or refused.
    /// </summary>
    public event PacketHandler Received;

    /// <summary>
    /// Called when a connection has to end because its stream cannot be read as packets.
    /// </summary>
    public event Action<string> Failed;

    /// <summary>
    /// aPort 0 takes a free port; Port tells which one after Start.
    /// </summary>
    public Viewer(int aPort)
    {
      _Listener = new TcpListener(IPAddress.Loopback, aPort);
    }

    public int Port
    {
      get { return ((IPEndPoint)_Listener.LocalEndpoint).Port; }
    }

    public void Start()
    {
      _Listener.Start();
      Thread lThread = new Thread(AcceptLoop);
      lThread.IsBackground = true;
      lThread.Start();
    }

    public void Stop()
    {
      _Listener.Stop();
      foreach (TcpClient lClient in _Clients.ToArray())
        lClient.Close();
    }

    private void AcceptLoop()
    {
      try
      {
        while (true)
        {
          TcpClient lClient = _Listener.AcceptTcpClient();
          _Clients.Add(lClient);
          Thread lThread = new Thread(ReadLoop);
          lThread.IsBackground = true;
          lThread.Start(lClient);
        }
      }
      catch (SocketException)
      {
        // Stop() ends the listener.
      }
      catch (ObjectDisposedException)
      {
      }
      catch (InvalidOperationException)
      {
        // Stop() came before this accept began.
      }
    }

    private void ReadLoop(object aClient)
    {
      TcpClient lClient = (TcpClient)aClient;
      try
      {
        NetworkStream lStream = lClient.GetStream();
        ViewerPacket lPacket;
        while ((lPacket = ViewerPacket.Read(lStream)) != null)
          if (Received != null)
            Received(lPacket);
      }
      catch (Exception lException)
      {
        if (Failed != null && lClient.Connected)
          Failed(lException.Message);
      }
      finally
      {
        _Clients.Remove(lClient);
        lClient.Close();
      }
    }
  }
}
