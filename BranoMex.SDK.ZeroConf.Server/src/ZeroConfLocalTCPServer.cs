/*
 * Accepts TCP clients on the loopback address at a fixed port. Each accepted socket becomes a
 * ZeroConfClient kept in fClients. The accept loop re-arms itself after every connection. A
 * connection whose remote address is not IPv4 loopback is disconnected without being added.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace BranoMex.SDK.ZeroConf.Server
{
    public class ZeroConfLocalTCPServer : IDisposable
    {
        protected const int ZeroConfTCPLocalPort = 16565;

        internal TcpListener fSocket;
        internal ZeroConfServer fServer;
        internal List<ZeroConfClient> fClients;

        /// <summary>
        /// If EndAcceptSocket throws (for example, after the listener is stopped), this returns
        /// without calling BeginAcceptSocket again, which ends the accept loop.
        /// </summary>
        protected void cbClient(IAsyncResult ar)
        {
            Socket s;
            try
            {
                s = fSocket.EndAcceptSocket(ar);
            }
            catch
            {
                return;
            }
            // no external!
            if (!((System.Net.IPEndPoint)s.RemoteEndPoint).Address.Equals(System.Net.IPAddress.Loopback))
            {
                // The next accept is started even after rejecting this peer, so one refused
                // connection does not stop the server.
                s.Disconnect(true);
                fSocket.BeginAcceptSocket(new AsyncCallback(cbClient), null);
                return;
            }
            lock (fClients)
            {
                // The NetworkStream is created with ownsSocket set to true, so closing the stream
                // also closes the socket.
                fClients.Add(new ZeroConfClient(new NetworkStream(s, true), this));
            }
            fSocket.BeginAcceptSocket(new AsyncCallback(cbClient), null);
        }

        public ZeroConfLocalTCPServer(ZeroConfServer aServer)
        {
            fClients = new List<ZeroConfClient>();
            fServer = aServer;
            fSocket = new TcpListener(System.Net.IPAddress.Loopback, ZeroConfTCPLocalPort);
            fSocket.Start();
            fSocket.BeginAcceptSocket(new AsyncCallback(cbClient), null);
        }

        public void Dispose()
        {
            lock (fClients)
            {
                // Iterates over a copy, so any change a client's Dispose makes to fClients does
                // not break the enumeration. The listener is stopped only after all clients are
                // disposed.
                foreach (ZeroConfClient c in fClients.ToArray())
                    c.Dispose();
            }
            fSocket.Stop();
            fSocket = null;
        }

        public ZeroConfServer Server
        {
            get
            {
                return fServer;
            }
        }
    }
}
