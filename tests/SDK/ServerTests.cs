using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BranoMex.SDK;
using BranoMex.SDK.Exceptions;
using BranoMex.SDK.Pooling;
using BranoMex.SDK.Server;
using BranoMex.SDK.Server.EventSinks;
using BranoMex.SDK.Types;
using Xunit;

namespace Enterprise.Tests.BranoMexSdk
{
  public class ServerTests
  {
    /// <summary>
    /// The system picks a free port that is released at once, so another process could take it
    /// before the HTTP server binds it.
    /// </summary>
    static int FreePort()
    {
      TcpListener lListener = new TcpListener(IPAddress.Loopback, 0);
      lListener.Start();
      int lPort = ((IPEndPoint)lListener.LocalEndpoint).Port;
      lListener.Stop();
      return lPort;
    }

    static SuperTcpServerChannel TcpServer()
    {
      // Port 0 lets the server pick; clients read lServer.Port after Activate. The session manager
      // keeps Swap's values.
      SuperTcpServerChannel lServer = new SuperTcpServerChannel { Port = 0, SessionManager = new MemorySessionManager() };
      lServer.Activate();
      return lServer;
    }

    /// <summary>
    /// Sends aMessage through the (async-only) HTTP client channel and waits for the reply.
    /// </summary>
    static IMessage HttpCall(WinInetHttpClientChannel aChannel, IMessage aMessage)
    {
      if (aMessage.ClientID == Guid.Empty)
        aMessage.ClientID = Guid.NewGuid();
      // The callback is empty; completion is awaited through the wait handle, for at most 10
      // seconds.
      IClientAsyncResult lResult = aChannel.AsyncDispatch(aMessage, delegate { }, null);
      Assert.True(lResult.AsyncWaitHandle.WaitOne(10000));
      return lResult.Message;
    }

    [Fact]
    public void ProxyCallsReachTheServiceOverSuperTcpAndEachClientKeepsItsSession()
    {
      using (SuperTcpServerChannel lServer = TcpServer())
      using (var lChannel = new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = lServer.Port })
      {
        // Each proxy has its own BinMessage, so the server sees two clients and keeps two sessions
        // over the one connection.
        var lFirst = new CounterService_Proxy(new BinMessage(), lChannel);
        var lSecond = new CounterService_Proxy(new BinMessage(), lChannel);

        Assert.Equal(5, lFirst.Add(2, 3));
        // A fresh session has nothing kept, so the first Swap gives an empty string.
        Assert.Equal("", lFirst.Swap("a"));
        Assert.Equal("", lSecond.Swap("x"));
        Assert.Equal("a", lFirst.Swap("b"));
        Assert.Equal("x", lSecond.Swap("y"));
        Assert.Equal("b", lFirst.Swap("c"));
      }
    }

