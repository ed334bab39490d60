using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using BranoMex.SDK.Helpers;
using BranoMex.SDK.Types;

namespace BranoMex.SDK.Server
{
  /// <summary>
  /// Takes finished event messages from the event sink proxies and sees them to the clients the
  /// targets name.
  /// </summary>
  public interface IServerEventChannel : IChannel
  {
    void DispatchEvent(IMessage aMessage, Type aEventSinkType, IEventTargets aEventTargets);
  }

  /// <summary>
  /// Which of the clients subscribed to an event sink an event goes to.
  /// </summary>
  public interface IEventTargets
  {
    IEnumerable<Guid> SelectRecipients(IEnumerable<Guid> aSubscribers);
  }

  /// <summary>
  /// A server channel that can push an event straight down a client's connection; false when it
  /// holds no connection of that client.
  /// </summary>
  public interface IActiveServerEventChannel
  {
    bool SendEvent(Guid aClientID, byte[] aEventMessage);
  }

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class EventSinkProxyAttribute : Attribute
  {
    public string Name { get; set; }
    public Type EventSink { get; set; }
  }

  /// <summary>
  /// Base of the generated server-side event senders: each event method fills __Message and hands
  /// it to __ServerEventChannel for __EventTargets.
  /// </summary>
  public abstract class EventSinkProxy
  {
    private readonly IMessage fMessage;
    private readonly IServerEventChannel fServerEventChannel;
    private readonly IEventTargets fEventTargets;

    protected EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets)
    {
      fMessage = aMessage;
      fServerEventChannel = aServerEventChannel;
      fEventTargets = aEventTargets;
    }

    protected IMessage __Message
    {
      get { return fMessage; }
    }

    protected IServerEventChannel __ServerEventChannel
    {
      get { return fServerEventChannel; }
    }

    protected IEventTargets __EventTargets
    {
      get { return fEventTargets; }
    }

