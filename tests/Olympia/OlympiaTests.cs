using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using BranoMex.DataAbstract;
using BranoMex.DataAbstract.Schema;
using BranoMex.DataAbstract.Server;
using BranoMex.Olympia;
using BranoMex.SDK;
using BranoMex.SDK.Exceptions;
using BranoMex.SDK.Server;
using BranoMex.SDK.Types;
using Xunit;

namespace Enterprise.Tests.Olympia
{
  /// <summary>
  /// Olympia hosted once per test run (the component allows one instance per process): its tables
  /// in a SQLite file in a temporary folder, served on a SuperTcp server channel on 127.0.0.1
  /// (free port), with the channel's clients reported to the component as Olympia does it.
  /// </summary>
  public sealed class OlympiaHost : IDisposable
  {
    public readonly OlympiaComponent Component;
    public readonly SuperTcpServerChannel Server = new SuperTcpServerChannel();
    private readonly string fFolder;

    public OlympiaHost()
    {
      // A unique folder per host keeps the SQLite file apart from other runs.
      fFolder = Path.Combine(Path.GetTempPath(), "olympia-tests-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(fFolder);
      string lSchemaFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema");
      Component = new OlympiaComponent();
      Component.SetSchema(ServiceSchema.LoadFromFile(Path.Combine(lSchemaFolder, "Olympia.daSchema")),
        new ConnectionDefinition("Olympia", "Data Source=" + Path.Combine(fFolder, "olympia.db")));
      // The tables are created by running the schema script on one connection before the server is
      // activated. The connection is then released by reference.
      IAbstractConnection lConnection = Component.ConnectionManager.AcquireConnection("", true);
      using (IDbCommand lCommand = lConnection.Connection.CreateCommand())
      {
        lCommand.CommandText = File.ReadAllText(Path.Combine(lSchemaFolder, "Olympia.sql"));
        lCommand.ExecuteNonQuery();
      }
      Component.ConnectionManager.ReleaseConnection(ref lConnection);
      // Only the one login configured here is valid. A wrong password or a call before login is
      // refused.
      Component.Settings.RequireAuthentication = true;
      Component.Settings.ValidLogins = new[] { new KeyValuePair<string, string>("olympia", "s3cret") };
      Component.Settings.SessionTimeout = TimeSpan.FromMinutes(20);

      // Port 0 lets the system choose a free port. NewChannel reads Server.Port after activation.
      Server.Port = 0;
      // The component learns of clients through these events. Without them no session is tied to a
      // ClientID.
      Server.ClientConnected += (aSender, aClientID) => Component.ServerConnected(aClientID);
      Server.ClientDisconnected += (aSender, aClientID) => Component.ServerDisconnected(aClientID);
      Server.Activate();
    }

    public SuperTcpClientChannel NewChannel()
    {
      return new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = Server.Port };
    }

    /// <summary>
    /// A new client (its own ClientID), logged in.
    /// </summary>
    public Olympia_Proxy LoggedIn(SuperTcpClientChannel aChannel, BinMessage aMessage = null)
    {
      Olympia_Proxy lProxy = new Olympia_Proxy(aMessage ?? new BinMessage(), aChannel);
      lProxy.Login("olympia", "s3cret");
      return lProxy;
    }

    public void Dispose()
    {
      // The server is stopped first so no client call reaches the component while it is disposed.
      Server.Deactivate();
      Component.Dispose();
      try
      {
        // A folder that cannot be removed does not fail the run.
        Directory.Delete(fFolder, true);
      }
      catch (IOException)
      {
      }
    }
  }

  /// <summary>
  /// All classes in the "Olympia" collection share one host, in line with one component per
  /// process.
  /// </summary>
  [CollectionDefinition("Olympia")]
  public class OlympiaCollection : ICollectionFixture<OlympiaHost>
  {
  }

  [Collection("Olympia")]
  public class OlympiaTests
  {
    private readonly OlympiaHost fHost;

    public OlympiaTests(OlympiaHost aHost)
    {
      fHost = aHost;
    }

