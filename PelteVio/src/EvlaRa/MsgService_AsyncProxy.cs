using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;

using BranoMex.SDK;
using BranoMex.SDK.Types;

namespace EvlaRa {
  /// <summary>
  /// This class is code-generated (proxy) for the MsgService remote service interface. Modifications to this file will be overwritten.
  /// </summary>
  public class MsgService_AsyncProxy : AsyncProxy, IMsgService_Async {
    /// <summary>
    /// Binds the proxy to a given message format and client channel, which serve as the template
    /// for every request.
    /// </summary>
    public MsgService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel)
      : base(aMessage, aClientChannel) {
      // do nothing
    }

    /// <summary>
    /// The override name replaces "MsgService" in each request header.
    /// </summary>
    public MsgService_AsyncProxy(IMessage aMessage, IClientChannel aClientChannel, String aOverrideInterfaceName )
      : base(aMessage, aClientChannel, aOverrideInterfaceName) {
      // do nothing
    }

    public MsgService_AsyncProxy(IRemoteService aRemoteService)
      : base(aRemoteService) {
      // do nothing
    }

    public MsgService_AsyncProxy(IRemoteService aRemoteService, String aOverrideInterfaceName)
      : base(aRemoteService, aOverrideInterfaceName) {
      // do nothing
    }

    /// <summary>
    /// This is the default service name. A constructor's override name takes precedence through
    /// __GetActiveInterfaceName.
    /// </summary>
    protected override string __GetInterfaceName() {
      return "MsgService";
    }

    #region IMsgService accessor methods

    #region Async (Begin/End) methods
    /// <summary>
    /// Dispatcher for Async SendMsg method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="MsgID">Parameter</param>
    /// <param name="FromOpCode">Parameter</param>
    /// <param name="ToOpCode">Parameter</param>
    /// <param name="MsgInfo">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginSendMsg(Int32 MsgID, String FromOpCode, String ToOpCode, object MsgInfo, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "SendMsg");
      message.WriteInt32("MsgID", MsgID);
      message.WriteWideString("FromOpCode", FromOpCode);
      message.WriteWideString("ToOpCode", ToOpCode);
      // MsgInfo is sent as a variant, so it must be a type that the message format can stream as a
      // variant, or the write fails.
      message.WriteVariant("MsgInfo", MsgInfo);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual void EndSendMsg(IAsyncResult __AsyncResult) {
      // SendMsg returns no values. Calling End still checks that the call finished and frees the
      // message, so do not skip it.
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;

      message.Clear();
    }
    /// <summary>
    /// Dispatcher for Async SyncMsg method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="EditMode">Parameter</param>
    /// <param name="MsgID">Parameter</param>
    /// <param name="FromOpCode">Parameter</param>
    /// <param name="MsgInfo">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginSyncMsg(EnumEditMode EditMode, Int32 MsgID, String FromOpCode, String MsgInfo, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "SyncMsg");
      message.Write("EditMode", EditMode, typeof(EnumEditMode), StreamingFormat.Default);
      message.WriteInt32("MsgID", MsgID);
      // FromOpCode is sent as ANSI here but as a wide string in SendMsg, and MsgInfo is sent as
      // UTF-8. Each must match its declared wire type.
      message.WriteAnsiString("FromOpCode", FromOpCode);
      message.WriteUtf8String("MsgInfo", MsgInfo);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual void EndSyncMsg(IAsyncResult __AsyncResult) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;

      message.Clear();
    }
    /// <summary>
    /// Dispatcher for Async NoticeChgSrvCache method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="DictName">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginNoticeChgSrvCache(String DictName, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "NoticeChgSrvCache");
      // Names the dictionary whose server cache changed. The name is ANSI-encoded.
      message.WriteAnsiString("DictName", DictName);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual void EndNoticeChgSrvCache(IAsyncResult __AsyncResult) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;

      message.Clear();
    }
    /// <summary>
    /// Dispatcher for Async NoticeChgCache_BS method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="DictName">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginNoticeChgCache_BS(String DictName, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "NoticeChgCache_BS");
      message.WriteAnsiString("DictName", DictName);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual void EndNoticeChgCache_BS(IAsyncResult __AsyncResult) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;

      message.Clear();
    }
    /// <summary>
    /// Dispatcher for Async SendMsg_BS method; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="MsgID">Parameter</param>
    /// <param name="FromOpCode">Parameter</param>
    /// <param name="ToOpCode">Parameter</param>
    /// <param name="MsgInfo">Parameter</param>
    /// <param name="__Callback">Standard Async Callback delegate</param>
    /// <param name="__UserData">User data object that will be passed to your callback method</param>
    /// <returns>Standard Async IAsyncResult object</returns>
    public virtual IAsyncResult BeginSendMsg_BS(Int32 MsgID, String FromOpCode, String ToOpCode, Binary MsgInfo, AsyncCallback __Callback, object __UserData) {
      IMessage message = __GetMessage();
      message.InitializeRequestMessage(__ClientChannel, "ZenridorServiceLib", __GetActiveInterfaceName(), "SendMsg_BS");
      message.WriteInt32("MsgID", MsgID);
      message.WriteWideString("FromOpCode", FromOpCode);
      message.WriteWideString("ToOpCode", ToOpCode);
      // This is the binary variant of SendMsg. MsgInfo is streamed as raw bytes instead of a
      // variant.
      message.Write("MsgInfo", MsgInfo, typeof(Binary), StreamingFormat.Default);
      message.FinalizeMessage();
      return __ClientChannel.AsyncDispatch(message, __Callback, __UserData);
    }
    /// <summary>
    /// Dispatcher call; normally, you should not have to use this method directly.
    /// </summary>
    /// <param name="__AsyncResult">Standard Async IAsyncResult object</param>
    public virtual void EndSendMsg_BS(IAsyncResult __AsyncResult) {
      IMessage message = ((IClientAsyncResult)__AsyncResult).Message;

      message.Clear();
    }
    #endregion Async (Begin/End) methods
    #endregion IMsgService accessor methods
  }
}
