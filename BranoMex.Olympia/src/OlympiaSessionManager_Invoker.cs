/*
 * Server-side dispatch for the OlympiaSessionManager service. Each static Invoke_ method reads its
 * named request fields from the incoming message, casts the service instance to
 * IOlympiaSessionManager and calls the matching method. It then builds the response on that same
 * message, named after the operation plus "Response". Operations that return a value write it
 * under "Result" and report roDefault, while operations with no return value finalize an empty
 * response and report roNoResponse. Configuration, session and Binary objects are registered with
 * an ObjectDisposer, and a finally block disposes it whether or not the call or serialization
 * throws; methods that handle only strings, booleans and integers have no disposer.
 */
namespace BranoMex.Olympia
{
    using System;
    using System.Runtime.InteropServices;
    using BranoMex.SDK.Server;

    /// <summary>
    /// Marked with the Invoker attribute and derived from Invoker, the class holds no state. Every
    /// operation is a static method taking the service instance, the message, the channel info and
    /// an out response option.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    [Invoker()]
    public class OlympiaSessionManager_Invoker : Invoker
    {

        public OlympiaSessionManager_Invoker()
        {
        }

        /// <summary>
        /// Takes no request fields. The configuration returned by the service is serialized in the
        /// default streaming format and disposed in the finally block, after it has been written or
        /// if writing throws.
        /// </summary>
        public static void Invoke_ReadConfiguration(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            BranoMex.Olympia.OlympiaSessionManagerConfiguration lOlympiaSessionManagerConfigurationResult;
            // Created before the try so the finally block can always dispose it. It receives the
            // configuration only once ReadConfiguration returns, so if the service call throws
            // there is nothing to dispose.
            BranoMex.SDK.ObjectDisposer __objectDisposer = new BranoMex.SDK.ObjectDisposer(1);
            try
            {
                // This cast throws InvalidCastException if the instance does not implement
                // IOlympiaSessionManager, and that happens before anything is written to the
                // response.
                lOlympiaSessionManagerConfigurationResult = ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).ReadConfiguration();
                __objectDisposer.Add(lOlympiaSessionManagerConfigurationResult);
                // The same __Message is read from and written to. The strings "ROOlympia",
                // "OlympiaSessionManager" and the response name follow one pattern in every method
                // here.
                __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "ReadConfigurationResponse");
                __Message.Write("Result", lOlympiaSessionManagerConfigurationResult, typeof(BranoMex.Olympia.OlympiaSessionManagerConfiguration), BranoMex.SDK.StreamingFormat.Default);
                __Message.FinalizeMessage();
                // A value was written, so the default option is reported; the operations with no
                // return value report roNoResponse instead.
                __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roDefault;
            }
            finally
            {
                __objectDisposer.Dispose();
            }
        }

        /// <summary>
        /// Reads the "Configuration" field, passes it to UpdateConfiguration and sends back an
        /// empty, finalized response.
        /// </summary>
        public static void Invoke_UpdateConfiguration(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            BranoMex.SDK.ObjectDisposer __objectDisposer = new BranoMex.SDK.ObjectDisposer(1);
            try
            {
                BranoMex.Olympia.OlympiaSessionManagerConfiguration lConfiguration = ((BranoMex.Olympia.OlympiaSessionManagerConfiguration)(__Message.Read("Configuration", typeof(BranoMex.Olympia.OlympiaSessionManagerConfiguration), BranoMex.SDK.StreamingFormat.Default)));
                // Registered right after deserialization, so the request object is disposed even
                // if UpdateConfiguration throws.
                __objectDisposer.Add(lConfiguration);
                ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).UpdateConfiguration(lConfiguration);
                __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "UpdateConfigurationResponse");
                __Message.FinalizeMessage();
                __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roNoResponse;
            }
            finally
            {
                __objectDisposer.Dispose();
            }
        }

        /// <summary>
        /// Reads an ANSI string "SessionID" and a Binary "SessionData", in that order, and returns
        /// the service's boolean under "Result".
        /// </summary>
        public static void Invoke_CreateSession(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            System.Boolean lBooleanResult;
            BranoMex.SDK.ObjectDisposer __objectDisposer = new BranoMex.SDK.ObjectDisposer(1);
            try
            {
                // Every request field is read before InitializeResponseMessage is called on this
                // same message object, so any new reads belong above that call.
                System.String lSessionID = __Message.ReadAnsiString("SessionID");
                BranoMex.SDK.Types.Binary lSessionData = ((BranoMex.SDK.Types.Binary)(__Message.Read("SessionData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default)));
                // Only the Binary payload goes into the disposer; the string needs none.
                __objectDisposer.Add(lSessionData);
                lBooleanResult = ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).CreateSession(lSessionID, lSessionData);
                __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "CreateSessionResponse");
                __Message.WriteBoolean("Result", lBooleanResult);
                __Message.FinalizeMessage();
                __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roDefault;
            }
            finally
            {
                __objectDisposer.Dispose();
            }
        }

        /// <summary>
        /// Returns the OlympiaUserSession for the given SessionID. The session is added to the
        /// disposer before serialization, so it is released after being written or if writing
        /// throws.
        /// </summary>
        public static void Invoke_ReadSession(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            BranoMex.Olympia.OlympiaUserSession lOlympiaUserSessionResult;
            BranoMex.SDK.ObjectDisposer __objectDisposer = new BranoMex.SDK.ObjectDisposer(1);
            try
            {
                System.String lSessionID = __Message.ReadAnsiString("SessionID");
                lOlympiaUserSessionResult = ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).ReadSession(lSessionID);
                __objectDisposer.Add(lOlympiaUserSessionResult);
                __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "ReadSessionResponse");
                __Message.Write("Result", lOlympiaUserSessionResult, typeof(BranoMex.Olympia.OlympiaUserSession), BranoMex.SDK.StreamingFormat.Default);
                __Message.FinalizeMessage();
                __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roDefault;
            }
            finally
            {
                __objectDisposer.Dispose();
            }
        }

        /// <summary>
        /// Takes the same inputs as CreateSession, but the service method returns nothing, so no
        /// "Result" is written and roNoResponse is reported.
        /// </summary>
        public static void Invoke_UpdateSession(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            BranoMex.SDK.ObjectDisposer __objectDisposer = new BranoMex.SDK.ObjectDisposer(1);
            try
            {
                System.String lSessionID = __Message.ReadAnsiString("SessionID");
                BranoMex.SDK.Types.Binary lSessionData = ((BranoMex.SDK.Types.Binary)(__Message.Read("SessionData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default)));
                __objectDisposer.Add(lSessionData);
                ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).UpdateSession(lSessionID, lSessionData);
                __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "UpdateSessionResponse");
                __Message.FinalizeMessage();
                __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roNoResponse;
            }
            finally
            {
                __objectDisposer.Dispose();
            }
        }

        /// <summary>
        /// Uses only a string and a boolean, so there is no disposer or try/finally. If
        /// DeleteSession throws, the exception propagates before the response is started.
        /// </summary>
        public static void Invoke_DeleteSession(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            System.Boolean lBooleanResult;
            System.String lSessionID = __Message.ReadAnsiString("SessionID");
            lBooleanResult = ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).DeleteSession(lSessionID);
            __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "DeleteSessionResponse");
            __Message.WriteBoolean("Result", lBooleanResult);
            __Message.FinalizeMessage();
            __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roDefault;
        }

        /// <summary>
        /// Passes the "OnlyExpired" flag straight through; which sessions are removed for true or
        /// false is decided by the service's ClearSessions.
        /// </summary>
        public static void Invoke_ClearSessions(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            System.Boolean lOnlyExpired = __Message.ReadBoolean("OnlyExpired");
            ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).ClearSessions(lOnlyExpired);
            __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "ClearSessionsResponse");
            __Message.FinalizeMessage();
            __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roNoResponse;
        }

        /// <summary>
        /// Takes no request fields and writes the service's Int32 count under "Result".
        /// </summary>
        public static void Invoke_GetSessionCount(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            System.Int32 lInt32Result;
            lInt32Result = ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).GetSessionCount();
            __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "GetSessionCountResponse");
            __Message.WriteInt32("Result", lInt32Result);
            __Message.FinalizeMessage();
            __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roDefault;
        }

        /// <summary>
        /// Reads "SourceSessionID" and a Binary "MessageData", hands both to StoreMessage and
        /// returns an empty response. The payload is disposed in finally.
        /// </summary>
        public static void Invoke_StoreMessage(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            BranoMex.SDK.ObjectDisposer __objectDisposer = new BranoMex.SDK.ObjectDisposer(1);
            try
            {
                System.String lSourceSessionID = __Message.ReadAnsiString("SourceSessionID");
                BranoMex.SDK.Types.Binary lMessageData = ((BranoMex.SDK.Types.Binary)(__Message.Read("MessageData", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default)));
                __objectDisposer.Add(lMessageData);
                ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).StoreMessage(lSourceSessionID, lMessageData);
                __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "StoreMessageResponse");
                __Message.FinalizeMessage();
                __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roNoResponse;
            }
            finally
            {
                __objectDisposer.Dispose();
            }
        }

        /// <summary>
        /// The only operation with an out value: the service returns an Int32 and fills a Binary
        /// through its out parameter, and both go into the response.
        /// </summary>
        public static void Invoke_GetMessages(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            System.Int32 lInt32Result;
            BranoMex.SDK.Types.Binary lMessageData;
            BranoMex.SDK.ObjectDisposer __objectDisposer = new BranoMex.SDK.ObjectDisposer(1);
            try
            {
                System.String lSessionID = __Message.ReadAnsiString("SessionID");
                lInt32Result = ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).GetMessages(lSessionID, out lMessageData);
                // Added only after the call returns, because the out value exists only then; if
                // GetMessages throws, the disposer is still empty when it is disposed.
                __objectDisposer.Add(lMessageData);
                __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "GetMessagesResponse");
                __Message.WriteInt32("Result", lInt32Result);
                // Written after "Result", so the response carries the Int32 first and the Binary
                // second.
                __Message.Write("MessageData", lMessageData, typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Default);
                __Message.FinalizeMessage();
                __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roDefault;
            }
            finally
            {
                __objectDisposer.Dispose();
            }
        }

        /// <summary>
        /// Takes no request fields and writes the service's timeout as an Int32 under "Result".
        /// </summary>
        public static void Invoke_GetTimeout(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            System.Int32 lInt32Result;
            lInt32Result = ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).GetTimeout();
            __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "GetTimeoutResponse");
            __Message.WriteInt32("Result", lInt32Result);
            __Message.FinalizeMessage();
            __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roDefault;
        }

        /// <summary>
        /// Reads the Int32 field named "value", in lowercase, and passes it to SetTimeout with no
        /// validation here, so any range check is up to the service.
        /// </summary>
        public static void Invoke_SetTimeout(BranoMex.SDK.IROService __Instance, BranoMex.SDK.IMessage __Message, BranoMex.SDK.Server.IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions)
        {
            System.Int32 lvalue = __Message.ReadInt32("value");
            ((BranoMex.Olympia.IOlympiaSessionManager)(__Instance)).SetTimeout(lvalue);
            __Message.InitializeResponseMessage(((BranoMex.SDK.IChannel)(__ServerChannelInfo)), "ROOlympia", "OlympiaSessionManager", "SetTimeoutResponse");
            __Message.FinalizeMessage();
            __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.roNoResponse;
        }
    }
}
