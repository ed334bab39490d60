/*
 * Server-side dispatch for the seven methods IOlympia adds on top of
 * OlympiaSessionManager_Invoker. Each static handler reads the named request fields from the
 * incoming IMessage, casts the service instance to IOlympia and calls the matching method. It then
 * turns the same message into a reply named after the method plus "Response", writes any out
 * values, finalizes it and sets SendResponse. Array and Binary values that are read or returned go
 * into an ObjectDisposer, which is disposed in a finally block whether the call returns or throws.
 */
namespace BranoMex.Olympia {
  using System;
  using System.Runtime;
  using System.Runtime.InteropServices;
  using BranoMex.SDK;
  using BranoMex.SDK.Types;
  using BranoMex.SDK.Server;
  
  
  [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
  [InvokerAttribute()]
  public class Olympia_Invoker : OlympiaSessionManager_Invoker {
    
    public Olympia_Invoker() {
    }
    
    public static void Invoke_StoreMessageEx(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions) {
      // The argument 2 equals the number of objects added below, Destination and Data; the Source
      // Guid is a value type and is not registered.
      ObjectDisposer __objectDisposer = new ObjectDisposer(2);
      try {
        System.Guid Source = __Message.ReadGuid("Source");
        System.Guid[] Destination = ((System.Guid[])(__Message.Read("Destination", typeof(System.Guid[]), BranoMex.SDK.StreamingFormat.Native)));
        __objectDisposer.Add(Destination);
        BranoMex.SDK.Types.Binary Data = ((BranoMex.SDK.Types.Binary)(__Message.Read("Data", typeof(BranoMex.SDK.Types.Binary), BranoMex.SDK.StreamingFormat.Native)));
        // After Data is registered, the cast to IOlympia throws InvalidCastException if __Instance
        // does not implement it, before any response is started, and the finally block still
        // disposes both objects.
        __objectDisposer.Add(Data);
        ((IOlympia)(__Instance)).StoreMessageEx(Source, Destination, Data);
        // Every request field is read before this call because the same __Message object is then
        // reused as the reply.
        __Message.InitializeResponseMessage(__ServerChannelInfo, "ROOlympia", "Olympia", "StoreMessageExResponse");
        __Message.FinalizeMessage();
        // Reached only when StoreMessageEx returns normally; if it throws, the exception leaves
        // the handler with no response built.
        __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.SendResponse;
      }
      finally {
        __objectDisposer.Dispose();
      }
    }
    
    public static void Invoke_RemoveEventMessage(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions) {
      // One tracked object, the EventID array; SessionID is a Guid value and needs no disposal.
      ObjectDisposer __objectDisposer = new ObjectDisposer(1);
      try {
        System.Guid SessionID = __Message.ReadGuid("SessionID");
        System.Guid[] EventID = ((System.Guid[])(__Message.Read("EventID", typeof(System.Guid[]), BranoMex.SDK.StreamingFormat.Native)));
        __objectDisposer.Add(EventID);
        ((IOlympia)(__Instance)).RemoveEventMessage(SessionID, EventID);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "ROOlympia", "Olympia", "RemoveEventMessageResponse");
        __Message.FinalizeMessage();
        __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.SendResponse;
      }
      finally {
        __objectDisposer.Dispose();
      }
    }
    
    public static void Invoke_GetMessagesEx(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions) {
      ObjectDisposer __objectDisposer = new ObjectDisposer(2);
      try {
        System.Guid SessionID = __Message.ReadGuid("SessionID");
        System.Guid[] EventIDs;
        BranoMex.SDK.Types.Binary[] EventData;
        ((IOlympia)(__Instance)).GetMessagesEx(SessionID, out EventIDs, out EventData);
        // Outputs are registered only after the call returns, since they exist only then; if
        // GetMessagesEx throws, nothing has been added and Dispose has nothing of these to
        // release.
        __objectDisposer.Add(EventIDs);
        __objectDisposer.Add(EventData);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "ROOlympia", "Olympia", "GetMessagesExResponse");
        // Both arrays are written with their array types and the Native streaming format, the same
        // format the other handlers use to read arrays, and are disposed only after
        // FinalizeMessage.
        __Message.Write("EventIDs", EventIDs, typeof(System.Guid[]), BranoMex.SDK.StreamingFormat.Native);
        __Message.Write("EventData", EventData, typeof(BranoMex.SDK.Types.Binary[]), BranoMex.SDK.StreamingFormat.Native);
        __Message.FinalizeMessage();
        __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.SendResponse;
      }
      finally {
        __objectDisposer.Dispose();
      }
    }
    
    public static void Invoke_RegisterActiveEvents(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions) {
      ObjectDisposer __objectDisposer = new ObjectDisposer(1);
      try {
        // The whole request is this one array, so a single tracked object covers it.
        System.Guid[] SessionIDs = ((System.Guid[])(__Message.Read("SessionIDs", typeof(System.Guid[]), BranoMex.SDK.StreamingFormat.Native)));
        __objectDisposer.Add(SessionIDs);
        ((IOlympia)(__Instance)).RegisterActiveEvents(SessionIDs);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "ROOlympia", "Olympia", "RegisterActiveEventsResponse");
        __Message.FinalizeMessage();
        __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.SendResponse;
      }
      finally {
        __objectDisposer.Dispose();
      }
    }
    
    /// <summary>
    /// Same shape as Invoke_RegisterActiveEvents; only the method called and the response name
    /// differ.
    /// </summary>
    public static void Invoke_UnregisterActiveEvents(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions) {
      ObjectDisposer __objectDisposer = new ObjectDisposer(1);
      try {
        System.Guid[] SessionIDs = ((System.Guid[])(__Message.Read("SessionIDs", typeof(System.Guid[]), BranoMex.SDK.StreamingFormat.Native)));
        __objectDisposer.Add(SessionIDs);
        ((IOlympia)(__Instance)).UnregisterActiveEvents(SessionIDs);
        __Message.InitializeResponseMessage(__ServerChannelInfo, "ROOlympia", "Olympia", "UnregisterActiveEventsResponse");
        __Message.FinalizeMessage();
        __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.SendResponse;
      }
      finally {
        __objectDisposer.Dispose();
      }
    }
    
    /// <summary>
    /// No ObjectDisposer or try/finally here: the only inputs are two strings read with
    /// ReadWideString, and nothing is registered for disposal.
    /// </summary>
    public static void Invoke_Login(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions) {
      string UserName = __Message.ReadWideString("UserName");
      string Password = __Message.ReadWideString("Password");
      ((IOlympia)(__Instance)).Login(UserName, Password);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "ROOlympia", "Olympia", "LoginResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.SendResponse;
    }
    
    /// <summary>
    /// Reads no request fields and writes no values; the reply consists only of the initialized and
    /// finalized LogoutResponse message.
    /// </summary>
    public static void Invoke_Logout(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out BranoMex.SDK.Server.ResponseOptions __oResponseOptions) {
      ((IOlympia)(__Instance)).Logout();
      __Message.InitializeResponseMessage(__ServerChannelInfo, "ROOlympia", "Olympia", "LogoutResponse");
      __Message.FinalizeMessage();
      __oResponseOptions = BranoMex.SDK.Server.ResponseOptions.SendResponse;
    }
  }
}
