// The Debug methods are [Conditional("DEBUGSERVER")]: this file defines it so its calls are kept.
#define DEBUGSERVER
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using BranoMex.DebugServer;
using DebugViewer;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// This class only carries the collection name that DebugServerTests joins.
    /// </summary>
    [CollectionDefinition("DebugServer", DisableParallelization = true)]
    public class DebugServerCollection
    {
    }

    // Debugging, the host variable and the trace listeners are process-wide, so these run alone.
    [Collection("DebugServer")]
    public class DebugServerTests
    {
        const string HostVariable = "BRANOMEX_DEBUGSERVER_HOST";

        // Starts the viewer stand-in on a free 127.0.0.1 port, points this thread's connection at
        // it, runs aSend and returns the first aCount packets that arrive.
        static List<ViewerPacket> Capture(int aCount, Action aSend)
        {
            // Port 0 picks a free port, and Port is valid after Start.
            Viewer viewer = new Viewer(0);
            // Packets are handed from the Received callback to this thread, where TryTake can wait
            // with a timeout.
            BlockingCollection<ViewerPacket> arrived = new BlockingCollection<ViewerPacket>();
            viewer.Received += delegate(ViewerPacket aPacket) { arrived.Add(aPacket); };
            viewer.Start();
            // The host variable is process-wide, so its old value is put back in finally.
            string oldHost = Environment.GetEnvironmentVariable(HostVariable);
            Environment.SetEnvironmentVariable(HostVariable, "127.0.0.1:" + viewer.Port);
            // The thread's instance is reset so it is created again against the new host rather
            // than a previous viewer's port.
            DebugServerCommunication.ResetThreadInstance();
            Debug.Debugging = true;
            try
            {
                aSend();
                List<ViewerPacket> packets = new List<ViewerPacket>();
                for (int i = 0; i < aCount; i++)
                {
                    ViewerPacket packet;
                    // Each packet gets 5 s. A missing one fails the test instead of hanging it.
                    Assert.True(arrived.TryTake(out packet, 5000), "packet " + i + " did not arrive");
                    packets.Add(packet);
                }
                return packets;
            }
            finally
            {
                // Debugging goes off before the disconnect so nothing more is sent while the
                // connection is torn down.
                Debug.Debugging = false;
                DebugServerCommunication.GetThreadInstance().DisconnectFromServer();
                DebugServerCommunication.ResetThreadInstance();
                Environment.SetEnvironmentVariable(HostVariable, oldHost);
                viewer.Stop();
            }
        }

        static void AssertMessage(ViewerPacket aPacket, Guid aType, string aName, string aMessage)
        {
            Assert.Null(aPacket.Refused);
            Assert.True(aPacket.IsMessage);
            Assert.Equal(aType, aPacket.Type);
            Assert.Equal(aName, aPacket.Name);
            Assert.Equal(aMessage, aPacket.Message);
        }

        [Fact]
        public void DebugCallsArriveAtTheViewerInOrder()
        {
            byte[] dump = { 0x00, 0x0A, 0xFF, 0x41 };
            List<ViewerPacket> packets = Capture(5, delegate
            {
                Debug.Write("Starting");
                Debug.EnterMethod("Load");
                Debug.SetValue("Rows", "12");
                Debug.WriteHexDump("Buffer", dump);
                Debug.ExitMethod("Load");
            });

            AssertMessage(packets[0], Types.TYPE_PLAIN, "", "Starting");
            // Plain writes carry the code "00000000".
            Assert.Equal("00000000", packets[0].Code);
            AssertMessage(packets[1], Types.TYPE_ENTERMETHOD, "", "Load");
            AssertMessage(packets[2], Types.TYPE_PLAIN, "Rows", "12");
            AssertMessage(packets[3], Types.TYPE_HEXDUMP, "", "Buffer");
            Assert.Equal(dump, packets[3].Data);
            AssertMessage(packets[4], Types.TYPE_EXITMETHOD, "", "Load");
            // Module is the library's assembly name, not the test assembly's.
            Assert.Equal("BranoMex.DebugServer", packets[4].Module);
            Assert.Empty(packets[4].Categories);
        }

        [Fact]
        public void TraceOutputArrivesThroughTheListener()
        {
            DebugServerTraceListener listener = new DebugServerTraceListener();
            List<ViewerPacket> packets = Capture(1, delegate
            {
                System.Diagnostics.Trace.Listeners.Add(listener);
                try { System.Diagnostics.Trace.WriteLine("Cache cleared", "Storage"); }
                finally { System.Diagnostics.Trace.Listeners.Remove(listener); }
            });

            AssertMessage(packets[0], Types.TYPE_PLAIN, "", "Cache cleared");
            Assert.Equal(new[] { "Storage" }, packets[0].Categories);
        }

        [Fact]
        public void MessagesReachTheViewerAgainAfterItIsRestartedOnItsPort()
        {
            Viewer first = new Viewer(0);
            first.Start();
            // The second viewer reuses the first one's port and is started only after the first
            // stops.
            Viewer second = new Viewer(first.Port);
            BlockingCollection<ViewerPacket> arrived = new BlockingCollection<ViewerPacket>();
            second.Received += delegate(ViewerPacket aPacket) { arrived.Add(aPacket); };
            string oldHost = Environment.GetEnvironmentVariable(HostVariable);
            Environment.SetEnvironmentVariable(HostVariable, "127.0.0.1:" + first.Port);
            DebugServerCommunication.ResetThreadInstance();
            Debug.Debugging = true;
            try
            {
                Debug.Write("before");
                first.Stop();
                second.Start();
                // The first write may still go into the closed connection; the next one fails,
                // reconnects and is sent again.
                Debug.Write("lost");
                System.Threading.Thread.Sleep(200);
                Debug.Write("after");
                ViewerPacket packet;
                // "before" and "lost" may or may not arrive, so packets are drained until "after"
                // shows up.
                do
                    Assert.True(arrived.TryTake(out packet, 5000), "nothing arrived after the restart");
                while (packet.Message != "after");
            }
            finally
            {
                Debug.Debugging = false;
                DebugServerCommunication.GetThreadInstance().DisconnectFromServer();
                DebugServerCommunication.ResetThreadInstance();
                Environment.SetEnvironmentVariable(HostVariable, oldHost);
                second.Stop();
            }
        }
    }
}
