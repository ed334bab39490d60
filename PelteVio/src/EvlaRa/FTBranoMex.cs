/*
 * Client-side plumbing for a remote mail-sending service. An event sink invoker reads progress and
 * completion values out of an incoming message by name and passes them to each registered handler.
 * A synchronous proxy and an asynchronous proxy both build the same "SendMailByID" request for the
 * "SendMailLib" library, and a static factory returns the synchronous proxy behind the service
 * interface. The synchronous call writes ID, IsGroupMail and SendTime, then dispatches, reads the
 * boolean "Result" back from the same message object and clears it. The asynchronous pair splits
 * this in two, so EndSendMailByID must receive the IAsyncResult that BeginSendMailByID returned.
 */
using System;
using BranoMex.SDK;
using BranoMex.SDK.Server;

namespace EvlaRa
{
#region BranoMex.SDK.EventSinkInvoker && EvlaRa.SendMailEvent_EventSinkInvoker
	/// <summary>
	/// Each static method unpacks one event's arguments from the message by name and calls the
	/// matching method on every registered handler. The names read here must match the names the
	/// sender wrote.
	/// </summary>
	public class SendMailEvent_EventSinkInvoker : BranoMex.SDK.EventSinkInvoker
	{
		public static void Invoke_DoProgress(BranoMex.SDK.IROEventSinkHandlers __Handlers, BranoMex.SDK.IMessage __Message)
		{
			long ATotalBytes = __Message.ReadInt64("ATotalBytes");
			long ABytesProceed = __Message.ReadInt64("ABytesProceed");
			// Arguments are read once before the loop, so every handler gets the same values. A
			// handler that does not implement ISendMailEvent makes the cast throw
			// InvalidCastException, and the handlers after it are not called.
			for (int i = 0; i < __Handlers.Count; ++i)
				((ISendMailEvent)__Handlers[i]).DoProgress(ATotalBytes, ABytesProceed);
		}

		public static void Invoke_DoSendOver(BranoMex.SDK.IROEventSinkHandlers __Handlers, BranoMex.SDK.IMessage __Message)
		{
			bool SendResult = __Message.ReadBoolean("SendResult");
			string SendMsg = __Message.ReadUtf8String("SendMsg");
			for (int i = 0; i < __Handlers.Count; ++i)
				((ISendMailEvent)__Handlers[i]).DoSendOver(SendResult, SendMsg);
		}
	}
#endregion
#region BranoMex.SDK.Proxy && EvlaRa.SendMailService_Proxy
	public class SendMailService_Proxy : BranoMex.SDK.Proxy, ISendMailService, BranoMex.SDK.IROService
	{
		public SendMailService_Proxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {}
		public SendMailService_Proxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel, String aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {}
		public SendMailService_Proxy(BranoMex.SDK.IRemoteService aRemoteService) : base(aRemoteService) {}
		public SendMailService_Proxy(BranoMex.SDK.IRemoteService aRemoteService, String aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {}

		protected override String __GetInterfaceName()
		{
			return "SendMailService";
		}

		public virtual bool SendMailByID(Int32 ID, bool IsGroupMail, DateTime SendTime)
		{
			IMessage __localMessage = this.__GetMessage();
			// Arguments are written after InitializeRequestMessage and before FinalizeMessage.
			// Once Dispatch returns, the reply is read back from this same message object.
			__localMessage.InitializeRequestMessage(this.__ClientChannel, "SendMailLib", this.__GetActiveInterfaceName(), "SendMailByID");
			__localMessage.WriteInt32("ID", ID);
			__localMessage.WriteBoolean("IsGroupMail", IsGroupMail);
			__localMessage.WriteDateTime("SendTime", SendTime);
			__localMessage.FinalizeMessage();
			this.__ClientChannel.Dispatch(__localMessage);
			bool __localResult = __localMessage.ReadBoolean("Result");
			// Result is copied to a local before Clear empties the message.
			__localMessage.Clear();
			return __localResult;
		}
    }
#endregion
#region BranoMex.SDK.CoClass && EvlaRa.CoSendMailService
	public class CoSendMailService
	{
		public static EvlaRa.ISendMailService Create(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel)
		{
			return new EvlaRa.SendMailService_Proxy(aMessage, aClientChannel);
		}

		public static EvlaRa.ISendMailService Create(BranoMex.SDK.IRemoteService aRemoteService)
		{
			return new EvlaRa.SendMailService_Proxy(aRemoteService);
		}
	}
#endregion
#region BranoMex.SDK.AsyncProxy && EvlaRa.SendMailService_AsyncProxy
	public class SendMailService_AsyncProxy : BranoMex.SDK.AsyncProxy, ISendMailService_Async, BranoMex.SDK.IROService_Async, BranoMex.SDK.IROService
	{
    public SendMailService_AsyncProxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel) : base(aMessage, aClientChannel) {}
		public SendMailService_AsyncProxy(BranoMex.SDK.IMessage aMessage, BranoMex.SDK.IClientChannel aClientChannel, String aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName) {}
		public SendMailService_AsyncProxy(BranoMex.SDK.IRemoteService aRemoteService) : base(aRemoteService) {}
		public SendMailService_AsyncProxy(BranoMex.SDK.IRemoteService aRemoteService, String aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName) {}

		protected override String __GetInterfaceName()
		{
			return "SendMailService";
		}

		public virtual System.IAsyncResult BeginSendMailByID(Int32 ID, bool IsGroupMail, DateTime SendTime, System.AsyncCallback __Callback, Object __UserData)
		{
			IMessage __localMessage = this.__GetMessage();
			__localMessage.InitializeRequestMessage(this.__ClientChannel, "SendMailLib", this.__GetActiveInterfaceName(), "SendMailByID");
			__localMessage.WriteInt32("ID", ID);
			__localMessage.WriteBoolean("IsGroupMail", IsGroupMail);
			__localMessage.WriteDateTime("SendTime", SendTime);
			__localMessage.FinalizeMessage();
			return this.__ClientChannel.AsyncDispatch(__localMessage, __Callback, __UserData);
		
	}

		public virtual bool EndSendMailByID(System.IAsyncResult __AsyncResult)
		{
			// Expects the object that AsyncDispatch returned from BeginSendMailByID; its Message
			// holds the reply. Any IAsyncResult that is not an IClientAsyncResult makes this cast
			// throw InvalidCastException.
			IMessage __localMessage = ((IClientAsyncResult)__AsyncResult).Message;
			bool __localResult = __localMessage.ReadBoolean("Result");
            __localMessage.Clear();
			return __localResult;
		}
	}
#endregion
}
