/*
 * Client and server-side proxies for a remote "Olympia" service that keeps sessions, queues binary
 * messages for sessions and pushes event messages. Every client method follows the same sequence
 * on one IMessage: take it from __GetMessage, initialize a request naming the "ROOlympia" service,
 * the active interface name and the method, write the arguments by name, finalize, dispatch
 * through __ClientChannel, read any result and out values back from that same message object, then
 * clear it. Olympia_Proxy extends OlympiaSessionManager_Proxy, so it carries every session-manager
 * call and adds GUID-based messaging, event registration and login. OlympiaEvents_EventSinkProxy
 * works in the other direction, turning a HaveMessage call into an event message sent over a
 * server event channel.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using BranoMex.DataAbstract;
using BranoMex.SDK.Server;
using BranoMex.SDK;
using BranoMex.SDK.Types;

namespace BranoMex.Olympia
{
    /// <summary>
    /// Server-side proxy for IOlympiaEvents: a call to HaveMessage is written into an event message
    /// and handed to the server event channel together with __EventTargets, rather than being run
    /// locally.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    [EventSinkProxy(Name = "OlympiaEvents", EventSink= typeof(IOlympiaEvents))]
    public class OlympiaEvents_EventSinkProxy : EventSinkProxy, IOlympiaEvents
    {
        /// <summary>
        /// The name returned here is the interface name that HaveMessage stamps into each event
        /// message it builds.
        /// </summary>
        protected override String __GetInterfaceName()
        {
            return "OlympiaEvents";
        }
        
        /// <summary>
        /// This type is passed to DispatchEvent alongside the finished message.
        /// </summary>
        protected override System.Type __GetEventSinkType()
        {
            return typeof(IOlympiaEvents);
        }
            

        /// <summary>
        /// All three arguments go straight to the base constructor; this class stores nothing of
        /// its own.
        /// </summary>
        public OlympiaEvents_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets) : base(aMessage, aServerEventChannel, aEventTargets)
        {
        }


        // Event Messages
        public virtual void HaveMessage(Guid[] Targets, Guid EventID, Binary Data)
        {
            // Uses the __Message field rather than a per-call message from a getter; the message
            // is initialized, filled and finalized, in that order, before the channel sees it.
            __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "HaveMessage");
            // Targets is written as a Guid array exactly as given; a null or empty array is not
            // checked here.
            __Message.Write("Targets", Targets, typeof(Guid[]));
            __Message.WriteGuid("EventID", EventID);
            __Message.Write("Data", Data, typeof(Binary));
            __Message.FinalizeMessage();

            // Dispatch comes only after FinalizeMessage; the sink type and __EventTargets go with
            // the message so the channel knows the interface and recipients of the event.
            __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
        }
    }

}

namespace BranoMex.Olympia
{
    /// <summary>
    /// Exception type for this service; the two-argument constructor passes FromServer on to
    /// ServerException, while the one-argument form leaves that to the base default.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    [RemotableAttribute()]
    public class OlympiaException : ServerException
    {
    
        public OlympiaException(String Message) : base(Message) {}
        public OlympiaException(String Message, Boolean FromServer) : base(Message, FromServer) {}
    }
}

namespace BranoMex.Olympia
{
    /// <summary>
    /// Client proxy for the session-manager interface; each method builds its request, calls
    /// Dispatch and reads the reply from the same message before returning.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    public class OlympiaSessionManager_Proxy : BranoMex.SDK.Proxy, IOlympiaSessionManager
    {
        /// <summary>
        /// Requests take their interface name from __GetActiveInterfaceName, not from this method
        /// directly.
        /// </summary>
        protected override String __GetInterfaceName()
        {
            return "OlympiaSessionManager";
        }


        /// <summary>
        /// The channel-based constructors take an existing message and channel, while the
        /// IRemoteService ones hand a service object to the base class instead.
        /// </summary>
        public OlympiaSessionManager_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel)
        {
        }

        public OlympiaSessionManager_Proxy(IMessage aMessage, IClientChannel aClientChannel, String aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
        {
        }

        public OlympiaSessionManager_Proxy(IRemoteService aRemoteService) : base(aRemoteService)
        {
        }

        public OlympiaSessionManager_Proxy(IRemoteService aRemoteService, String aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
        {
        }


        /// <summary>
        /// Sends a request with no arguments and casts the reply field "Result" to the
        /// configuration type.
        /// </summary>
        public virtual OlympiaSessionManagerConfiguration ReadConfiguration()
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "ReadConfiguration");
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            OlympiaSessionManagerConfiguration __Result = (OlympiaSessionManagerConfiguration)lMessage.Read("Result", typeof(OlympiaSessionManagerConfiguration));

            // Clear runs only after the result has been read; clearing first would discard the
            // reply. If Dispatch or Read throws, this line is not reached.
            lMessage.Clear();
            return __Result;
        }

        /// <summary>
        /// The configuration is serialized whole under the key "Configuration"; nothing is read
        /// back after Dispatch.
        /// </summary>
        public virtual void UpdateConfiguration(OlympiaSessionManagerConfiguration Configuration)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "UpdateConfiguration");
            lMessage.Write("Configuration", Configuration, typeof(OlympiaSessionManagerConfiguration));
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }

        /// <summary>
        /// Session IDs go out through WriteAnsiString here, whereas Olympia_Proxy sends its session
        /// IDs as Guid values; the Boolean answer is read from "Result".
        /// </summary>
        public virtual Boolean CreateSession(String SessionID, Binary SessionData)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "CreateSession");
            lMessage.WriteAnsiString("SessionID", SessionID);
            lMessage.Write("SessionData", SessionData, typeof(Binary));
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            Boolean __Result = lMessage.ReadBoolean("Result");

            lMessage.Clear();
            return __Result;
        }

        public virtual OlympiaUserSession ReadSession(String SessionID)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "ReadSession");
            lMessage.WriteAnsiString("SessionID", SessionID);
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            OlympiaUserSession __Result = (OlympiaUserSession)lMessage.Read("Result", typeof(OlympiaUserSession));

            lMessage.Clear();
            return __Result;
        }

        public virtual void UpdateSession(String SessionID, Binary SessionData)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "UpdateSession");
            lMessage.WriteAnsiString("SessionID", SessionID);
            lMessage.Write("SessionData", SessionData, typeof(Binary));
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }

        /// <summary>
        /// Same request shape as ReadSession, but the reply is read as a Boolean instead of a
        /// session object.
        /// </summary>
        public virtual Boolean DeleteSession(String SessionID)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "DeleteSession");
            lMessage.WriteAnsiString("SessionID", SessionID);
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            Boolean __Result = lMessage.ReadBoolean("Result");

            lMessage.Clear();
            return __Result;
        }

        /// <summary>
        /// OnlyExpired is forwarded unchanged; the proxy filters no sessions itself.
        /// </summary>
        public virtual void ClearSessions(Boolean OnlyExpired)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "ClearSessions");
            lMessage.WriteBoolean("OnlyExpired", OnlyExpired);
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }

        /// <summary>
        /// No arguments; the count comes back as an Int32 under "Result".
        /// </summary>
        public virtual Int32 GetSessionCount()
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "GetSessionCount");
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            Int32 __Result = lMessage.ReadInt32("Result");

            lMessage.Clear();
            return __Result;
        }

        /// <summary>
        /// The source is a string session ID here, unlike StoreMessageEx, which takes a Guid source
        /// and an explicit list of destinations.
        /// </summary>
        public virtual void StoreMessage(String SourceSessionID, Binary MessageData)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "StoreMessage");
            lMessage.WriteAnsiString("SourceSessionID", SourceSessionID);
            lMessage.Write("MessageData", MessageData, typeof(Binary));
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }

        /// <summary>
        /// One reply carries two values, the Int32 "Result" and the "MessageData" out parameter,
        /// and both are read before Clear empties the message.
        /// </summary>
        public virtual Int32 GetMessages(String SessionID, out Binary MessageData)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "GetMessages");
            lMessage.WriteAnsiString("SessionID", SessionID);
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            Int32 __Result = lMessage.ReadInt32("Result");
            MessageData = (Binary)lMessage.Read("MessageData", typeof(Binary));

            lMessage.Clear();
            return __Result;
        }

        /// <summary>
        /// GetTimeout and SetTimeout are separate round trips; neither caches the value on the
        /// client.
        /// </summary>
        public virtual Int32 GetTimeout()
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "GetTimeout");
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            Int32 __Result = lMessage.ReadInt32("Result");

            lMessage.Clear();
            return __Result;
        }

        /// <summary>
        /// The new timeout is written under the key "value" and no reply field is read.
        /// </summary>
        public virtual void SetTimeout(Int32 value)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "SetTimeout");
            lMessage.WriteInt32("value", value);
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }
    }

}

namespace BranoMex.Olympia
{
    /// <summary>
    /// Adds the Olympia calls on top of every session-manager call, which it inherits unchanged.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    public class Olympia_Proxy : OlympiaSessionManager_Proxy, IOlympia
    {
        /// <summary>
        /// Replaces the base name "OlympiaSessionManager" with "Olympia".
        /// </summary>
        protected override String __GetInterfaceName()
        {
            return "Olympia";
        }


        public Olympia_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel)
        {
        }

        public Olympia_Proxy(IMessage aMessage, IClientChannel aClientChannel, String aOverrideInterfaceName) : base(aMessage, aClientChannel, aOverrideInterfaceName)
        {
        }

        public Olympia_Proxy(IRemoteService aRemoteService) : base(aRemoteService)
        {
        }

        public Olympia_Proxy(IRemoteService aRemoteService, String aOverrideInterfaceName) : base(aRemoteService, aOverrideInterfaceName)
        {
        }


        /// <summary>
        /// Source and Destination are Guids, and the Destination array is written whole; an empty
        /// array still produces a request.
        /// </summary>
        public virtual void StoreMessageEx(Guid Source, Guid[] Destination, Binary Data)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "StoreMessageEx");
            lMessage.WriteGuid("Source", Source);
            lMessage.Write("Destination", Destination, typeof(Guid[]));
            lMessage.Write("Data", Data, typeof(Binary));
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }

        /// <summary>
        /// EventID is an array, so several events of one session can be removed in a single
        /// request.
        /// </summary>
        public virtual void RemoveEventMessage(Guid SessionID, Guid[] EventID)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "RemoveEventMessage");
            lMessage.WriteGuid("SessionID", SessionID);
            lMessage.Write("EventID", EventID, typeof(Guid[]));
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }

        /// <summary>
        /// Both out arrays are read from the reply; the proxy does not check that EventIDs and
        /// EventData have the same length.
        /// </summary>
        public virtual void GetMessagesEx(Guid SessionID, out Guid[] EventIDs, out Binary[] EventData)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "GetMessagesEx");
            lMessage.WriteGuid("SessionID", SessionID);
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            EventIDs = (Guid[])lMessage.Read("EventIDs", typeof(Guid[]));
            EventData = (Binary[])lMessage.Read("EventData", typeof(Binary[]));

            lMessage.Clear();
        }

        /// <summary>
        /// RegisterActiveEvents and UnregisterActiveEvents send the same request shape, a Guid
        /// array under "SessionIDs", and differ only in the method name.
        /// </summary>
        public virtual void RegisterActiveEvents(Guid[] SessionIDs)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "RegisterActiveEvents");
            lMessage.Write("SessionIDs", SessionIDs, typeof(Guid[]));
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }

        public virtual void UnregisterActiveEvents(Guid[] SessionIDs)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "UnregisterActiveEvents");
            lMessage.Write("SessionIDs", SessionIDs, typeof(Guid[]));
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }

        /// <summary>
        /// UserName and Password go out through WriteWideString, unlike the ANSI session IDs of the
        /// base class; no reply field is read.
        /// </summary>
        public virtual void Login(String UserName, String Password)
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "Login");
            lMessage.WriteWideString("UserName", UserName);
            lMessage.WriteWideString("Password", Password);
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }

        /// <summary>
        /// Logout sends a request with no arguments and reads nothing back.
        /// </summary>
        public virtual void Logout()
        {
            IMessage lMessage = __GetMessage();
            lMessage.InitializeRequestMessage(__ClientChannel, "ROOlympia", __GetActiveInterfaceName(), "Logout");
            lMessage.FinalizeMessage();

            __ClientChannel.Dispatch(lMessage);

            lMessage.Clear();
        }

    }

}
