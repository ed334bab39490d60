/*
 * Declares the synchronous session-manager service contract and its asynchronous counterparts.
 * IOlympiaSessionManager_Async restates all twelve of its members as Begin/End pairs in the
 * IAsyncResult pattern. IOlympia_Async extends that with pairs for the seven methods IOlympia
 * adds, mirroring how IOlympia extends IOlympiaSessionManager. A caller starts each call with
 * BeginX, passing a callback and user state, then gives the returned IAsyncResult to the matching
 * EndX to get the return value and any out values.
 */
namespace BranoMex.Olympia {
  using System;
  using BranoMex.SDK;
  using BranoMex.SDK.Types;
  using BranoMex.SDK.Server;
  
  
  /// <summary>
  /// Session IDs in this contract are strings, whereas the methods IOlympia adds key sessions by
  /// Guid, so the two families cannot share an ID argument without conversion.
  /// </summary>
  public interface IOlympiaSessionManager : IROService {
    
    OlympiaSessionManagerConfiguration ReadConfiguration();
    
    void UpdateConfiguration(OlympiaSessionManagerConfiguration Configuration);
    
    /// <summary>
    /// CreateSession and DeleteSession return a bool, while UpdateSession returns nothing, so
    /// callers of the update get no success flag back.
    /// </summary>
    bool CreateSession(string SessionID, Binary SessionData);
    
    OlympiaUserSession ReadSession(string SessionID);
    
    void UpdateSession(string SessionID, Binary SessionData);
    
    bool DeleteSession(string SessionID);
    
    void ClearSessions(bool OnlyExpired);
    
    int GetSessionCount();
    
    void StoreMessage(string SourceSessionID, Binary MessageData);
    
    /// <summary>
    /// Hands back two results, an int return value and a Binary through the out parameter; the
    /// async form keeps both, with EndGetMessages returning the int and exposing the Binary as its
    /// out parameter.
    /// </summary>
    int GetMessages(string SessionID, out Binary MessageData);
    
    /// <summary>
    /// The timeout is exposed as a pair of methods rather than a property, so reading and writing
    /// it are separate service calls, each with its own Begin/End pair below.
    /// </summary>
    int GetTimeout();
    
    void SetTimeout(int value);
  }
  
  /// <summary>
  /// Each Begin method takes the synchronous inputs plus a callback and user data and returns an
  /// IAsyncResult; the matching End method takes only that IAsyncResult and yields the synchronous
  /// return type.
  /// </summary>
  public interface IOlympiaSessionManager_Async : IROService_Async {
    
    System.IAsyncResult BeginReadConfiguration(System.AsyncCallback __Callback, object __UserData);
    
    OlympiaSessionManagerConfiguration EndReadConfiguration(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginUpdateConfiguration(OlympiaSessionManagerConfiguration Configuration, System.AsyncCallback __Callback, object __UserData);
    
    void EndUpdateConfiguration(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginCreateSession(string SessionID, Binary SessionData, System.AsyncCallback __Callback, object __UserData);
    
    bool EndCreateSession(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginReadSession(string SessionID, System.AsyncCallback __Callback, object __UserData);
    
    OlympiaUserSession EndReadSession(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginUpdateSession(string SessionID, Binary SessionData, System.AsyncCallback __Callback, object __UserData);
    
    void EndUpdateSession(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginDeleteSession(string SessionID, System.AsyncCallback __Callback, object __UserData);
    
    bool EndDeleteSession(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginClearSessions(bool OnlyExpired, System.AsyncCallback __Callback, object __UserData);
    
    void EndClearSessions(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginGetSessionCount(System.AsyncCallback __Callback, object __UserData);
    
    int EndGetSessionCount(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginStoreMessage(string SourceSessionID, Binary MessageData, System.AsyncCallback __Callback, object __UserData);
    
    void EndStoreMessage(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginGetMessages(string SessionID, System.AsyncCallback __Callback, object __UserData);
    
    /// <summary>
    /// Out parameters move to the End method, never to Begin, because their values exist only once
    /// the call has completed.
    /// </summary>
    int EndGetMessages(System.IAsyncResult __AsyncResult, out Binary MessageData);
    
    System.IAsyncResult BeginGetTimeout(System.AsyncCallback __Callback, object __UserData);
    
    int EndGetTimeout(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginSetTimeout(int value, System.AsyncCallback __Callback, object __UserData);
    
    void EndSetTimeout(System.IAsyncResult __AsyncResult);
  }
  
  /// <summary>
  /// Derives from IOlympiaSessionManager_Async, so an implementer of this interface must also
  /// provide every session-manager Begin/End pair.
  /// </summary>
  public interface IOlympia_Async : IOlympiaSessionManager_Async {
    
    System.IAsyncResult BeginStoreMessageEx(Guid Source, Guid[] Destination, Binary Data, System.AsyncCallback __Callback, object __UserData);
    
    void EndStoreMessageEx(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginRemoveEventMessage(Guid SessionID, Guid[] EventID, System.AsyncCallback __Callback, object __UserData);
    
    void EndRemoveEventMessage(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginGetMessagesEx(Guid SessionID, System.AsyncCallback __Callback, object __UserData);
    
    /// <summary>
    /// Returns void and yields both arrays as out parameters, matching the synchronous
    /// GetMessagesEx signature.
    /// </summary>
    void EndGetMessagesEx(System.IAsyncResult __AsyncResult, out Guid[] EventIDs, out Binary[] EventData);
    
    System.IAsyncResult BeginRegisterActiveEvents(Guid[] SessionIDs, System.AsyncCallback __Callback, object __UserData);
    
    void EndRegisterActiveEvents(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginUnregisterActiveEvents(Guid[] SessionIDs, System.AsyncCallback __Callback, object __UserData);
    
    void EndUnregisterActiveEvents(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginLogin(string UserName, string Password, System.AsyncCallback __Callback, object __UserData);
    
    void EndLogin(System.IAsyncResult __AsyncResult);
    
    System.IAsyncResult BeginLogout(System.AsyncCallback __Callback, object __UserData);
    
    void EndLogout(System.IAsyncResult __AsyncResult);
  }
}
