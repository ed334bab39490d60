/*
 * Declares two event sink contracts, each bound by its EventSink attribute to a sink name and an
 * invoker class. IMsgEvents carries user login, logout and status changes, incoming and synced
 * messages, server shutdown and reconnect. ISendMailEvent reports send progress in bytes and the
 * final result.
 */
using System;
using BranoMex.SDK;

namespace EvlaRa
{
    /*消息事件*/
    [EventSink(Name = "MsgEvents", InvokerClass = typeof(MsgEvents_EventSinkInvoker))]
    public interface IMsgEvents : IROEventSink
    {
        void UserLogin(string FromOpCode, string FromIp, bool FromBS);

        void UserLogOut(string FromOpCode, string FromIP);

        void UserChgStatus(string FromOpCode, EnumUserStatus UserStatus);

        void ReceiveMsg(int MsgID,string FromOpCode, string FromIp,Object MsgInfo);

        void ShutDownServer();

        void ReConnect();

        void SyncMsg(EnumEditMode EditMode,int MsgID,string FromOpCode,string MsgInfo);
    }

    [EventSink(Name = "SendMailEvent", InvokerClass = typeof(SendMailEvent_EventSinkInvoker))]
    public interface ISendMailEvent : IROEventSink
    {
        void DoProgress(long ATotalBytes, long ABytesProceed);

        void DoSendOver(bool SendResult,string SendMsg);
    }  
}