    [Fact]
    public void CallsInFlightTogetherAreEachAnsweredWithTheirOwnReply()
    {
      using (SuperTcpServerChannel lServer = TcpServer())
      using (var lChannel = new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = lServer.Port })
      {
        var lProxy = new CounterService_Proxy(new BinMessage(), lChannel);
        ((IROProxy)lProxy).CloneMessage = true;
        int[] lResults = new int[20];
        Thread[] lThreads = new Thread[lResults.Length];
        for (int i = 0; i < lThreads.Length; i++)
        {
          int lIndex = i;
          // lIndex is copied per iteration so each lambda gets its own value rather than the
          // shared loop variable.
          lThreads[i] = new Thread(() => lResults[lIndex] = lProxy.Add(lIndex, 1000));
          lThreads[i].Start();
        }
        foreach (Thread lThread in lThreads)
          lThread.Join(10000);
        // Each slot must hold i + 1000: replies are matched to calls by id, not by arrival order.
        for (int i = 0; i < lResults.Length; i++)
          Assert.Equal(i + 1000, lResults[i]);
      }
    }

    [Fact]
    public void UnknownCallsAndUnreadableRequestsComeBackAsErrors()
    {
      using (SuperTcpServerChannel lServer = TcpServer())
      using (var lChannel = new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = lServer.Port })
      {
        // The proxy sends this name in place of "CounterService", so the server finds no such
        // service.
        var lUnknownService = new CounterService_Proxy(new BinMessage(), lChannel) { OverridenInterfaceName = "NoSuchService" };
        Assert.Contains("Unknown service 'NoSuchService'", Assert.Throws<ServerException>(() => lUnknownService.Add(1, 2)).Message);

        BinMessage lMessage = new BinMessage();
        // A raw request for a method the invoker does not have.
        lMessage.InitializeRequestMessage(lChannel, "CounterLibrary", "CounterService", "Multiply");
        lMessage.FinalizeMessage();
        Assert.Contains("Unknown method 'Multiply'", Assert.Throws<ServerException>(() => lChannel.Dispatch(lMessage)).Message);

        // From here on every request is replaced by three bytes the server cannot read; the
        // handler stays attached for the rest of the block.
        lChannel.BeforeSendStream += (aSender, aArgs) => aArgs.Stream = new MemoryStream(new byte[] { 1, 2, 3 });
        Assert.Throws<SuperChannelException>(() => new CounterService_Proxy(new BinMessage(), lChannel).Add(1, 2));
      }
    }

    [Fact]
    public void HttpServerChannelAnswersWhatWinInetHttpClientChannelPosts()
    {
      int lPort = FreePort();
      using (var lServer = new HttpServerChannel { Port = lPort })
      {
        lServer.Activate();
        // The /bin path takes binary messages.
        var lChannel = new WinInetHttpClientChannel { TargetUrl = "http://127.0.0.1:" + lPort + "/bin" };
        BinMessage lMessage = new BinMessage();
        lMessage.InitializeRequestMessage(lChannel, "CounterLibrary", "CounterService", "Add");
        lMessage.WriteInt32("A", 40);
        lMessage.WriteInt32("B", 2);
        lMessage.FinalizeMessage();
        Assert.Equal(42, HttpCall(lChannel, lMessage).ReadInt32("Result"));

        lChannel.TargetUrl = "http://127.0.0.1:" + lPort + "/json";
        lMessage.InitializeRequestMessage(lChannel, "CounterLibrary", "CounterService", "Add");
        lMessage.FinalizeMessage();
        // nothing answers there: the empty 404 body is no message
        Assert.Contains("end of stream", Assert.ThrowsAny<Exception>(() => HttpCall(lChannel, lMessage)).Message);
        // a handler that asks for one retry sees the resend fail too, and the caller gets its error
        int lTries = 0;
        // Retry is asked only on the first failure, so the call is tried exactly twice.
        lChannel.OnException += (aSender, aArgs) => aArgs.Retry = ++lTries == 1;
        Assert.Contains("end of stream", Assert.ThrowsAny<Exception>(() => HttpCall(lChannel, lMessage)).Message);
        Assert.Equal(2, lTries);
      }
    }

    class LoginHandler : ISdkEvents
    {
      public readonly ManualResetEvent Called = new ManualResetEvent(false);
      public string From;

      public void UserLogin(string FromOpCode, int Level)
      {
        From = FromOpCode + Level;
        Called.Set();
      }
    }

    /// <summary>
    /// Events go to the subscribed clients the targets name: pushed down a SuperTcp connection,
    /// else kept until the client polls (here over HTTP, as EventReceiver polls).
    /// </summary>
    [Fact]
    public void EventsArePushedToConnectedClientsAndQueuedForPollingOnes()
    {
      // Falls back to a new manager when no default is set.
      MemoryMessageQueueManager lQueue = MemoryMessageQueueManager.Default ?? new MemoryMessageQueueManager();
      EventSinkManager lEvents = new EventSinkManager { Message = new BinMessage() };
      int lPort = FreePort();
      using (SuperTcpServerChannel lTcpServer = TcpServer())
      using (var lHttpServer = new HttpServerChannel { Port = lPort })
      using (var lTcpChannel = new SuperTcpClientChannel { Hostname = "127.0.0.1", Port = lTcpServer.Port })
      using (var lReceiver = new EventReceiver { Message = new BinMessage(), Channel = lTcpChannel })
      {
        lHttpServer.Activate();
        var lPushed = new LoginHandler();
        lReceiver.RegisterEventHandler(lPushed);
        var lTcpProxy = new CounterService_Proxy(lReceiver.Message, lTcpChannel);
        // A first call gives the receiver's message its ClientID and the connection the server
        // pushes events down.
        lTcpProxy.Add(0, 0);
        Guid lConnected = lReceiver.Message.ClientID;
        Guid lPolling = Guid.NewGuid();
        Guid lNotSubscribed = Guid.NewGuid();
        // lNotSubscribed is named as a target but never subscribed, so nothing is kept for it.
        EventSinkManager.SubscribeClient(lConnected, typeof(ISdkEvents));
        EventSinkManager.SubscribeClient(lPolling, typeof(ISdkEvents));

        var lTargets = new RecipientListEventTargets(new[] { lConnected, lPolling, lNotSubscribed });
        ((ISdkEvents)lEvents.GetEventSink(Guid.Empty, typeof(ISdkEvents), lTargets)).UserLogin("boss", 1);
        Assert.True(lPushed.Called.WaitOne(5000));
        Assert.Equal("boss1", lPushed.From);
        lPushed.Called.Reset();
        // a sink got for a sender does not send back to it
        ((ISdkEvents)lEvents.GetEventSink(lConnected, typeof(ISdkEvents), lTargets)).UserLogin("boss", 2);
        // No event is expected, so a short wait is enough.
        Assert.False(lPushed.Called.WaitOne(300));

        var lHttpChannel = new WinInetHttpClientChannel { TargetUrl = "http://127.0.0.1:" + lPort + "/bin" };
        BinMessage lPoll = new BinMessage { ClientID = lPolling };
        lPoll.InitializeMessageEx(lHttpChannel, MessageType.Poll);
        // Two events are queued for lPolling (levels 1 and 2); asking for one leaves one, hence
        // MessagesLeft 1.
        lPoll.WriteInt32("MaxMessageCount", 1);
        lPoll.FinalizeMessage();
        IMessage lReply = HttpCall(lHttpChannel, lPoll);
        Assert.Equal(1, lReply.ReadInt32("MessageCount"));
        Assert.Equal(1, lReply.ReadInt32("MessagesLeft"));
        var lPolled = new LoginHandler();
        var lPollReceiver = new EventReceiver { Message = new BinMessage(), Channel = lTcpChannel };
        lPollReceiver.RegisterEventHandler(lPolled);
        // The polled events come back as a Binary under an empty name; a second receiver
        // dispatches them to its handler without a network call.
        lPollReceiver.Dispatch((Binary)lReply.Read("", typeof(Binary), StreamingFormat.Default));
        Assert.Equal("boss1", lPolled.From);
        lPollReceiver.Dispose();

        int lLeft;
        // Only the level 2 event is left, proving the poll removed the first.
        Assert.Single(lQueue.GetMessages(lPolling, 10, out lLeft));
        Assert.Empty(lQueue.GetMessages(lNotSubscribed, 10, out lLeft));
        // Subscriptions are static on EventSinkManager and outlive the test, so they are removed
        // here.
        EventSinkManager.UnsubscribeClient(lConnected, typeof(ISdkEvents));
        EventSinkManager.UnsubscribeClient(lPolling, typeof(ISdkEvents));
      }
    }

    [Fact]
    public void FullPoolGrowsBeyondItsMaximumAndDropsTheExtraOnRelease()
    {
      // The pool is already full after one acquire; a second acquire creates an extra object
      // rather than waiting.
      var lGrowing = new CustomObjectPool<object>(() => new object(), PoolBehavior.CreateAdditional, 0, 1, 0);
      object lPooled = lGrowing.AcquireInstance();
      object lExtra = lGrowing.AcquireInstance();
      Assert.NotSame(lPooled, lExtra);
      // The extra is released while the pooled one is still out and is dropped, so the next
      // acquire returns lPooled.
      lGrowing.ReleaseInstance(lExtra);
      lGrowing.ReleaseInstance(lPooled);
      Assert.Same(lPooled, lGrowing.AcquireInstance());
    }
  }
}
