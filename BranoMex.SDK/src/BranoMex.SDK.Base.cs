namespace BranoMex.SDK {
using System;

  /// <summary>
  /// Base for service proxies; holds the message and channel shared by every call made through it.
  /// </summary>
  public abstract class Proxy : IROProxy {
    ///<summary>
    /// Standard Constructor, takes the message and the client channel used for calls.
    /// Assigns a new ClientID to the message if it has none.
    ///<param name="iMessage"> ClientMessage of the called remote library</param>
    ///<param name="iClientChannel"> ClientChannel of the called remote library</param>
    ///</summary>
    public Proxy(IMessage iMessage, IClientChannel iClientChannel) {
      fMessage = iMessage;
      fClientChannel = iClientChannel;
      // Ensures the server sees a stable client identity for every call from this message.
      if (fMessage.ClientID == Guid.Empty) {
        fMessage.ClientID = Guid.NewGuid();
      }
    }

    ///<summary>
    /// Alternative Constructor to streamline Classes that are inherited from IRemoteServices.
    ///<param name="aRemoteService">Object of the called remote library</param>
    ///</summary>
    public Proxy(IRemoteService aRemoteService)
      : this(aRemoteService.Message, aRemoteService.Channel) { }

    ///<summary>
    /// Constructor that also overrides the interface name the calls are sent to.
    ///<param name="iMessage"> ClientMessage of the called remote library</param>
    ///<param name="iClientChannel"> ClientChannel of the called remote library</param>
    ///<param name="aOverrideInterfaceName"> Interface name used instead of the one the proxy reports</param>
    ///</summary>
    public Proxy(IMessage iMessage, IClientChannel iClientChannel, string aOverrideInterfaceName)
      : this(iMessage, iClientChannel) {
      fOverridenInterfaceName = aOverrideInterfaceName;
    }

    ///<summary>
    /// Alternative Constructor to streamline Classes that are inherited from IRemoteServices.
    ///<param name="aRemoteService">Object of the called remote library</param>
    ///<param name="aOverrideInterfaceName"> Interface name used instead of the one the proxy reports</param>
    ///</summary>
    public Proxy(IRemoteService aRemoteService, string aOverrideInterfaceName)
      : this(aRemoteService.Message, aRemoteService.Channel) {
      fOverridenInterfaceName = aOverrideInterfaceName;
    }

    private IMessage fMessage;
    [System.CLSCompliant(false)]
    public IMessage __Message {
      get {
        return fMessage;
      }
    }

    private IClientChannel fClientChannel;
    [System.CLSCompliant(false)]
    public IClientChannel __ClientChannel {
      get {
        return fClientChannel;
      }
    }

    private string fOverridenInterfaceName = null;
    public string OverridenInterfaceName {
      get {
        return fOverridenInterfaceName;
      }
      set {
        fOverridenInterfaceName = value;
      }
    }

    [System.CLSCompliant(false)]
    protected string __GetActiveInterfaceName() {
      // Null means no override; an empty string still counts as an override.
      if (fOverridenInterfaceName != null) {
        return fOverridenInterfaceName;
      } else {
        return __GetInterfaceName();
      }
    }

    [System.CLSCompliant(false)]
    protected virtual string __GetInterfaceName() {
      return null;
    }

    private bool fCloneMessage;
    bool IROProxy.CloneMessage {
      get { return fCloneMessage; }
      set { fCloneMessage = value; }
    }

    #region IROProxy Members

    [System.CLSCompliant(false)]
    protected virtual IMessage __GetMessage() {
      // When cloning is on each call gets its own message, so concurrent calls cannot overwrite
      // each other's data.
      if (fCloneMessage)
        return fMessage.Clone();
      else
        return fMessage;
    }

    #endregion
  } // proxy

  /// <summary>
  /// Asynchronous calls always clone, whatever CloneMessage is set to, since calls overlap in time.
  /// </summary>
  public abstract class AsyncProxy : Proxy {
    public AsyncProxy(IMessage iMessage, IClientChannel iClientChannel) : base(iMessage, iClientChannel) { }
    public AsyncProxy(IRemoteService aRemoteService) : base(aRemoteService) { }
    public AsyncProxy(IMessage iMessage, IClientChannel iClientChannel, string aOverrideInterfaceName) : base(iMessage, iClientChannel, aOverrideInterfaceName) { }
    public AsyncProxy(IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) { }
    // let always create a new message as each call gets its own message for asnyc proxies
    [System.CLSCompliant(false)]
    protected override IMessage __GetMessage() {
      return __Message.Clone();
    }
  }
}