    static Binary Bytes(string aText)
    {
      return new Binary(Encoding.UTF8.GetBytes(aText));
    }

    static string Text(Binary aData)
    {
      return Encoding.UTF8.GetString(aData.ToArray());
    }

    [Fact]
    public void LoginOpensTheServiceAndAWrongPasswordComesBackAsOlympiaException()
    {
      using (SuperTcpClientChannel lChannel = fHost.NewChannel())
      {
        Olympia_Proxy lProxy = new Olympia_Proxy(new BinMessage(), lChannel);
        // Before login every call throws SessionNotFoundException.
        Assert.Throws<SessionNotFoundException>(() => lProxy.GetSessionCount());

        // A failed login opens no session, so calls still throw afterwards.
        OlympiaException lRefused = Assert.Throws<OlympiaException>(() => lProxy.Login("olympia", "wrong"));
        Assert.Contains("Invalid username or password", lRefused.Message);
        Assert.Throws<SessionNotFoundException>(() => lProxy.GetSessionCount());

        lProxy.Login("olympia", "s3cret");
        lProxy.GetSessionCount();

        lProxy.Logout();
        Assert.Throws<SessionNotFoundException>(() => lProxy.GetSessionCount());
      }
    }

    [Fact]
    public void SessionsAreCreatedReadUpdatedCountedAndDeleted()
    {
      using (SuperTcpClientChannel lChannel = fHost.NewChannel())
      {
        Olympia_Proxy lProxy = fHost.LoggedIn(lChannel);
        string lID = Guid.NewGuid().ToString();
        // The host is shared with other tests, so counts are checked relative to this value.
        int lBefore = lProxy.GetSessionCount();

        Assert.True(lProxy.CreateSession(lID, Bytes("first")));
        // A second create with the same id returns false and adds no session.
        Assert.False(lProxy.CreateSession(lID, Bytes("again")));
        Assert.Equal(lBefore + 1, lProxy.GetSessionCount());

        OlympiaUserSession lSession = lProxy.ReadSession(lID);
        Assert.Equal(lID, lSession.SessionID);
        Assert.Equal("first", Text(lSession.Data));
        // Created is in UTC.
        Assert.True(Math.Abs((DateTime.UtcNow - lSession.Created).TotalMinutes) < 1);

        lProxy.UpdateSession(lID, Bytes("second"));
        lSession = lProxy.ReadSession(lID);
        Assert.Equal("second", Text(lSession.Data));
        Assert.True(lSession.LastAccessed >= lSession.Created);

        lProxy.DeleteSession(lID);
        Assert.Null(lProxy.ReadSession(lID));
        Assert.Equal(lBefore, lProxy.GetSessionCount());

        // Session ids that are not GUIDs are rejected.
        Exception lBadID = Assert.ThrowsAny<Exception>(() => lProxy.ReadSession("not a guid"));
        Assert.Contains("Session Id is not valid", lBadID.Message);
      }
    }

    /// <summary>
    /// StoreMessage goes to every session that takes messages; GetMessages hands them out once,
    /// as a count and a stream of (Int32 length, bytes) after an Int32 count.
    /// </summary>
    [Fact]
    public void StoredMessagesComeOutOnceInTheCountedStreamLayout()
    {
      using (SuperTcpClientChannel lChannel = fHost.NewChannel())
      {
        Olympia_Proxy lProxy = fHost.LoggedIn(lChannel);
        string lSender = Guid.NewGuid().ToString();
        string lReader = Guid.NewGuid().ToString();
        // The reader takes messages. The sender has no session of its own.
        lProxy.CreateSession(lReader, Bytes("reader"));

        lProxy.StoreMessage(lSender, Bytes("abc"));
        lProxy.StoreMessage(lSender, Bytes("defgh"));

        Binary lData;
        Assert.Equal(2, lProxy.GetMessages(lReader, out lData));
        byte[] lBytes = lData.ToArray();
        // The layout is a 4-byte count, then 4 + 3 for "abc", then 4 + 5 for "defgh": 20 bytes,
        // with fields at offsets 0, 4, 8, 11 and 15.
        Assert.Equal(4 + 4 + 3 + 4 + 5, lBytes.Length);
        Assert.Equal(2, BitConverter.ToInt32(lBytes, 0));
        Assert.Equal(3, BitConverter.ToInt32(lBytes, 4));
        Assert.Equal("abc", Encoding.UTF8.GetString(lBytes, 8, 3));
        Assert.Equal(5, BitConverter.ToInt32(lBytes, 11));
        Assert.Equal("defgh", Encoding.UTF8.GetString(lBytes, 15, 5));

        // The messages were handed out once. What remains is only the 4-byte count of 0.
        Assert.Equal(0, lProxy.GetMessages(lReader, out lData));
        Assert.Equal(new byte[4], lData.ToArray());
        lProxy.DeleteSession(lReader);
      }
    }

