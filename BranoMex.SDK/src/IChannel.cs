using System;
using System.IO;

namespace BranoMex.SDK
{
  /// <summary>
  /// Anything a message travels over, client or server side; messages get it when they are
  /// initialised.
  /// </summary>
  public interface IChannel
  {
  }

  /// <summary>
  /// Sends a request message and loads the reply into the same message: Dispatch blocks until
  /// the reply is in, AsyncDispatch returns at once.
  /// </summary>
  public interface IClientChannel : IChannel
  {
    void Dispatch(IMessage aMessage);
    IClientAsyncResult AsyncDispatch(IMessage iMessage, AsyncCallback iCallback, object iUserData);
  }

  /// <summary>
  /// Result of an AsyncDispatch; Message waits for the reply and rethrows a failed call.
  /// </summary>
  public interface IClientAsyncResult : IAsyncResult
  {
    IMessage Message { get; }
  }

  /// <summary>
  /// A channel that takes concurrent calls on one instance, so AsyncDispatch does not clone it.
  /// </summary>
  public interface IMultiThreadAwareChannel
  {
  }

  /// <summary>
  /// A channel that can hand the service description (RODL) over.
  /// </summary>
  public interface IRodlAccess
  {
  }

  public interface IHttpClientChannel : IClientChannel
  {
    string TargetUrl { get; set; }
  }

  /// <summary>
  /// The transport request a message is prepared against.
  /// </summary>
  public interface IRequest
  {
  }

  public interface IHttpHeader
  {
  }

  public interface IHttpRequest : IRequest
  {
    IHttpHeader Header { get; }
    string ContentType { get; }
    string GetQueryString(string aName);
  }

  /// <summary>
  /// A message and channel pair that proxies can be created from.
  /// </summary>
  public interface IRemoteService
  {
    IMessage Message { get; }
    IClientChannel Channel { get; }
  }

  public interface IROService
  {
  }

  public interface IROService_Async
  {
  }

  public interface IROProxy
  {
    bool CloneMessage { get; set; }
  }

  public enum TransferDirection
  {
    Send,
    Receive
  }

  public delegate void StreamEventHandler(object aSender, StreamEventArgs ea);
  public delegate void ExceptionEventHandler(object aSender, ExceptionEventArgs ea);
  public delegate void RequestExceptionEventHandler(object aSender, RequestExceptionEventArgs ea);
  public delegate void LoginNeededEventHandler(object aSender, LoginNeededEventArgs ea);
  public delegate void ThreadPoolCallback(ThreadPool aPool);

  /// <summary>
  /// Marks the interfaces that receive server events.
  /// </summary>
  public interface IROEventSink
  {
  }

  /// <summary>
  /// The handlers registered for one event sink, as the generated event sink invokers walk them.
  /// </summary>
  public interface IROEventSinkHandlers
  {
    int Count { get; }
    IROEventSink this[int aIndex] { get; }
  }

  /// <summary>
  /// Takes incoming event messages, as a message or as its stream, and calls the handlers.
  /// </summary>
  public interface IEventReceiver
  {
    void Dispatch(IMessage aMessage);
    void Dispatch(Stream aStream);
  }

  /// <summary>
  /// A channel that receives pushed events itself and hands them to a registered receiver,
  /// so the receiver does not poll.
  /// </summary>
  public interface IActiveEventChannel
  {
    void RegisterEventReceiver(IEventReceiver aReceiver);
    void UnregisterEventReceiver(IEventReceiver aReceiver);
  }
}
