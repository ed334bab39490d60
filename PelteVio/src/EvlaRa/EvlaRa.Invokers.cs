/*
 * Unpacks incoming event messages and passes each event to every registered handler. Each static
 * Invoke_ method first reads the event's named fields from the IMessage. It then calls the
 * matching IMsgEvents method on each entry of the handler list, in index order, with those values.
 * Methods whose payload holds an enum or variant register that value with an ObjectDisposer, and a
 * finally block disposes it once the handlers have returned.
 */
using System;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using EvlaRa;

namespace EvlaRa
{
	#region MsgEvents EventSink Invoker

	public class MsgEvents_EventSinkInvoker : EventSinkInvoker
	{
		public static void Invoke_UserLogin(IROEventSinkHandlers __Handlers, IMessage __Message)
		{
			System.String fromOpCode = __Message.ReadWideString("FromOpCode");
			System.String fromIp = __Message.ReadWideString("FromIp");
			System.Boolean fromBS = __Message.ReadBoolean("FromBS");
			// Fields are read once, before the loop, so every handler gets the same values. Each
			// entry is cast to IMsgEvents, so an entry of another type throws
			// InvalidCastException. That exception, like any exception a handler throws, ends the
			// loop, and the handlers after it are not called.
			for (int i = 0; i < __Handlers.Count; i++)
				((IMsgEvents) __Handlers[i]).UserLogin(
					fromOpCode, 
					fromIp, 
					fromBS
				);
		}

		public static void Invoke_UserLogOut(IROEventSinkHandlers __Handlers, IMessage __Message)
		{
			System.String fromOpCode = __Message.ReadWideString("FromOpCode");
			System.String fromIp = __Message.ReadWideString("FromIP");
			for (int i = 0; i < __Handlers.Count; i++)
				((IMsgEvents) __Handlers[i]).UserLogOut(
					fromOpCode, 
					fromIp
				);
		}

		public static void Invoke_UserChgStatus(IROEventSinkHandlers __Handlers, IMessage __Message)
		{
			// Sized for the one value added below; the finally block disposes it even when a read
			// or a handler throws.
			ObjectDisposer __disposer = new ObjectDisposer(1);
			try
			{				System.String fromOpCode = __Message.ReadWideString("FromOpCode");
				EvlaRa.EnumUserStatus userStatus = (EvlaRa.EnumUserStatus) __Message.Read("UserStatus", typeof(EvlaRa.EnumUserStatus), 0);
				__disposer.Add(userStatus);
				for (int i = 0; i < __Handlers.Count; i++)
					((IMsgEvents) __Handlers[i]).UserChgStatus(
						fromOpCode, 
						userStatus
					);
			}
			finally
			{
				__disposer.Dispose();
			}
		}

		public static void Invoke_ReceiveMsg(IROEventSinkHandlers __Handlers, IMessage __Message)
		{
			ObjectDisposer __disposer = new ObjectDisposer(1);
			try
			{				System.Int32 msgID = __Message.ReadInt32("MsgID");
				System.String fromOpCode = __Message.ReadWideString("FromOpCode");
				System.String fromIp = __Message.ReadWideString("FromIp");
				// MsgInfo is read as a variant, so its runtime type is whatever the sender wrote,
				// and handlers receive it as a plain object.
				System.Object msgInfo = __Message.ReadVariant("MsgInfo");
				__disposer.Add(msgInfo);
				for (int i = 0; i < __Handlers.Count; i++)
					((IMsgEvents) __Handlers[i]).ReceiveMsg(
						msgID, 
						fromOpCode, 
						fromIp, 
						msgInfo
					);
			}
			finally
			{
				__disposer.Dispose();
			}
		}

		public static void Invoke_ShutDownServer(IROEventSinkHandlers __Handlers, IMessage __Message)
		{
			// This event has no payload, so nothing is read from the message; with an empty
			// handler list the call does nothing.
			for (int i = 0; i < __Handlers.Count; i++)
				((IMsgEvents) __Handlers[i]).ShutDownServer();
		}

		public static void Invoke_ReConnect(IROEventSinkHandlers __Handlers, IMessage __Message)
		{
			for (int i = 0; i < __Handlers.Count; i++)
				((IMsgEvents) __Handlers[i]).ReConnect();
		}

		public static void Invoke_SyncMsg(IROEventSinkHandlers __Handlers, IMessage __Message)
		{
			ObjectDisposer __disposer = new ObjectDisposer(1);
			try
			{				EvlaRa.EnumEditMode editMode = (EvlaRa.EnumEditMode) __Message.Read("EditMode", typeof(EvlaRa.EnumEditMode), 0);
				System.Int32 msgID = __Message.ReadInt32("MsgID");
				// Unlike the other events, FromOpCode is read as an ANSI string and MsgInfo as
				// UTF-8, so these reads only match a sender that wrote these fields in those
				// encodings.
				System.String fromOpCode = __Message.ReadAnsiString("FromOpCode");
				System.String msgInfo = __Message.ReadUtf8String("MsgInfo");
				__disposer.Add(editMode);
				for (int i = 0; i < __Handlers.Count; i++)
					((IMsgEvents) __Handlers[i]).SyncMsg(
						editMode, 
						msgID, 
						fromOpCode, 
						msgInfo
					);
			}
			finally
			{
				__disposer.Dispose();
			}
		}
	}

	#endregion MsgEvents EventSink Invoker

}