    [Fact]
    public void MessagesExReachOnlyTheNamedSessionsUntilRemoved()
    {
      using (SuperTcpClientChannel lChannel = fHost.NewChannel())
      {
        Olympia_Proxy lProxy = fHost.LoggedIn(lChannel);
        Guid lFrom = Guid.NewGuid(), lTo = Guid.NewGuid(), lOther = Guid.NewGuid();
        lProxy.CreateSession(lOther.ToString(), Bytes("other"));

        lProxy.StoreMessageEx(lFrom, new[] { lTo }, Bytes("one"));
        lProxy.StoreMessageEx(lFrom, new[] { lTo }, Bytes("two"));

        Guid[] lIDs;
        Binary[] lData;
        lProxy.GetMessagesEx(lTo, out lIDs, out lData);
        Assert.Equal(new[] { "one", "two" }, lData.Select(Text).ToArray());
        // Unlike GetMessages, GetMessagesEx does not consume the messages: both are still there.
        lProxy.GetMessagesEx(lTo, out lIDs, out lData);
        Assert.Equal(2, lIDs.Length);

        lProxy.GetMessagesEx(lOther, out lIDs, out lData);
        Assert.Empty(lIDs);
        Assert.Empty(lData);

        lProxy.GetMessagesEx(lTo, out lIDs, out lData);
        // RemoveEventMessage drops only the event id given, here the first message.
        lProxy.RemoveEventMessage(lTo, new[] { lIDs[0] });
        lProxy.GetMessagesEx(lTo, out lIDs, out lData);
        Assert.Equal(new[] { "two" }, lData.Select(Text).ToArray());
        lProxy.DeleteSession(lOther.ToString());
      }
    }

    class Listener : IOlympiaEvents
    {
      public readonly ManualResetEvent Received = new ManualResetEvent(false);
      public Guid[] Targets;
      public Guid EventID;
      public string Data;

      public void HaveMessage(Guid[] Targets, Guid EventID, Binary Data)
      {
        this.Targets = Targets;
        this.EventID = EventID;
        this.Data = Text(Data);
        Received.Set();
      }
    }

