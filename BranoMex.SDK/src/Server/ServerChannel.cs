using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using BranoMex.SDK.Helpers;
using BranoMex.SDK.Server.ClassFactories;
using BranoMex.SDK.Types;

namespace BranoMex.SDK.Server
{
  public delegate void ClientChannelEventHandler(object aSender, Guid aClientID);

  /// <summary>
  /// Base of the server channels: takes a request message as received, finds the service its
  /// InterfaceName names (a class with [Service(Name = …)] in a loaded assembly), has the
  /// service's class factory make an instance, runs the invoker's Invoke_&lt;MessageName&gt; and
  /// gives back the response — or an exception message when the call failed. Poll messages are
  /// answered from the message queue manager.
  /// </summary>
  public abstract class ServerChannel : Component, IServerChannel, IServerChannelInfo
  {
    private IMessage fMessage = new BinMessage();
    private MemorySessionManager fSessionManager;
    private bool fActive;
    private readonly HashSet<Guid> fKnownClients = new HashSet<Guid>();

    /// <summary>
    /// Prototype of the messages this channel reads (a BinMessage unless set).
    /// </summary>
    public IMessage Message
    {
      get { return fMessage; }
      set { fMessage = value; }
    }

    /// <summary>
    /// Where the services' sessions are kept; MemorySessionManager.Default unless set.
    /// </summary>
    public MemorySessionManager SessionManager
    {
      get { return fSessionManager; }
      set { fSessionManager = value; }
    }

    public bool Active
    {
      get { return fActive; }
    }

    IServerChannel IServerChannelInfo.ServerChannel
    {
      get { return this; }
    }

    /// <summary>
    /// Raised the first time a client's ClientID shows up on this channel.
    /// </summary>
    public event ClientChannelEventHandler ClientConnected;

    /// <summary>
    /// Raised when the connection that carried a client's calls is gone.
    /// </summary>
    public event ClientChannelEventHandler ClientDisconnected;

    public void Activate()
    {
      if (fActive)
        return;
      IntActivate();
      fActive = true;
    }

    public void Deactivate()
    {
      if (!fActive)
        return;
      fActive = false;
      IntDeactivate();
    }

    protected abstract void IntActivate();
    protected abstract void IntDeactivate();

    protected override void Dispose(bool aDisposing)
    {
      if (aDisposing)
        Deactivate();
      base.Dispose(aDisposing);
    }

    /// <summary>
    /// Runs one request and returns the reply message's bytes. Only a request that cannot be read
    /// as a message throws.
    /// </summary>
    protected byte[] DispatchMessage(IServerChannelInfo aInfo, byte[] aRequest)
    {
      IMessage lMessage = fMessage.Clone();
      lMessage.InitializeRead(aInfo);
      lMessage.ReadFromStream(new MemoryStream(aRequest));
      ClientIdentified(aInfo, lMessage.ClientID);

      if (lMessage.MessageType == MessageType.Poll)
        AnswerPoll(aInfo, lMessage);
      else
      {
        string lInterfaceName = lMessage.InterfaceName;
        string lMessageName = lMessage.MessageName;
        try
        {
          InvokeService(aInfo, lMessage);
        }
        catch (Exception e)
        {
          lMessage.InitializeExceptionMessage(aInfo, lInterfaceName, lMessageName, e);
          lMessage.FinalizeMessage();
        }
      }
      return StreamHelpers.StreamToBuffer(lMessage.GetStream());
    }

    private void InvokeService(IServerChannelInfo aInfo, IMessage aMessage)
    {
      ServiceEntry lService = FindService(aMessage.InterfaceName);
      if (lService == null)
        throw new ServerException(String.Format("Unknown service '{0}'", aMessage.InterfaceName));
      IROService lInstance = lService.ClassFactory.AcquireInstance(lService.Activator);
      try
      {
        Service lServiceInstance = lInstance as Service;
        if (lServiceInstance != null)
          lServiceInstance.Activate(aMessage.ClientID, fSessionManager);
        ResponseOptions lOptions;
        Invoker.Invoke(lService.InvokerClass, lInstance, aMessage, aInfo, out lOptions);
      }
      finally
      {
        lService.ClassFactory.ReleaseInstance(lInstance);
      }
    }

