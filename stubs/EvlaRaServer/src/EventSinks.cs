// Stand-in for the remote application server: the server-side senders of the MsgEvents and SendMailEvent
// event sinks, writing each event as the client's MsgEvents_EventSinkInvoker / SendMailEvent_EventSinkInvoker
// read it.
using System;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using EvlaRa;

namespace EvlaRaServer
{
  [EventSinkProxy(Name = "MsgEvents", EventSink = typeof(IMsgEvents))]
  public class MsgEvents_EventSinkProxy : EventSinkProxy, IMsgEvents
  {
    public MsgEvents_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets)
      : base(aMessage, aServerEventChannel, aEventTargets)
    {
    }

    protected override string __GetInterfaceName()
    {
      return "MsgEvents";
    }

    protected override Type __GetEventSinkType()
    {
      return typeof(IMsgEvents);
    }

    private void Send()
    {
      __Message.FinalizeMessage();
      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }

    public virtual void UserLogin(string FromOpCode, string FromIp, bool FromBS)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "UserLogin");
      __Message.WriteWideString("FromOpCode", FromOpCode);
      __Message.WriteWideString("FromIp", FromIp);
      __Message.WriteBoolean("FromBS", FromBS);
      Send();
    }

    public virtual void UserLogOut(string FromOpCode, string FromIP)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "UserLogOut");
      __Message.WriteWideString("FromOpCode", FromOpCode);
      __Message.WriteWideString("FromIP", FromIP);
      Send();
    }

    public virtual void UserChgStatus(string FromOpCode, EnumUserStatus UserStatus)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "UserChgStatus");
      __Message.WriteWideString("FromOpCode", FromOpCode);
      __Message.Write("UserStatus", UserStatus, typeof(EnumUserStatus), StreamingFormat.Default);
      Send();
    }

    public virtual void ReceiveMsg(int MsgID, string FromOpCode, string FromIp, object MsgInfo)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "ReceiveMsg");
      __Message.WriteInt32("MsgID", MsgID);
      __Message.WriteWideString("FromOpCode", FromOpCode);
      __Message.WriteWideString("FromIp", FromIp);
      __Message.WriteVariant("MsgInfo", MsgInfo);
      Send();
    }

    public virtual void ShutDownServer()
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "ShutDownServer");
      Send();
    }

    public virtual void ReConnect()
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "ReConnect");
      Send();
    }

    public virtual void SyncMsg(EnumEditMode EditMode, int MsgID, string FromOpCode, string MsgInfo)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "SyncMsg");
      __Message.Write("EditMode", EditMode, typeof(EnumEditMode), StreamingFormat.Default);
      __Message.WriteInt32("MsgID", MsgID);
      __Message.WriteAnsiString("FromOpCode", FromOpCode);
      __Message.WriteUtf8String("MsgInfo", MsgInfo);
      Send();
    }
  }

  [EventSinkProxy(Name = "SendMailEvent", EventSink = typeof(ISendMailEvent))]
  public class SendMailEvent_EventSinkProxy : EventSinkProxy, ISendMailEvent
  {
    public SendMailEvent_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets)
      : base(aMessage, aServerEventChannel, aEventTargets)
    {
    }

    protected override string __GetInterfaceName()
    {
      return "SendMailEvent";
    }

    protected override Type __GetEventSinkType()
    {
      return typeof(ISendMailEvent);
    }

    public virtual void DoProgress(long ATotalBytes, long ABytesProceed)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "DoProgress");
      __Message.WriteInt64("ATotalBytes", ATotalBytes);
      __Message.WriteInt64("ABytesProceed", ABytesProceed);
      __Message.FinalizeMessage();
      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }

    public virtual void DoSendOver(bool SendResult, string SendMsg)
    {
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "DoSendOver");
      __Message.WriteBoolean("SendResult", SendResult);
      __Message.WriteUtf8String("SendMsg", SendMsg);
      __Message.FinalizeMessage();
      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }
  }
}
