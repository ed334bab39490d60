using System;
using System.Collections.Generic;
using System.Reflection;
using BranoMex.SDK.Types;

namespace BranoMex.SDK.Server
{
  /// <summary>
  /// What an invoker tells the server channel about the reply it has put in the message. The
  /// generated invokers use both spellings: SendResponse / roDefault and NoResponse /
  /// roNoResponse. A synchronous caller waits for a reply in either case, so the channels send
  /// the (possibly empty) response message either way.
  /// </summary>
  public enum ResponseOptions
  {
    SendResponse = 0,
    roDefault = SendResponse,
    NoResponse = 1,
    roNoResponse = NoResponse
  }

  /// <summary>
  /// A server channel: it listens, takes request messages and hands them to the services.
  /// </summary>
  public interface IServerChannel
  {
    bool Active { get; }
    void Activate();
    void Deactivate();
  }

  /// <summary>
  /// The channel a request came in on, as the invokers see it; response messages are initialised
  /// against it.
  /// </summary>
  public interface IServerChannelInfo : IChannel
  {
    IServerChannel ServerChannel { get; }
  }

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class InvokerAttribute : Attribute
  {
    public InvokerAttribute()
    {
    }
  }

  /// <summary>
  /// Names a service class: the interface name its requests carry, the invoker that reads them
  /// and the activator that creates its instances.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public class ServiceAttribute : Attribute
  {
    public ServiceAttribute()
    {
    }

    public string Name { get; set; }
    public Type InvokerClass { get; set; }
    public Type ActivatorClass { get; set; }
  }

  /// <summary>
  /// Creates service instances; the generated *_Activator classes override CreateInstance.
  /// </summary>
  public abstract class ServiceActivator
  {
    protected ServiceActivator()
    {
    }

    public abstract IROService CreateInstance();
  }

  /// <summary>
  /// Base of the generated invokers: each has a public static Invoke_&lt;MessageName&gt; per
  /// method, inherited ones included.
  /// </summary>
  public abstract class Invoker
  {
    protected Invoker()
    {
    }

    /// <summary>
    /// Calls Invoke_&lt;aMessage.MessageName&gt; of aInvokerClass on aInstance; the method reads the
    /// request and leaves the response in aMessage. Exceptions of the service come out as
    /// themselves.
    /// </summary>
    public static void Invoke(Type aInvokerClass, IROService aInstance, IMessage aMessage, IServerChannelInfo aServerChannelInfo, out ResponseOptions aResponseOptions)
    {
      MethodInfo lMethod = aInvokerClass.GetMethod("Invoke_" + aMessage.MessageName, BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy);
      if (lMethod == null)
        throw new ServerException(String.Format("Unknown method '{0}' of service '{1}'", aMessage.MessageName, aMessage.InterfaceName));
      object[] lParameters = new object[] { aInstance, aMessage, aServerChannelInfo, null };
      try
      {
        lMethod.Invoke(null, lParameters);
      }
      catch (TargetInvocationException e)
      {
        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
      }
      aResponseOptions = (ResponseOptions)lParameters[3];
    }
  }
}

namespace BranoMex.SDK.Server.ClassFactories
{
  /// <summary>
  /// How a service's instances are made and let go of.
  /// </summary>
  public interface IClassFactory
  {
    IROService AcquireInstance(ServiceActivator aActivator);
    void ReleaseInstance(IROService aInstance);
  }

  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
  public abstract class ClassFactoryAttribute : Attribute
  {
    public abstract IClassFactory CreateClassFactory();
  }

  /// <summary>
  /// A new instance for every call, disposed when the call is done.
  /// </summary>
  public class StandardClassFactoryAttribute : ClassFactoryAttribute
  {
    public StandardClassFactoryAttribute()
    {
    }

    public override IClassFactory CreateClassFactory()
    {
      return new StandardClassFactory();
    }
  }

  public class StandardClassFactory : IClassFactory
  {
    public IROService AcquireInstance(ServiceActivator aActivator)
    {
      return aActivator.CreateInstance();
    }

    public void ReleaseInstance(IROService aInstance)
    {
      IDisposable lDisposable = aInstance as IDisposable;
      if (lDisposable != null)
        lDisposable.Dispose();
    }
  }
}
