using System;
using System.Text;
using BranoMex.DebugServer;

// Example: sends a few trace messages to the debug viewer named by BRANOMEX_DEBUGSERVER_HOST
// (host[:port]). Sending is on only when the program is started with /debug.
class Program
{
    static void Main(string[] args)
    {
        Debug.ThreadName = Debug.MainThread;
        System.Diagnostics.Trace.Listeners.Add(new DebugServerTraceListener());

        Debug.Write("Example started");
        Debug.EnterMethod("Sum");
        int lSum = 0;
        foreach (string lArg in args)
            lSum += lArg.Length;
        Debug.SetValue("Sum", lSum.ToString());
        Debug.WriteHexDump("Greeting", Encoding.ASCII.GetBytes("Hello"));
        Debug.ExitMethod("Sum");
        System.Diagnostics.Trace.WriteLine("Sent through Trace", "Example");

        Console.WriteLine(Debug.Debugging ? "Messages sent" : "Not sending (needs /debug and a viewer at BRANOMEX_DEBUGSERVER_HOST)");
    }
}
