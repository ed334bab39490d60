/*
 * Extends IOlympiaSessionManager, so implementers must supply its members too, and adds calls
 * keyed by Guid rather than the base's string IDs, plus Login and Logout, with GetMessagesEx
 * returning two arrays through out parameters.
 */
namespace BranoMex.Olympia {
  using System;
  using BranoMex.SDK;
  using BranoMex.SDK.Types;
  using BranoMex.SDK.Server;
  
  
  public interface IOlympia : IOlympiaSessionManager {
    
    void StoreMessageEx(Guid Source, Guid[] Destination, Binary Data);
    
    void RemoveEventMessage(Guid SessionID, Guid[] EventID);
    
    void GetMessagesEx(Guid SessionID, out Guid[] EventIDs, out Binary[] EventData);
    
    void RegisterActiveEvents(Guid[] SessionIDs);
    
    void UnregisterActiveEvents(Guid[] SessionIDs);
    
    void Login(string UserName, string Password);
    
    void Logout();
  }
}
