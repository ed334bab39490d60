// Hosts the Olympia service on a SuperTcp server channel on 127.0.0.1 (a free port), its data in
// a SQLite file in a temporary folder, and calls it through Olympia_Proxy: log in, store a
// session, relay a message to a session another client listens for, and read it back.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using BranoMex.DataAbstract;
using BranoMex.DataAbstract.Schema;
using BranoMex.DataAbstract.Server;
using BranoMex.Olympia;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using BranoMex.SDK.Types;

namespace OlympiaExample
{
  class Program
  {
    /// <summary>
    /// Receives HaveMessage for the sessions the listening client registered. Received is a
    /// ManualResetEvent, so it stays set once a message has come.
    /// </summary>
    class Listener : IOlympiaEvents
    {
      public readonly ManualResetEvent Received = new ManualResetEvent(false);

      public void HaveMessage(Guid[] Targets, Guid EventID, Binary Data)
      {
        // Prints only the first target; the one message sent below has exactly one target, Bob.
        Console.WriteLine("HaveMessage event {0} for {1}: {2}", EventID, Targets[0], System.Text.Encoding.UTF8.GetString(Data.ToArray()));
        Received.Set();
      }
    }

    static int Main(string[] args)
    {
      // A new folder for each run, named by a GUID, so runs never share a database. The finally
      // block removes it.
      string lFolder = Path.Combine(Path.GetTempPath(), "olympia-example-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(lFolder);
      string lSchemaFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema");
      OlympiaComponent lOlympia = new OlympiaComponent();
      SuperTcpServerChannel lServer = new SuperTcpServerChannel();
      try
      {
        // the database: Olympia's tables in a new SQLite file, its named commands from the schema
        lOlympia.SetSchema(ServiceSchema.LoadFromFile(Path.Combine(lSchemaFolder, "Olympia.daSchema")),
          new ConnectionDefinition("Olympia", "Data Source=" + Path.Combine(lFolder, "olympia.db")));
        // Olympia.sql creates the tables in the new file before any client calls the service.
        IAbstractConnection lConnection = lOlympia.ConnectionManager.AcquireConnection("", true);
        using (IDbCommand lCommand = lConnection.Connection.CreateCommand())
        {
          lCommand.CommandText = File.ReadAllText(Path.Combine(lSchemaFolder, "Olympia.sql"));
          lCommand.ExecuteNonQuery();
        }
        lOlympia.ConnectionManager.ReleaseConnection(ref lConnection);
        // With RequireAuthentication on, each client must log in before its calls. demo/secret is
        // the only login accepted.
        lOlympia.Settings.RequireAuthentication = true;
        lOlympia.Settings.ValidLogins = new[] { new KeyValuePair<string, string>("demo", "secret") };
        lOlympia.Settings.SessionTimeout = TimeSpan.FromMinutes(20);

        // the server channel; a client connecting or going away is an Olympia "server" doing so
        lServer.Port = 0;
        // Each connecting client counts as an Olympia server, so its ID is added and removed along
        // with the channel's connections.
        lServer.ClientConnected += delegate(object aSender, Guid aClientID) { lOlympia.ServerConnected(aClientID); };
        lServer.ClientDisconnected += delegate(object aSender, Guid aClientID) { lOlympia.ServerDisconnected(aClientID); };
        lServer.Activate();
        // Port was set to 0, so the system picks a free port. After Activate, Port holds the
        // chosen one, which is why both clients are created only after this point.
        Console.WriteLine("Olympia serving on 127.0.0.1:{0}", lServer.Port);

        Guid lAlice = Guid.NewGuid();
        Guid lBob = Guid.NewGuid();

        // a listening client: registers Bob's session for live events
        SuperTcpClientChannel lListenChannel = new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = lServer.Port };
        BinMessage lListenMessage = new BinMessage();
        Olympia_Proxy lListen = new Olympia_Proxy(lListenMessage, lListenChannel);
        Listener lListener = new Listener();
        EventReceiver lReceiver = new EventReceiver();
        lReceiver.Channel = lListenChannel;
        lReceiver.Message = lListenMessage;
        // Logs in and registers the handler before asking for Bob's events, so events sent for Bob
        // find a handler.
        lListen.Login("demo", "secret");
        lReceiver.RegisterEventHandler(lListener, typeof(IOlympiaEvents));
        lListen.RegisterActiveEvents(new Guid[] { lBob });

        // the calling client
        SuperTcpClientChannel lChannel = new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = lServer.Port };
        Olympia_Proxy lProxy = new Olympia_Proxy(new BinMessage(), lChannel);
        try
        {
          // A wrong password is expected to throw OlympiaException. The example prints the reason
          // and goes on.
          lProxy.Login("demo", "wrong");
        }
        catch (OlympiaException e)
        {
          Console.WriteLine("Refused: {0}", e.Message);
        }
        lProxy.Login("demo", "secret");
        Console.WriteLine("Logged in");

        lProxy.CreateSession(lAlice.ToString(), new Binary(System.Text.Encoding.UTF8.GetBytes("Alice's cart")));
        OlympiaUserSession lSession = lProxy.ReadSession(lAlice.ToString());
        Console.WriteLine("Session {0}: \"{1}\", created {2:u}; {3} session(s) stored", lSession.SessionID,
          System.Text.Encoding.UTF8.GetString(lSession.Data.ToArray()), lSession.Created, lProxy.GetSessionCount());

        lProxy.StoreMessageEx(lAlice, new Guid[] { lBob }, new Binary(System.Text.Encoding.UTF8.GetBytes("Hello Bob")));
        // Waits at most 10 seconds (10000 ms). The messages are read back below whether or not the
        // event came.
        if (!lListener.Received.WaitOne(10000))
          Console.WriteLine("No HaveMessage event arrived");

        Guid[] lIDs;
        Binary[] lData;
        lProxy.GetMessagesEx(lBob, out lIDs, out lData);
        Console.WriteLine("{0} message(s) waiting for Bob", lIDs.Length);
        // Removes the messages just read, by their IDs.
        lProxy.RemoveEventMessage(lBob, lIDs);
        lProxy.Logout();
        lListenChannel.Dispose();
        lChannel.Dispose();
        return 0;
      }
      finally
      {
        lServer.Deactivate();
        lOlympia.Dispose();
        try
        {
          // A file still held open can make the delete fail; the folder is then left in the
          // temporary path.
          Directory.Delete(lFolder, true);
        }
        catch (IOException)
        {
        }
      }
    }
  }
}