    protected abstract string __GetInterfaceName();
    protected abstract Type __GetEventSinkType();
  }

  /// <summary>
  /// Hands out event sinks (the generated EventSinkProxy of a sink interface) and delivers what
  /// they send: to each subscribed client the targets pick, pushed down its connection by an
  /// active server channel, else queued in the message queue manager for the client to poll.
  /// Subscriptions are kept per process (SubscribeClient / UnsubscribeClient).
  /// </summary>
  public class EventSinkManager : IServerEventChannel
  {
    private static readonly Dictionary<Type, List<Guid>> fSubscriptions = new Dictionary<Type, List<Guid>>();
    private static readonly List<IActiveServerEventChannel> fActiveChannels = new List<IActiveServerEventChannel>();
    private IMessage fMessage;

    public EventSinkManager()
    {
    }

    /// <summary>
    /// Prototype of the event messages; a BinMessage when none is set.
    /// </summary>
    public IMessage Message
    {
      get { return fMessage; }
      set { fMessage = value; }
    }

    public static void SubscribeClient(Guid aClientID, Type aEventSinkType)
    {
      lock (fSubscriptions)
      {
        List<Guid> lClients;
        if (!fSubscriptions.TryGetValue(aEventSinkType, out lClients))
          fSubscriptions[aEventSinkType] = lClients = new List<Guid>();
        if (!lClients.Contains(aClientID))
          lClients.Add(aClientID);
      }
    }

    public static void UnsubscribeClient(Guid aClientID, Type aEventSinkType)
    {
      lock (fSubscriptions)
      {
        List<Guid> lClients;
        if (fSubscriptions.TryGetValue(aEventSinkType, out lClients))
          lClients.Remove(aClientID);
      }
    }

    public static void RegisterActiveChannel(IActiveServerEventChannel aChannel)
    {
      lock (fActiveChannels)
        if (!fActiveChannels.Contains(aChannel))
          fActiveChannels.Add(aChannel);
    }

    public static void UnregisterActiveChannel(IActiveServerEventChannel aChannel)
    {
      lock (fActiveChannels)
        fActiveChannels.Remove(aChannel);
    }

    /// <summary>
    /// An object implementing aEventSinkType whose event methods reach aEventTargets (never the
    /// client aSessionID, when one is given).
    /// </summary>
    public object GetEventSink(Guid aSessionID, Type aEventSinkType, IEventTargets aEventTargets)
    {
      Type lProxyType = FindProxyType(aEventSinkType);
      if (lProxyType == null)
        throw new ServerException(String.Format("No event sink proxy for '{0}'", aEventSinkType.Name));
      IMessage lMessage = fMessage != null ? fMessage.Clone() : new BinMessage();
      IServerEventChannel lChannel = aSessionID == Guid.Empty ? (IServerEventChannel)this : new SenderExcluded(this, aSessionID);
      return Activator.CreateInstance(lProxyType, lMessage, lChannel, aEventTargets);
    }

    private static readonly Dictionary<Type, Type> fProxyTypes = new Dictionary<Type, Type>();

    /// <summary>
    /// The class marked [EventSinkProxy(EventSink = aEventSinkType)] in the sink's assembly.
    /// </summary>
    private static Type FindProxyType(Type aEventSinkType)
    {
      lock (fProxyTypes)
      {
        Type lProxyType;
        if (fProxyTypes.TryGetValue(aEventSinkType, out lProxyType))
          return lProxyType;
        foreach (Type lType in aEventSinkType.Assembly.GetTypes())
        {
          EventSinkProxyAttribute lAttribute = (EventSinkProxyAttribute)Attribute.GetCustomAttribute(lType, typeof(EventSinkProxyAttribute));
          if (lAttribute != null && lAttribute.EventSink == aEventSinkType)
            lProxyType = lType;
        }
        fProxyTypes[aEventSinkType] = lProxyType;
        return lProxyType;
      }
    }

    public void DispatchEvent(IMessage aMessage, Type aEventSinkType, IEventTargets aEventTargets)
    {
      Deliver(aMessage, aEventSinkType, aEventTargets, Guid.Empty);
    }

    private void Deliver(IMessage aMessage, Type aEventSinkType, IEventTargets aEventTargets, Guid aExcluded)
    {
      Guid[] lSubscribers;
      lock (fSubscriptions)
      {
        List<Guid> lClients;
        lSubscribers = fSubscriptions.TryGetValue(aEventSinkType, out lClients) ? lClients.ToArray() : new Guid[0];
      }
      IEnumerable<Guid> lRecipients = aEventTargets != null ? aEventTargets.SelectRecipients(lSubscribers) : lSubscribers;
      byte[] lPayload = StreamHelpers.StreamToBuffer(aMessage.GetStream());
      IActiveServerEventChannel[] lChannels;
      lock (fActiveChannels)
        lChannels = fActiveChannels.ToArray();
      foreach (Guid lRecipient in lRecipients)
      {
        if (lRecipient == aExcluded)
          continue;
        bool lSent = false;
        foreach (IActiveServerEventChannel lChannel in lChannels)
          lSent |= lChannel.SendEvent(lRecipient, lPayload);
        if (!lSent && MemoryMessageQueueManager.Default != null)
          MemoryMessageQueueManager.Default.QueueMessage(lRecipient, lPayload);
      }
    }

    /// <summary>
    /// The channel an event sink got for a given sender: it delivers to all targets but the sender.
    /// </summary>
    private class SenderExcluded : IServerEventChannel
    {
      private readonly EventSinkManager fOwner;
      private readonly Guid fSender;

      public SenderExcluded(EventSinkManager aOwner, Guid aSender)
      {
        fOwner = aOwner;
        fSender = aSender;
      }

      public void DispatchEvent(IMessage aMessage, Type aEventSinkType, IEventTargets aEventTargets)
      {
        fOwner.Deliver(aMessage, aEventSinkType, aEventTargets, fSender);
      }
    }
  }

  /// <summary>
  /// Events waiting for clients that poll for them (the HTTP channel answers poll messages from
  /// here). The first manager created is the Default one events are queued in.
  /// </summary>
  public class MemoryMessageQueueManager
  {
    private static MemoryMessageQueueManager fDefault;
    private static readonly object fDefaultLock = new object();
    private readonly Dictionary<Guid, Queue<byte[]>> fQueues = new Dictionary<Guid, Queue<byte[]>>();

    public MemoryMessageQueueManager()
    {
      lock (fDefaultLock)
        if (fDefault == null)
          fDefault = this;
    }

    public static MemoryMessageQueueManager Default
    {
      get { lock (fDefaultLock) return fDefault; }
      set { lock (fDefaultLock) fDefault = value; }
    }

    public void QueueMessage(Guid aClientID, byte[] aMessage)
    {
      lock (fQueues)
      {
        Queue<byte[]> lQueue;
        if (!fQueues.TryGetValue(aClientID, out lQueue))
          fQueues[aClientID] = lQueue = new Queue<byte[]>();
        lQueue.Enqueue(aMessage);
      }
    }

    /// <summary>
    /// Takes up to aMaxCount waiting messages of the client off its queue; aLeft tells how many
    /// stay behind.
    /// </summary>
    public List<byte[]> GetMessages(Guid aClientID, int aMaxCount, out int aLeft)
    {
      List<byte[]> lResult = new List<byte[]>();
      lock (fQueues)
      {
        Queue<byte[]> lQueue;
        if (fQueues.TryGetValue(aClientID, out lQueue))
        {
          while (lQueue.Count > 0 && lResult.Count < aMaxCount)
            lResult.Add(lQueue.Dequeue());
          aLeft = lQueue.Count;
          if (lQueue.Count == 0)
            fQueues.Remove(aClientID);
        }
        else
          aLeft = 0;
      }
      return lResult;
    }
  }
}

namespace BranoMex.SDK.Server.EventSinks
{
  /// <summary>
  /// Targets the listed clients (those of them that are subscribed).
  /// </summary>
  public class RecipientListEventTargets : IEventTargets
  {
    private readonly List<Guid> fRecipients;

    public RecipientListEventTargets(Guid[] aRecipients)
    {
      fRecipients = new List<Guid>(aRecipients ?? new Guid[0]);
    }

    public IEnumerable<Guid> SelectRecipients(IEnumerable<Guid> aSubscribers)
    {
      List<Guid> lResult = new List<Guid>();
      foreach (Guid lSubscriber in aSubscribers)
        if (fRecipients.Contains(lSubscriber))
          lResult.Add(lSubscriber);
      return lResult;
    }
  }
}