    [Fact]
    public void HaveMessageReachesTheClientThatRegisteredTheSession()
    {
      using (SuperTcpClientChannel lListenChannel = fHost.NewChannel())
      using (SuperTcpClientChannel lChannel = fHost.NewChannel())
      {
        BinMessage lListenMessage = new BinMessage();
        // The login and the EventReceiver share one message, so events for this client reach the
        // receiver.
        Olympia_Proxy lListen = fHost.LoggedIn(lListenChannel, lListenMessage);
        Listener lListener = new Listener();
        EventReceiver lReceiver = new EventReceiver { Message = lListenMessage, Channel = lListenChannel };
        lReceiver.RegisterEventHandler(lListener, typeof(IOlympiaEvents));
        Guid lSession = Guid.NewGuid();
        // Registering ties the session to this client. HaveMessage goes only to registered
        // sessions.
        lListen.RegisterActiveEvents(new[] { lSession });

        Olympia_Proxy lProxy = fHost.LoggedIn(lChannel);
        lProxy.StoreMessageEx(Guid.NewGuid(), new[] { Guid.NewGuid() }, Bytes("not for it"));
        lProxy.StoreMessageEx(Guid.NewGuid(), new[] { lSession }, Bytes("for it"));

        Assert.True(lListener.Received.WaitOne(10000));
        Assert.Equal(new[] { lSession }, lListener.Targets);
        Assert.Equal("for it", lListener.Data);
        Guid[] lIDs;
        Binary[] lData;
        lProxy.GetMessagesEx(lSession, out lIDs, out lData);
        // The event id delivered is the same id GetMessagesEx reports.
        Assert.Equal(new[] { lListener.EventID }, lIDs);

        lListen.UnregisterActiveEvents(new[] { lSession });
        lListener.Received.Reset();
        lProxy.StoreMessageEx(Guid.NewGuid(), new[] { lSession }, Bytes("after"));
        // After unregistering, no event arrives within 500 ms.
        Assert.False(lListener.Received.WaitOne(500));
        lReceiver.Dispose();
      }
    }

    [Fact]
    public void ConfigurationIsRead()
    {
      using (SuperTcpClientChannel lChannel = fHost.NewChannel())
      {
        OlympiaSessionManager_Proxy lProxy = new OlympiaSessionManager_Proxy(new BinMessage(), lChannel);
        // Logging in through an Olympia_Proxy on the same message and channel authenticates the
        // session manager proxy's client.
        new Olympia_Proxy(lProxy.__Message, lChannel).Login("olympia", "s3cret");

        OlympiaSessionManagerConfiguration lConfiguration = lProxy.ReadConfiguration();
        Assert.Equal(-1, lConfiguration.MaxSessions);
        Assert.Equal(int.MaxValue, lConfiguration.SessionDuration);
        Assert.Equal(int.MaxValue, lConfiguration.MessageDuration);
        Assert.Equal(int.MaxValue, lProxy.GetTimeout());
      }
    }

    /// <summary>
    /// Cleanup drops the sessions and message takers not used within SessionTimeout, with the
    /// messages waiting for them; the others stay.
    /// </summary>
    [Fact]
    public void CleanupDropsExpiredSessionsAndTheirMessages()
    {
      using (SuperTcpClientChannel lChannel = fHost.NewChannel())
      {
        Olympia_Proxy lProxy = fHost.LoggedIn(lChannel);
        Guid lOld = Guid.NewGuid(), lFresh = Guid.NewGuid();
        lProxy.CreateSession(lOld.ToString(), Bytes("old"));
        lProxy.StoreMessageEx(Guid.NewGuid(), new[] { lOld }, Bytes("for old"));
        // The wait makes the first session more than 1 s old while the second one stays fresh.
        Thread.Sleep(1500);
        lProxy.CreateSession(lFresh.ToString(), Bytes("fresh"));
        lProxy.StoreMessageEx(Guid.NewGuid(), new[] { lFresh }, Bytes("for fresh"));

        TimeSpan lTimeout = fHost.Component.Settings.SessionTimeout;
        // The timeout is shortened only for this Cleanup and then restored, because the host is
        // shared.
        fHost.Component.Settings.SessionTimeout = TimeSpan.FromSeconds(1);
        try
        {
          fHost.Component.Cleanup();
        }
        finally
        {
          fHost.Component.Settings.SessionTimeout = lTimeout;
        }

        Assert.Null(lProxy.ReadSession(lOld.ToString()));
        Assert.Equal("fresh", Text(lProxy.ReadSession(lFresh.ToString()).Data));
        Guid[] lIDs;
        Binary[] lData;
        lProxy.GetMessagesEx(lOld, out lIDs, out lData);
        Assert.Empty(lIDs);
        lProxy.GetMessagesEx(lFresh, out lIDs, out lData);
        Assert.Equal(new[] { "for fresh" }, lData.Select(Text).ToArray());
        lProxy.DeleteSession(lFresh.ToString());
      }
    }
  }
}
