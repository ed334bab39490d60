/*
 * Event sink named OlympiaEvents, whose attribute names its invoker class, with one HaveMessage
 * callback taking targets, an event ID and data.
 */
namespace BranoMex.Olympia {
  using System;
  using BranoMex.SDK;
  using BranoMex.SDK.Types;
  
  
  [EventSinkAttribute(Name="OlympiaEvents", InvokerClass=typeof(OlympiaEvents_EventSinkInvoker))]
  public interface IOlympiaEvents : IROEventSink {
    
    void HaveMessage(Guid[] Targets, Guid EventID, Binary Data);
  }
}
