// Stand-in for the debug viewer: listens on 127.0.0.1 (port 1666 unless one is given) and prints
// every packet that arrives, or why it was refused.
using System;
using System.Threading;

namespace DebugViewer
{
  class Program
  {
    static void Main(string[] args)
    {
      int lPort = args.Length > 0 ? int.Parse(args[0]) : 1666;
      Viewer lViewer = new Viewer(lPort);
      object lLock = new object();
      lViewer.Received += delegate(ViewerPacket aPacket)
      {
        lock (lLock)
          Console.WriteLine(aPacket.ToString());
      };
      lViewer.Failed += delegate(string aReason)
      {
        lock (lLock)
          Console.WriteLine("CONNECTION DROPPED (" + aReason + ")");
      };
      lViewer.Start();
      Console.WriteLine("Debug viewer stand-in listening on 127.0.0.1:" + lViewer.Port);
      Thread.Sleep(Timeout.Infinite);
    }
  }
}
