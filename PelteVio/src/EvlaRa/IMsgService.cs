/// Remotable Interface IMsgService

using BranoMex.SDK;

namespace EvlaRa
{
  /// <summary>
  /// Interface IMsgService, GUID={EDF52E83-AEE0-4A25-8562-A47285052248}
  /// </summary>
  public interface IMsgService : BranoMex.SDK.IROService
  {
    /// <summary>
    /// Method SendMsg, MessageID=1
    /// </summary>
    void SendMsg(int MsgID, string FromOpCode, string ToOpCode, object MsgInfo);
    /// <summary>
    /// Method SyncMsg, MessageID=2
    /// </summary>
    void SyncMsg(EnumEditMode EditMode, int MsgID, string FromOpCode, string MsgInfo);
    /// <summary>
    /// Method NoticeChgSrvCache, MessageID=3
    /// </summary>
    void NoticeChgSrvCache(string DictName);
    /// <summary>
    /// Method NoticeChgCache_BS, MessageID=4
    /// </summary>
    void NoticeChgCache_BS(string DictName);
    /// <summary>
    /// Method SendMsg_BS, MessageID=5
    /// </summary>
    void SendMsg_BS(int MsgID, string FromOpCode, string ToOpCode, BranoMex.SDK.Types.Binary MsgInfo);
  }

  /// <summary>
  /// Proxy class for IMsgService
  /// </summary>
  public class MsgService_Proxy : BranoMex.SDK.Proxy, IMsgService
  {

    /// <summary>
    /// Hands the message and client channel to the base Proxy. None of the methods below read
    /// anything back after Dispatch; each one only sends its inputs and clears the message.
    /// </summary>
    public MsgService_Proxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {
    }

    /// <summary>
    /// Adds an interface-name override, passed to the base Proxy.
    /// </summary>
    public MsgService_Proxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel, string aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
    {
    }

    /// <summary>
    /// Builds the proxy from one IRemoteService, leaving the setup to the base Proxy.
    /// </summary>
    public MsgService_Proxy(BranoMex.SDK.IRemoteService aRemoteService) : base(aRemoteService)
    {
    }

    /// <summary>
    /// Remote-service form with an interface-name override.
    /// </summary>
    public MsgService_Proxy(BranoMex.SDK.IRemoteService aRemoteService, string aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
    {
    }

    protected override string __GetInterfaceName()
    {
      // Fixed interface name. Requests pass __GetActiveInterfaceName instead.
      return "MsgService";
    }

    /// Method SendMsg, MessageID=1
    public virtual void SendMsg(int MsgID, string FromOpCode, string ToOpCode, object MsgInfo)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "SendMsg");
      localMessage.WriteInt32("MsgID", MsgID);
      localMessage.WriteWideString("FromOpCode", FromOpCode);
      localMessage.WriteWideString("ToOpCode", ToOpCode);
      // MsgInfo is an object written with WriteVariant, so how it is encoded depends on its
      // runtime type as the library handles it.
      localMessage.WriteVariant("MsgInfo", MsgInfo);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      localMessage.Clear();
    }
    
    /// Method SyncMsg, MessageID=2
    public virtual void SyncMsg(EnumEditMode EditMode, int MsgID, string FromOpCode, string MsgInfo)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "SyncMsg");
      // EditMode goes through the generic Write with typeof(EnumEditMode), not a plain Int32
      // write.
      localMessage.Write("EditMode", EditMode, typeof(EnumEditMode), BranoMex.SDK.StreamingFormat.Default);
      localMessage.WriteInt32("MsgID", MsgID);
      // Here FromOpCode is sent as ANSI and MsgInfo as UTF-8, whereas SendMsg sends FromOpCode as
      // a wide string. Encodings are fixed per method, not shared.
      localMessage.WriteAnsiString("FromOpCode", FromOpCode);
      localMessage.WriteUtf8String("MsgInfo", MsgInfo);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      localMessage.Clear();
    }
    
    /// Method NoticeChgSrvCache, MessageID=3
    public virtual void NoticeChgSrvCache(string DictName)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "NoticeChgSrvCache");
      // DictName is the only input and is sent as ANSI. NoticeChgCache_BS below builds the same
      // request apart from its method name.
      localMessage.WriteAnsiString("DictName", DictName);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      localMessage.Clear();
    }
    
    /// Method NoticeChgCache_BS, MessageID=4
    public virtual void NoticeChgCache_BS(string DictName)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "NoticeChgCache_BS");
      localMessage.WriteAnsiString("DictName", DictName);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      localMessage.Clear();
    }
    
    /// Method SendMsg_BS, MessageID=5
    public virtual void SendMsg_BS(int MsgID, string FromOpCode, string ToOpCode, BranoMex.SDK.Types.Binary MsgInfo)
    {
      BranoMex.SDK.IMessage localMessage = __GetMessage();
      localMessage.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "SendMsg_BS");
      localMessage.WriteInt32("MsgID", MsgID);
      localMessage.WriteWideString("FromOpCode", FromOpCode);
      localMessage.WriteWideString("ToOpCode", ToOpCode);
      // MsgInfo is a Binary here, instead of the variant used by SendMsg. A null Binary is passed
      // to Write as is.
      localMessage.Write("MsgInfo", MsgInfo, typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default);
      localMessage.FinalizeMessage();
      __ClientChannel.Dispatch(localMessage);
      localMessage.Clear();
    }
  
  }

  /// <summary>
  /// CoClass to create instances of IMsgService
  /// </summary>
  public class CoMsgService
  {
  
    public static IMsgService Create(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel)
    {
      // Creates a new MsgService_Proxy on each call and returns it as IMsgService.
      return new MsgService_Proxy(aMessage, aClientChannel);
    }

    public static IMsgService Create(BranoMex.SDK.IRemoteService aRemoteService)
    {
      // Remote-service overload, which also builds a fresh proxy per call.
      return new MsgService_Proxy(aRemoteService);
    }

  }
}
