using System;
using BranoMex.SDK;
using BranoMex.SDK.Server;
using BranoMex.SDK.Server.ClassFactories;

// A service written the way the generated code writes one (service class, activator, invoker,
// proxy), and the server-side sender of the test event sink ISdkEvents.
namespace Enterprise.Tests.BranoMexSdk
{
  public interface ICounterService : IROService
  {
    int Add(int A, int B);
    /// <summary>Keeps Value in the caller's session and returns the one kept before.</summary>
    string Swap(string Value);
  }

  [StandardClassFactory]
  [Service(Name = "CounterService", InvokerClass = typeof(CounterService_Invoker), ActivatorClass = typeof(CounterService_Activator))]
  public class CounterService : Service, ICounterService
  {
    public int Add(int A, int B)
    {
      return A + B;
    }

    /// <summary>
    /// On a session's first call nothing is kept yet, so lOld is null; the tests see it come back
    /// as an empty string.
    /// </summary>
    public string Swap(string Value)
    {
      string lOld = (string)Session["Value"];
      Session["Value"] = Value;
      return lOld;
    }
  }

  [Activator]
  public class CounterService_Activator : ServiceActivator
  {
    public override IROService CreateInstance()
    {
      return new CounterService();
    }
  }

  [Invoker]
  public class CounterService_Invoker : Invoker
  {
    /// <summary>
    /// One message carries the request in and the response out, so every parameter is read before
    /// InitializeResponseMessage.
    /// </summary>
    public static void Invoke_Add(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      int A = __Message.ReadInt32("A");
      int B = __Message.ReadInt32("B");
      int lResult = ((ICounterService)__Instance).Add(A, B);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "CounterLibrary", "CounterService", "AddResponse");
      __Message.WriteInt32("Result", lResult);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }

    public static void Invoke_Swap(IROService __Instance, IMessage __Message, IServerChannelInfo __ServerChannelInfo, out ResponseOptions __oResponseOptions)
    {
      string Value = __Message.ReadWideString("Value");
      string lResult = ((ICounterService)__Instance).Swap(Value);
      __Message.InitializeResponseMessage(__ServerChannelInfo, "CounterLibrary", "CounterService", "SwapResponse");
      __Message.WriteWideString("Result", lResult);
      __Message.FinalizeMessage();
      __oResponseOptions = ResponseOptions.roDefault;
    }
  }

  public class CounterService_Proxy : Proxy, ICounterService
  {
    public CounterService_Proxy(IMessage aMessage, IClientChannel aClientChannel) : base(aMessage, aClientChannel)
    {
    }

    protected override string __GetInterfaceName()
    {
      return "CounterService";
    }

    /// <summary>
    /// The names "A", "B" and "Result" must match those the invoker reads and writes.
    /// </summary>
    public virtual int Add(int A, int B)
    {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(__ClientChannel, "CounterLibrary", __GetActiveInterfaceName(), "Add");
      lMessage.WriteInt32("A", A);
      lMessage.WriteInt32("B", B);
      lMessage.FinalizeMessage();
      __ClientChannel.Dispatch(lMessage);
      int lResult = lMessage.ReadInt32("Result");
      // Cleared once Result is read, so the message carries nothing into the next call.
      lMessage.Clear();
      return lResult;
    }

    public virtual string Swap(string Value)
    {
      IMessage lMessage = __GetMessage();
      lMessage.InitializeRequestMessage(__ClientChannel, "CounterLibrary", __GetActiveInterfaceName(), "Swap");
      lMessage.WriteWideString("Value", Value);
      lMessage.FinalizeMessage();
      __ClientChannel.Dispatch(lMessage);
      string lResult = lMessage.ReadWideString("Result");
      lMessage.Clear();
      return lResult;
    }
  }

  [EventSinkProxy(Name = "SdkEvents", EventSink = typeof(ISdkEvents))]
  public class SdkEvents_EventSinkProxy : EventSinkProxy, ISdkEvents
  {
    public SdkEvents_EventSinkProxy(IMessage aMessage, IServerEventChannel aServerEventChannel, IEventTargets aEventTargets)
      : base(aMessage, aServerEventChannel, aEventTargets)
    {
    }

    protected override string __GetInterfaceName()
    {
      return "SdkEvents";
    }

    protected override Type __GetEventSinkType()
    {
      return typeof(ISdkEvents);
    }

    public virtual void UserLogin(string FromOpCode, int Level)
    {
      // DispatchEvent gets the sink type, so only targets subscribed to ISdkEvents receive the
      // event.
      __Message.InitializeEventMessage(__ServerEventChannel, __GetInterfaceName(), "UserLogin");
      __Message.WriteWideString("FromOpCode", FromOpCode);
      __Message.WriteInt32("Level", Level);
      __Message.FinalizeMessage();
      __ServerEventChannel.DispatchEvent(__Message, __GetEventSinkType(), __EventTargets);
    }
  }
}
