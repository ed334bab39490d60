// Stand-in for the remote application server: the program. Serves the EvlaRa services on 127.0.0.1.
using System;
using System.Threading;

namespace EvlaRaServer
{
  public static class Program
  {
    /// <summary>
    /// EvlaRaServer.exe &lt;port&gt; &lt;file folder&gt; [&lt;SQL Server host,port&gt; [&lt;database&gt;]]
    /// Runs until Ctrl+C (or until killed).
    /// </summary>
    public static int Main(string[] args)
    {
      int lPort;
      if (args.Length < 2 || !Int32.TryParse(args[0], out lPort))
      {
        Console.Error.WriteLine("usage: EvlaRaServer.exe <port> <file folder> [<SQL Server host,port> [<database>]]");
        return 2;
      }
      using (EvlaRaServerHost lHost = new EvlaRaServerHost(lPort, args[1], args.Length > 2 ? args[2] : null, args.Length > 3 ? args[3] : null))
      {
        lHost.Start();
        Console.WriteLine("EvlaRaServer listening on 127.0.0.1:" + lHost.Port);
        ManualResetEvent lStop = new ManualResetEvent(false);
        Console.CancelKeyPress += delegate(object aSender, ConsoleCancelEventArgs aArgs) { aArgs.Cancel = true; lStop.Set(); };
        lStop.WaitOne();
      }
      return 0;
    }
  }
}
