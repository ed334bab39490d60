using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Activation;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;

namespace BranoMex.DebugServer
{
  /// <summary>
  /// Attribute to mark derivatives of MarshalByRefObject so that when they create
  /// instances of themselves, those instances will also create debug messages
  /// </summary>

  public class DebugServerTargetAttribute: Attribute
  {
   
    public DebugServerTargetAttribute()
    {
    }
  }

  /// <summary>
  /// Message sink that collects the arguments of each remote method call and passes the call on
  /// </summary>
  public class TracingAspect: IMessageSink
  {
    private IMessageSink _Next;

    /// <summary>
    /// aNext receives every call after the arguments are collected; it is also exposed through
    /// NextSink.
    /// </summary>
    public TracingAspect(IMessageSink aNext)
    {
      _Next = aNext;
    }

    public IMessage SyncProcessMessage(IMessage msg)
    {
      IMethodMessage lCallMsg = msg as IMethodMessage;
      // Assumes msg is an IMethodMessage; any other message type leaves lCallMsg null.
      Type lType = Type.GetType(lCallMsg.TypeName);
      
      string lArgs = "";
      for (int i = 0; i < lCallMsg.ArgCount; i++)
      {
        if (lArgs != "")
          lArgs += ", ";
        // A null argument is recorded as "null".
        lArgs += lCallMsg.Args[i] == null ? "null" : lCallMsg.Args[i].ToString();
      }

      //Call
      return _Next.SyncProcessMessage(msg);
    }

    public IMessageSink NextSink
    {
      get { return _Next; }
    }

    /// <summary>
    /// Asynchronous calls are not forwarded; a null message control is returned.
    /// </summary>
    public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
    {
      return null;
    }
  }

  /// <summary>
  /// Implements a context property that contributes an object sink for tracing calls to a MarshalByRefObject
  /// </summary>
  public class TracingProperty: IContributeObjectSink, IContextProperty
  {
    public TracingProperty()
    {
    }


    /// <summary>
    /// Returns null, so no tracing sink is contributed for the object.
    /// </summary>
    public IMessageSink GetObjectSink(System.MarshalByRefObject obj, IMessageSink nextSink)
    {
      return null;
    }

   

    #region IContextProperty Members

    public string Name
    {
      get { return "TracingProperty"; }
    }

    /// <summary>
    /// Accepting every context means this property never blocks context creation.
    /// </summary>
    public bool IsNewContextOK(Context newCtx)
    {
      return true;
    }

    public void Freeze(Context newContext)
    {
    }

    #endregion
  }
}