    /// <summary>
    /// Reads MaxMessageCount and answers with MessageCount, MessagesLeft and that many event
    /// messages, each as a Binary.
    /// </summary>
    private void AnswerPoll(IServerChannelInfo aInfo, IMessage aMessage)
    {
      int lMaxCount = aMessage.ReadInt32("MaxMessageCount");
      int lLeft = 0;
      List<byte[]> lEvents = MemoryMessageQueueManager.Default != null
        ? MemoryMessageQueueManager.Default.GetMessages(aMessage.ClientID, lMaxCount, out lLeft)
        : new List<byte[]>();
      aMessage.InitializeMessageEx(aInfo, MessageType.PollResponse);
      aMessage.WriteInt32("MessageCount", lEvents.Count);
      aMessage.WriteInt32("MessagesLeft", lLeft);
      foreach (byte[] lEvent in lEvents)
        aMessage.Write("", new Binary(lEvent), typeof(Binary), StreamingFormat.Default);
      aMessage.FinalizeMessage();
    }

    /// <summary>
    /// Called with each request's ClientID before its service runs.
    /// </summary>
    protected virtual void ClientIdentified(IServerChannelInfo aInfo, Guid aClientID)
    {
      bool lNew;
      lock (fKnownClients)
        lNew = fKnownClients.Add(aClientID);
      if (lNew && ClientConnected != null)
        ClientConnected(this, aClientID);
    }

    protected void TriggerClientDisconnected(Guid aClientID)
    {
      lock (fKnownClients)
        fKnownClients.Remove(aClientID);
      if (ClientDisconnected != null)
        ClientDisconnected(this, aClientID);
    }

    #region Services

    private class ServiceEntry
    {
      public Type InvokerClass;
      public ServiceActivator Activator;
      public IClassFactory ClassFactory;
    }

    private static readonly object fServicesLock = new object();
    private static readonly Dictionary<string, ServiceEntry> fServices = new Dictionary<string, ServiceEntry>();
    private static readonly HashSet<Assembly> fScanned = new HashSet<Assembly>();

    private static ServiceEntry FindService(string aName)
    {
      if (String.IsNullOrEmpty(aName))
        return null;
      lock (fServicesLock)
      {
        ServiceEntry lEntry;
        if (!fServices.TryGetValue(aName, out lEntry))
        {
          ScanAssemblies();
          fServices.TryGetValue(aName, out lEntry);
        }
        return lEntry;
      }
    }

    private static void ScanAssemblies()
    {
      foreach (Type lType in TypeManager.TypesOfNewAssemblies(fScanned))
      {
        ServiceAttribute lService;
        ClassFactoryAttribute lFactory;
        try
        {
          lService = (ServiceAttribute)Attribute.GetCustomAttribute(lType, typeof(ServiceAttribute), false);
          if (lService == null || lService.InvokerClass == null || lService.ActivatorClass == null)
            continue;
          lFactory = (ClassFactoryAttribute)Attribute.GetCustomAttribute(lType, typeof(ClassFactoryAttribute), false);
        }
        catch (Exception)
        {
          continue;
        }
        ServiceEntry lEntry = new ServiceEntry();
        lEntry.InvokerClass = lService.InvokerClass;
        lEntry.Activator = (ServiceActivator)System.Activator.CreateInstance(lService.ActivatorClass);
        lEntry.ClassFactory = lFactory != null ? lFactory.CreateClassFactory() : new StandardClassFactory();
        fServices[lService.Name ?? lType.Name] = lEntry;
      }
    }

    #endregion
  }
}
