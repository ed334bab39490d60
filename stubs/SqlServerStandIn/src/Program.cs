// Stand-in for SQL Server: command line entry. Usage: mono SqlServerStandIn.exe <port> [database file]
using System;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe <port> [database file]");
                return 2;
            }
            using (TdsServer server = new TdsServer(port, args.Length > 1 ? args[1] : null))
            {
                server.Start();
                Console.WriteLine("SqlServerStandIn listening on 127.0.0.1," + server.Port + " database " + server.DatabaseFile);
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
